namespace DorroRo.Domain
{
    /// <summary>
    /// SetOperatorType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SetOperatorType
    {
    }
}
