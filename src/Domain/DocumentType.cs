namespace DorroRo.Domain
{
    /// <summary>
    /// DocumentType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum DocumentType
    {
    }
}
