namespace DorroRo.Domain
{
    /// <summary>
    /// UnitType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum UnitType
    {
    }
}
