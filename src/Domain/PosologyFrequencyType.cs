namespace DorroRo.Domain
{
    /// <summary>
    /// PosologyFrequencyType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum PosologyFrequencyType
    {
    }
}
