namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedInteractionAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedInteractionAlert
    {
    }
}
