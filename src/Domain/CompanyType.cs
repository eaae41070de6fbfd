namespace DorroRo.Domain
{
    /// <summary>
    /// CompanyType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum CompanyType
    {
    }
}
