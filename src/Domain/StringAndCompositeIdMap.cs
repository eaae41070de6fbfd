using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Map from external HMK identifiers to the composite ids they stand for.
    /// </summary>
    public class StringAndCompositeIdMap : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int StringAndCompositeIdMap_get(int instance, [MarshalAs(UnmanagedType.LPStr)] string key);

        [DllImport("dorroro.dll")]
        internal static extern void StringAndCompositeIdMap_release(int list);

        internal StringAndCompositeIdMap(int pointer) : base(pointer)
        {
        }

        ~StringAndCompositeIdMap()
        {
            if (_pointer != 0)
            {
                StringAndCompositeIdMap_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                StringAndCompositeIdMap_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// The composite id that the given HMK identifier maps to, null when it maps to none.
        /// </summary>
        public CompositeId this[string hmkId]
        {
            get
            {
                int p = StringAndCompositeIdMap_get(_pointer, hmkId);
                return (p == 0) ? null : new CompositeId(p);
            }
        }
    }
}
