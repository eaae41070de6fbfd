/*
 * Fetches records for a product from the native library. One method returns a list wrapper or
 * null. The other copies a native HTML string into managed memory and then frees the native
 * buffer.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class SmrService : AbstractDalverexService<SmrService>
    {
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern IntPtr SmrService_getSmrAsmrAsHTML(int vapi, int productId);

        [DllImport("dorroro.dll")]
        private static extern int SmrService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// Returns a new service bound to the given native handle rather than modifying this one.
        /// </summary>
        internal override SmrService GetInstance(int vapi)
        {
            return new SmrService { vapi = vapi };
        }

        public string GetSmrAsmrAsHTML(int productId)
        {
            string result;
            IntPtr pointer = SmrService_getSmrAsmrAsHTML(vapi, productId);
            if (pointer != IntPtr.Zero)
            {
                result = Marshal.PtrToStringAnsi(pointer);
                // The release comes after PtrToStringAnsi has copied the text; reversing the two
                // would read freed memory.
                ProductLine.String_release(pointer);
            }
            else
            {
                // A zero pointer yields an empty string rather than null, unlike
                // SearchByProductId.
                result = "";
            }

            return result;
        }

        public SmrList SearchByProductId(int productId)
        {
            int pointer = SmrService_searchByProductId(vapi, productId);
            if (pointer != 0)
            {
                return new SmrList(pointer);
            }

            return null;
        }
    }
}
