namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedPosologyAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedPosologyAlert
    {
    }
}
