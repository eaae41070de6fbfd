namespace DorroRo.Domain
{
    /// <summary>
    /// IndicationType code of the native library; its value crosses the native boundary as int.
    /// </summary>
    public enum IndicationType
    {
    }
}
