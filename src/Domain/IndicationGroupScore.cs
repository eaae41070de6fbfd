/*
 * Wraps a native scored indication group. It exposes an id, an integer score, the linked
 * indication group and the products that make up the grouping, all fetched from native code on
 * each read. The group getter returns null for a zero handle, while the product list is wrapped
 * without a check. Dispose or the finalizer releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class IndicationGroupScore : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int IndicationGroupScore_getGroupingProducts(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int IndicationGroupScore_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int IndicationGroupScore_getIndicationGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int IndicationGroupScore_getScore(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void IndicationGroupScore_release(int list);

        internal IndicationGroupScore(int pointer) : base(pointer)
        {
        }

        ~IndicationGroupScore()
        {
            if (_pointer != 0)
            {
                IndicationGroupScore_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                IndicationGroupScore_release(_pointer);
            }
            // The finalizer and any repeated Dispose see 0 here and skip the release.
            _pointer = 0;
        }
		public ProductList GroupingProducts {
			// No zero check is made, so a 0 handle still becomes a ProductList object; a new list
			// is built per read.
			get { return new ProductList(IndicationGroupScore_getGroupingProducts(_pointer)); }
		}
 
		public Int32 Id {
			get { return IndicationGroupScore_getId(_pointer); }
		}
 
		public IndicationGroup IndicationGroup { 
			get { 
				// Each read fetches the handle again and builds a new wrapper.
				int p = IndicationGroupScore_getIndicationGroup(_pointer);
				// A zero handle means no linked group and is returned as null.
				return (p != 0) ? new IndicationGroup(p) : null; 
			}
		}
 
		public int Score {
			get { return IndicationGroupScore_getScore(_pointer); }
		}
	}
}
