namespace DorroRo.Domain
{
    /// <summary>
    /// PosologyAlertType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum PosologyAlertType
    {
    }
}
