namespace DorroRo.Domain
{
    /// <summary>
    /// Aggregate code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum Aggregate
    {
    }
}
