namespace DorroRo.Domain
{
    /// <summary>
    /// CompositeType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum CompositeType
    {
    }
}
