namespace DorroRo.Domain
{
    /// <summary>
    /// ProductBiosimilarType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ProductBiosimilarType
    {
    }
}
