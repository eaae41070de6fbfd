namespace DorroRo.Domain
{
    /// <summary>
    /// Vigilance code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum Vigilance
    {
    }
}
