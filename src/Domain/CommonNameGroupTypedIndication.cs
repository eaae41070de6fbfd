/*
 * Wraps a native handle that links one common name group to a list of typed indications. The group
 * is read as a single bean and the indications as a TypedIndicationList. Both are fetched anew
 * through dorroro.dll on each property read. Dispose releases the handle and zeroes _pointer. The
 * finalizer releases it only while still nonzero, so release happens at most once between them.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// The typed indications of a common name group.
    /// </summary>
    public class CommonNameGroupTypedIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupTypedIndication_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupTypedIndication_getTypedIndicationList(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupTypedIndication_release(int list);

        internal CommonNameGroupTypedIndication(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Skipped once Dispose has set _pointer to 0.
        /// </summary>
        ~CommonNameGroupTypedIndication()
        {
            if (_pointer != 0)
            {
                CommonNameGroupTypedIndication_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupTypedIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // Handle 0 maps to null. Otherwise a fresh CommonNameGroup wraps the returned
                // handle.
                int p = CommonNameGroupTypedIndication_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public TypedIndicationList TypedIndicationList
        {
            get
            {
                // Each read builds a new list wrapper over the returned handle. A 0 handle gives
                // null, not an empty list.
                int p = CommonNameGroupTypedIndication_getTypedIndicationList(_pointer);
                return (p == 0) ? null : new TypedIndicationList(p);
            }
        }
    }
}
