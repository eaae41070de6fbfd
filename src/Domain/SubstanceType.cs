namespace DorroRo.Domain
{
    /// <summary>
    /// SubstanceType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SubstanceType
    {
    }
}
