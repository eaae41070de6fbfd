namespace DorroRo.Domain
{
    /// <summary>
    /// ActCode code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum ActCode
    {
    }
}
