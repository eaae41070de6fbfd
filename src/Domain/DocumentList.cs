/*
 * Presents a native document list as a typed list: the constructor hands the list handle and the
 * library's item, count and release entry points to the base, and GetInstance wraps an item handle
 * as a Document.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as Document.
    /// </summary>
    public class DocumentList : AbstractDalverexList<Document>
    {
        [DllImport("dorroro.dll")]
        internal static extern int DocumentList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int DocumentList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void DocumentList_release(int list);

        internal DocumentList(int pointer) : base(pointer, DocumentList_getItem, DocumentList_getCount, DocumentList_release)
        {
        }

        /// <summary>
        /// Builds a new wrapper on every call, so reading one handle twice yields two distinct
        /// objects.
        /// </summary>
        internal override Document GetInstance(int value)
        {
            return new Document(value);
        }
    }
}
