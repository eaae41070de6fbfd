namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedPhysicoChemicalAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedPhysicoChemicalAlert
    {
    }
}
