namespace DorroRo.Domain
{
    /// <summary>
    /// SubstanceRole code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SubstanceRole
    {
    }
}
