/*
 * Exposes a native route record from dorroro.dll with an id, a name, an out-of-SPC flag, a parent
 * id and a ranking. Its getters query the library on each read. A list type wraps native
 * collections of routes. Each route releases its handle once, through Dispose or its finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Route : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Route_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Route_getName(int instance);

        /// <summary>
        /// The flag comes back as a char and is turned into a bool by the OutOfSPC getter.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern char Route_getOutOfSPC(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Route_getParentId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Route_getRanking(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Route_release(int list);

        internal Route(int pointer) : base(pointer)
        {

        }

        ~Route()
        {
            if (this._pointer != 0)
            {
                Route_release(this._pointer);
            }
        }

        /// <summary>
        /// Releases the native route and zeroes the handle, which keeps the finalizer from
        /// releasing it again.
        /// </summary>
        public void Dispose()
        {
            if (this._pointer != 0)
            {
                Route_release(this._pointer);
            }
            this._pointer = 0;
        }


        public int Id
        {
            get
            {
                return Route_getId(this._pointer);
            }
        }

        public string Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(Route_getName(this._pointer));
            }
        }

        public bool OutOfSPC
        {
            get
            {
                return Route_getOutOfSPC(this._pointer) > 0;
            }
        }

        public int ParentId
        {
            get
            {
                // Returned as the raw native integer, and no parent route is looked up here.
                return Route_getParentId(this._pointer);
            }
            
        }

        public int Ranking
        {
            get
            {
                return Route_getRanking(this._pointer);
            }
        }
    }

    public class RouteList : AbstractDalverexList<Route>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RouteList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RouteList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RouteList_release(int list);

        internal RouteList(int pointer) : base(pointer, RouteList_getItem, RouteList_getCount, RouteList_release)
        {
        }

        /// <summary>
        /// Wraps an item handle in a Route.
        /// </summary>
        internal override Route GetInstance(int value)
        {
            return new Route(value);
        }
    }
}
