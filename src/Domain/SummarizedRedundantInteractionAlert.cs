namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedRedundantInteractionAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedRedundantInteractionAlert
    {
    }
}
