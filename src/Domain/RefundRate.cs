namespace DorroRo.Domain
{
    /// <summary>
    /// RefundRate code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum RefundRate
    {
    }
}
