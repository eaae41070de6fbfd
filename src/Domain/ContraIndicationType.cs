namespace DorroRo.Domain
{
    /// <summary>
    /// ContraIndicationType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ContraIndicationType
    {
    }
}
