namespace DorroRo.Domain
{
    /// <summary>
    /// UpdateState code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum UpdateState
    {
    }
}
