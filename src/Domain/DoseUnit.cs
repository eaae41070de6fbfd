namespace DorroRo.Domain
{
    /// <summary>
    /// DoseUnit code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum DoseUnit
    {
    }
}
