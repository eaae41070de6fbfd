namespace DorroRo.Domain
{
    /// <summary>
    /// Gender code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum Gender
    {
    }
}
