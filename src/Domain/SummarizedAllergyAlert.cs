namespace DorroRo.Domain
{
    /// <summary>
    /// SummarizedAllergyAlert code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SummarizedAllergyAlert
    {
    }
}
