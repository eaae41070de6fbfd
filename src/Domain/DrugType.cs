namespace DorroRo.Domain
{
    /// <summary>
    /// DrugType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum DrugType
    {
    }
}
