namespace DorroRo.Domain
{
    /// <summary>
    /// Whether the patient is breast feeding; its value crosses the native boundary as int.
    /// </summary>
    public enum Breastfeeding
    {
        NO,
        YES,
        POSSIBLE
    }
}
