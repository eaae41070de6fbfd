namespace DorroRo.Domain
{
    /// <summary>
    /// ProductType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ProductType
    {
    }
}
