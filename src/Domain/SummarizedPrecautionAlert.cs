namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedPrecautionAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedPrecautionAlert
    {
    }
}
