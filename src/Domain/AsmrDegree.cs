namespace DorroRo.Domain
{
    /// <summary>
    /// AsmrDegree code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum AsmrDegree
    {
    }
}
