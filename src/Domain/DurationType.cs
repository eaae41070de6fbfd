namespace DorroRo.Domain
{
    /// <summary>
    /// DurationType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum DurationType
    {
    }
}
