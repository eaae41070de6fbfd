namespace DorroRo.Domain
{
    /// <summary>
    /// VatRate code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum VatRate
    {
    }
}
