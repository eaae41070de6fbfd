/*
 * Wraps a native saumon node from dorroro.dll, whose code, id and name are read on demand. A list
 * type covers native collections of such nodes, as returned by the saumon service. Each object
 * releases its handle once, through Dispose or its finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Saumon : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Saumon_getCode(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Saumon_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Saumon_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Saumon_release(int list);

        internal Saumon(int pointer) : base(pointer)
        {

        }

        ~Saumon()
        {
            if (this._pointer != 0)
            {
                Saumon_release(this._pointer);
            }
        }

        /// <summary>
        /// After the release the handle is set to 0, so the finalizer and any further Dispose skip
        /// it.
        /// </summary>
        public void Dispose()
        {
            if (this._pointer != 0)
            {
                Saumon_release(this._pointer);
            }
            this._pointer = 0;
        }

        public string Code
        {
            get
            {
                // Copies the ANSI code string, and a zero pointer from the library becomes null.
                return Marshal.PtrToStringAnsi(Saumon_getCode(this._pointer));
            }
        }

        public int Id
        {
            get
            {
                return Saumon_getId(this._pointer);
            }
        }

        public string Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(Saumon_getName(this._pointer));
            }
        }
    }

    public class SaumonList : AbstractDalverexList<Saumon>
    {
        [DllImport("dorroro.dll")]
        internal static extern int SaumonList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int SaumonList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void SaumonList_release(int list);

        internal SaumonList(int pointer) : base(pointer, SaumonList_getItem, SaumonList_getCount, SaumonList_release)
        {
        }

        /// <summary>
        /// Wraps an item handle in a Saumon node.
        /// </summary>
        internal override Saumon GetInstance(int value)
        {
            return new Saumon(value);
        }
    }
}
