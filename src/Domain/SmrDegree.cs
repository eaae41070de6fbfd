namespace DorroRo.Domain
{
    /// <summary>
    /// SmrDegree code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum SmrDegree
    {
    }
}
