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
        /// Binds the session handle and returns this same instance.
        /// </summary>
        internal override PrescribableService GetInstance(int vapi)
        {
            this.vapi = vapi;
            return this;
        }

        public PrescribableService()
        {
        }
    }
}
