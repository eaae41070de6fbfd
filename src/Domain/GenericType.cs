namespace DorroRo.Domain
{
    /// <summary>
    /// GenericType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum GenericType
    {
    }
}
