namespace DorroRo.Domain
{
    /// <summary>
    /// ActiveExcipientHomogeneity code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ActiveExcipientHomogeneity
    {
    }
}
