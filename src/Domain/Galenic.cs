/*
 * Wraps a native galenic handle that links two lists, galenic forms and routes. Each property read
 * fetches a list handle from native code and wraps it in a new list object. The handle is released
 * through Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class Galenic : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int Galenic_getGalenicForms(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Galenic_getRoutes(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Galenic_release(int list);

        internal Galenic(int pointer) : base(pointer)
        {
        }

        ~Galenic()
        {
            if (_pointer != 0)
            {
                Galenic_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Galenic_release(_pointer);
            }
            // Resetting to 0 keeps the finalizer from releasing the handle a second time.
            _pointer = 0;
        }
		public GalenicFormList GalenicForms {
			// No zero check is made, so a 0 list handle still becomes a GalenicFormList object;
			// Routes is read the same way.
			get { return new GalenicFormList(Galenic_getGalenicForms(_pointer)); }
		}
 
		public RouteList Routes {
			get { return new RouteList(Galenic_getRoutes(_pointer)); }
		}
	}
}
