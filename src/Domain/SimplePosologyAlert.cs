using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native simple posology alert. The native object is freed once, by Dispose or by
    /// the finalizer.
    /// </summary>
    public class SimplePosologyAlert : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void SimplePosologyAlert_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Instance of corresponding object.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SimplePosologyAlert_getIndication(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Instance of corresponding object.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SimplePosologyAlert_getPosologyAlert(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SimplePosologyAlert(int pointer) : base(pointer)
        {
        }

        public Indication Indication
        {
            get
            {
                // A 0 handle means the alert has no indication, so the property returns null.
                var pointer = SimplePosologyAlert_getIndication(_pointer);
                if (pointer != 0)
                {
                    return new Indication(pointer);
                }

                return null;
            }
        }

        public Message PosologyAlert
        {
            get
            {
                // Every read returns a new Message that owns a fresh handle and must be disposed
                // on its own.
                var pointer = SimplePosologyAlert_getPosologyAlert(_pointer);
                if (pointer != 0)
                {
                    return new Message(pointer);
                }

                return null;
            }
        }

        ~SimplePosologyAlert()
        {
            // The check skips the release when Dispose has already cleared the pointer.
            if (_pointer != 0)
            {
                SimplePosologyAlert_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                SimplePosologyAlert_release(_pointer);
            }
            // Clearing the pointer prevents the finalizer from releasing the object again.
            _pointer = 0;
        }
    }
}
