namespace DorroRo.Domain
{
    /// <summary>
    /// Epp code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum Epp
    {
    }
}
