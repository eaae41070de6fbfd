namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedContraIndicationAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedContraIndicationAlert
    {
    }
}
