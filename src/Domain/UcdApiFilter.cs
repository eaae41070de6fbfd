namespace DorroRo.Domain
{
    /// <summary>
    /// UcdApiFilter code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum UcdApiFilter
    {
    }
}
