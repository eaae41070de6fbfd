namespace DorroRo.Domain
{
    /// <summary>
    /// ProductLineType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ProductLineType
    {
    }
}
