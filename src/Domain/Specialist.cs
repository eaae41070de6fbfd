using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native specialist. The native object is freed once, by Dispose or by the
    /// finalizer.
    /// </summary>
    public class Specialist : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void Specialist_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Business ID.
         */
        [DllImport("dorroro.dll")]
        internal static extern int Specialist_getId(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Specialist_getName(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal Specialist(int pointer) : base(pointer)
        {
        }

        public int Id => Specialist_getId(_pointer);

        public string Name => Marshal.PtrToStringAnsi(Specialist_getName(_pointer));

        ~Specialist()
        {
            if (_pointer != 0)
            {
                // Skips the release when Dispose has already cleared the pointer.
                Specialist_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Specialist_release(_pointer);
            }
            // Clearing the pointer stops the finalizer from releasing the object again.
            _pointer = 0;
        }
    }
}
