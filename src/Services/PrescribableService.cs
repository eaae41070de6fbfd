using DorroRo.Domain;

namespace DorroRo.Services
{
    /// <summary>
    /// <para>Access the prescriptable links.</para>
    /// <para>Use <see cref="IDorroRoProvider.PrescribableService">vapi.PrescribableService</see> to obtain
    /// an instance.</para>
    /// </summary>
    public class PrescribableService : AbstractDalverexService<PrescribableService>
    {
        /// <summary>
        /// The session handle is stored by GetInstance. No member of this type reads it.
        /// </summary>
        private int vapi;

        /// <summary>
        /// Returns a new service bound to the session handle.
        /// </summary>
        internal override PrescribableService GetInstance(int vapi)
        {
            return new PrescribableService { vapi = vapi };
        }

        public PrescribableService()
        {
        }
    }
}
