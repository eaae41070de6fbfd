/*
 * Gives read access to a native related-element object in dorroro.dll, which has an integer id and
 * a type string. A list built on the shared list base wraps native collections of these objects.
 * Reads go to the library on every access, using the handle kept by the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class RelatedElement : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int RelatedElement_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr RelatedElement_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RelatedElement_release(int list);

        internal RelatedElement(int pointer) : base(pointer)
        {

        }

        ~RelatedElement()
        {
            if (this._pointer != 0)
            {
                RelatedElement_release(this._pointer);
            }
        }

        /// <summary>
        /// Releases the native object now rather than at finalization, then clears the handle so
        /// the finalizer does nothing.
        /// </summary>
        public void Dispose()
        {
            if (this._pointer != 0)
            {
                RelatedElement_release(this._pointer);
            }
            this._pointer = 0;
        }

        /// <summary>
        /// Identifiant de l’élément relié.
        /// </summary>
        public int Id
        {
            get
            {
                // After Dispose the handle is 0, and this still calls into the library with 0.
                return RelatedElement_getId(this._pointer);
            }
        }

        /// <summary>
        /// Type de l’élément relié.
        /// </summary>
        public string Type
        {
            get
            {
                // Converts the returned ANSI string, giving null when the library returns a zero
                // pointer.
                return Marshal.PtrToStringAnsi(RelatedElement_getType(this._pointer));
            }
        }
    }

    public class RelatedElementList : AbstractDalverexList<RelatedElement>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RelatedElementList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RelatedElementList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RelatedElementList_release(int list);

        internal RelatedElementList(int pointer) : base(pointer, RelatedElementList_getItem, RelatedElementList_getCount, RelatedElementList_release)
        {
        }

        /// <summary>
        /// Wraps a native item handle in a RelatedElement that owns its release.
        /// </summary>
        internal override RelatedElement GetInstance(int value)
        {
            return new RelatedElement(value);
        }
    }
}
