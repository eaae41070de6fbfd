namespace DorroRo.Domain
{
    /// <summary>
    /// MarketStatus code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum MarketStatus
    {
    }
}
