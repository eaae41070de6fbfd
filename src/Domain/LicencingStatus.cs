namespace DorroRo.Domain
{
    /// <summary>
    /// LicencingStatus code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum LicencingStatus
    {
    }
}
