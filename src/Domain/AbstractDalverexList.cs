/*
 * Turns a native list handle into an enumerable of managed items. Each typed subclass passes its
 * native item, count and release calls as delegates, and wraps each raw item value through
 * GetInstance. The handle is released by Dispose or, if Dispose never ran, by the finalizer.
 */
using System.Collections;
using System.Collections.Generic;

namespace DorroRo.Domain
{
    internal delegate int GetItemDelegate(int list, int index);

    internal delegate int GetCountDelegate(int list);

    internal delegate void ReleaseDelegate(int list);

    /// <summary>
    /// Base of every list: enumerates the native list through its item and count calls, and
    /// releases it as the beans release theirs.
    /// </summary>
    public abstract class AbstractDalverexList<T> : IEnumerable<T>
    {
        /// <summary>
        /// Native list handle; 0 means released or absent, and both release paths check it first.
        /// </summary>
        internal int _pointer;
        private readonly GetItemDelegate getItem;
        private readonly GetCountDelegate getCount;
        private readonly ReleaseDelegate release;

        internal AbstractDalverexList(int pointer, GetItemDelegate getItem, GetCountDelegate getCount, ReleaseDelegate release)
        {
            _pointer = pointer;
            this.getItem = getItem;
            this.getCount = getCount;
            this.release = release;
        }

        ~AbstractDalverexList()
        {
            if (_pointer != 0)
            {
                release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                release(_pointer);
            }
            // Zeroing makes the finalizer and any repeat Dispose skip the release.
            _pointer = 0;
        }

        internal abstract T GetInstance(int value);

        public IEnumerator<T> GetEnumerator()
        {
            // Because this method is an iterator, the count is read on the first MoveNext, and
            // read again for each new enumeration.
            int count = getCount(_pointer);
            for (int i = 0; i < count; i++)
            {
                yield return GetInstance(getItem(_pointer, i));
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
