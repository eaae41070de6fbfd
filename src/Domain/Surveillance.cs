using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native surveillance item. The native object is freed once, by Dispose or by the
    /// finalizer.
    /// </summary>
    public class Surveillance : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void Surveillance_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Business ID.
         */
        [DllImport("dorroro.dll")]
        internal static extern int Surveillance_getId(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Surveillance_getName(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal Surveillance(int pointer) : base(pointer)
        {
        }

        public int Id => Surveillance_getId(_pointer);

        public string Name => Marshal.PtrToStringAnsi(Surveillance_getName(_pointer));

        ~Surveillance()
        {
            if (_pointer != 0)
            {
                // Skips the release when Dispose has already cleared the pointer.
                Surveillance_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Surveillance_release(_pointer);
            }
            // Clearing the pointer stops the finalizer from releasing the object again.
            _pointer = 0;
        }
    }
}
