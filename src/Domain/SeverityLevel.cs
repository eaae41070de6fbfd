namespace DorroRo.Domain
{
    /// <summary>
    /// SeverityLevel code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SeverityLevel
    {
    }
}
