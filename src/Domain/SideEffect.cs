using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native side effect. The native object is freed once, by Dispose or, if Dispose
    /// never ran, by the finalizer.
    /// </summary>
    public class SideEffect : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void SideEffect_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Instance of corresponding object.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SideEffect_getApparatus(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Business ID.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SideEffect_getId(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr SideEffect_getName(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SideEffect(int pointer) : base(pointer)
        {
        }

        public Apparatus Apparatus
        {
            get
            {
                // Each read builds a new Apparatus around a fresh native handle. Callers should
                // dispose each result rather than reading the property repeatedly.
                var pointer = SideEffect_getApparatus(_pointer);
                if (pointer != 0)
                {
                    return new Apparatus(pointer);
                }

                return null;
            }
        }

        public int Id => SideEffect_getId(_pointer);

        /// <summary>
        /// The native string is copied into a managed string here. No release call follows, so the
        /// native side keeps ownership of the buffer.
        /// </summary>
        public string Name => Marshal.PtrToStringAnsi(SideEffect_getName(_pointer));

        ~SideEffect()
        {
            // Dispose sets the pointer to 0, which stops the finalizer from releasing the same
            // object a second time.
            if (_pointer != 0)
            {
                SideEffect_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                SideEffect_release(_pointer);
            }
            // Clearing the pointer marks this wrapper as released. Property reads after this pass
            // 0 to native code.
            _pointer = 0;
        }
    }
}
