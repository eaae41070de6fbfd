using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native specialist center. The native object is freed once, by Dispose or by the
    /// finalizer.
    /// </summary>
    public class SpecialistCenter : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void SpecialistCenter_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Business ID.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SpecialistCenter_getId(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr SpecialistCenter_getName(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SpecialistCenter(int pointer) : base(pointer)
        {
        }

        public int Id => SpecialistCenter_getId(_pointer);

        public string Name => Marshal.PtrToStringAnsi(SpecialistCenter_getName(_pointer));

        ~SpecialistCenter()
        {
            if (_pointer != 0)
            {
                // Skips the release when Dispose has already cleared the pointer.
                SpecialistCenter_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                SpecialistCenter_release(_pointer);
            }
            // Clearing the pointer stops the finalizer from releasing the object again.
            _pointer = 0;
        }
    }
}
