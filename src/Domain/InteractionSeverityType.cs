namespace DorroRo.Domain
{
    /// <summary>
    /// InteractionSeverityType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum InteractionSeverityType
    {
    }
}
