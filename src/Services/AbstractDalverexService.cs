namespace DorroRo.Services
{
    /// <summary>
    /// The base service type: makes a service and binds it to a native session handle.
    /// </summary>
    public abstract class AbstractDalverexService<T> where T : AbstractDalverexService<T>, new()
    {
        internal abstract T GetInstance(int vapi);

        internal static T Bind(int vapi)
        {
            return new T().GetInstance(vapi);
        }
    }
}
