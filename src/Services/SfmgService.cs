/*
 * Looks up records by ID, code or name through a native library, each call taking the stored
 * native handle vapi as its first argument. A zero result from the library means nothing was
 * returned and becomes null. Any other result is a native pointer handed to a new list or entity
 * wrapper. A service obtained through GetInstance carries the handle its methods pass on.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class SfmgService : AbstractDalverexService<SfmgService>
    {
        /// <summary>
        /// Native handle passed first to every call below; it is private and only GetInstance
        /// assigns it, so it stays 0 on a service created any other way.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int SfmgService_getContraIndication(int vapi, int sfmgId);

        [DllImport("dorroro.dll")]
        private static extern int SfmgService_getIndicationGroup(int vapi, int sfmgId);

        /// <summary>
        /// LPStr marshals the managed string as a null-terminated ANSI copy that lives only for the
        /// duration of the call.
        /// </summary>
        [DllImport("dorroro.dll")]
        private static extern int SfmgService_searchByCode(int vapi,
            [MarshalAs(UnmanagedType.LPStr)] string code);

        [DllImport("dorroro.dll")]
        private static extern int SfmgService_searchById(int vapi, int sfmgId);

        [DllImport("dorroro.dll")]
        private static extern int SfmgService_searchByIndicationGroupId(int vapi, int indicationGroupId);

        [DllImport("dorroro.dll")]
        private static extern int SfmgService_searchByName(int vapi,
            [MarshalAs(UnmanagedType.LPStr)] string name);

        /// <summary>
        /// Returns a new service bound to the native handle, not this one, so a service already
        /// handed out keeps its handle.
        /// </summary>
        internal override SfmgService GetInstance(int vapi)
        {
            return new SfmgService { vapi = vapi };
        }

        public ContraIndicationList GetContraIndication(int sfmgId)
        {
            // Zero is the library's no-result value; any other value is passed unchecked to the
            // wrapper as its native pointer.
            int pointer = SfmgService_getContraIndication(vapi, sfmgId);
            if (pointer != 0)
            {
                return new ContraIndicationList(pointer);
            }

            return null;
        }

        public IndicationGroupList GetIndicationGroup(int sfmgId)
        {
            int pointer = SfmgService_getIndicationGroup(vapi, sfmgId);
            if (pointer != 0)
            {
                return new IndicationGroupList(pointer);
            }

            return null;
        }

        public SfmgList SearchByCode(string code)
        {
            // A null code reaches the native call as a null pointer, because LPStr marshals a null
            // string that way.
            int pointer = SfmgService_searchByCode(vapi, code);
            if (pointer != 0)
            {
                return new SfmgList(pointer);
            }

            return null;
        }

        /// <summary>
        /// Unlike the other searches, wraps the result as a single Sfmg rather than an SfmgList; it
        /// is still null when the library returns 0.
        /// </summary>
        public Sfmg SearchById(int sfmgId)
        {
            int pointer = SfmgService_searchById(vapi, sfmgId);
            if (pointer != 0)
            {
                return new Sfmg(pointer);
            }

            return null;
        }

        public SfmgList SearchByIndicationGroupId(int indicationGroupId)
        {
            int pointer = SfmgService_searchByIndicationGroupId(vapi, indicationGroupId);
            if (pointer != 0)
            {
                return new SfmgList(pointer);
            }

            return null;
        }

        public SfmgList SearchByName(string name)
        {
            int pointer = SfmgService_searchByName(vapi, name);
            if (pointer != 0)
            {
                return new SfmgList(pointer);
            }

            return null;
        }
    }
}
