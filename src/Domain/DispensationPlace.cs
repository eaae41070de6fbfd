namespace DorroRo.Domain
{
    /// <summary>
    /// DispensationPlace code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum DispensationPlace
    {
    }
}
