namespace DorroRo.Domain
{
    /// <summary>
    /// AlertType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum AlertType
    {
    }
}
