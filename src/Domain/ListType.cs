namespace DorroRo.Domain
{
    /// <summary>
    /// ListType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ListType
    {
    }
}
