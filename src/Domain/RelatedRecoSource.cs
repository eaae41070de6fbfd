/*
 * Reads a native professional-recommendation source record from dorroro.dll through its integer
 * handle, exposing its id and type. A list type exposes native collections of these records
 * through the shared list base, which receives their item, count and release functions. The
 * record's native memory is released once, by Dispose or by the finalizer, whichever finds a
 * nonzero handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class RelatedRecoSource : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int RelatedRecoSource_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr RelatedRecoSource_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RelatedRecoSource_release(int list);

        internal RelatedRecoSource(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Releases only when Dispose has not already cleared the handle to 0.
        /// </summary>
        ~RelatedRecoSource()
        {
            if (this._pointer != 0)
            {
                RelatedRecoSource_release(this._pointer);
            }
        }

        public void Dispose()
        {
            if (this._pointer != 0)
            {
                RelatedRecoSource_release(this._pointer);
            }
            this._pointer = 0;
        }

        /// <summary>
        /// Identifiant d’une reco professionnelle en relation avec la recommandation.
        /// </summary>
        public int Id
        {
            get
            {
                // Each read is a new native call, and nothing is cached in this wrapper.
                return RelatedRecoSource_getId(this._pointer);
            }
        }

        /// <summary>
        /// Type de reco professionnelle en relation avec la recommandation.
        /// </summary>
        public string Type
        {
            get
            {
                return Marshal.PtrToStringAnsi(RelatedRecoSource_getType(this._pointer));
            }
        }
    }

    public class RelatedRecoSourceList : AbstractDalverexList<RelatedRecoSource>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RelatedRecoSourceList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RelatedRecoSourceList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RelatedRecoSourceList_release(int list);

        internal RelatedRecoSourceList(int pointer) : base(pointer, RelatedRecoSourceList_getItem, RelatedRecoSourceList_getCount, RelatedRecoSourceList_release)
        {
        }

        /// <summary>
        /// Wraps an item handle handed to this override in a RelatedRecoSource.
        /// </summary>
        internal override RelatedRecoSource GetInstance(int value)
        {
            return new RelatedRecoSource(value);
        }
    }
}
