/*
 * Wraps a native list of contra-indication/product couples as a typed list: the constructor hands
 * the three native entry points for item, count and release to the base class, and GetInstance
 * turns each item handle into a ContraIndicationProductCouple.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class ContraIndicationProductCoupleList : AbstractDalverexList<ContraIndicationProductCouple>
	{

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationProductCoupleList_getItem(int list, int index);
		

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationProductCoupleList_getCount(int list);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationProductCoupleList_release(int list);
		
		/// <summary>
		/// Internal, so only this assembly builds these lists; the service search methods pass only
		/// non-zero handles and return null otherwise.
		/// </summary>
		internal ContraIndicationProductCoupleList(int pointer): base(pointer, ContraIndicationProductCoupleList_getItem, ContraIndicationProductCoupleList_getCount, ContraIndicationProductCoupleList_release)
		{
		}

		internal override ContraIndicationProductCouple GetInstance(int value)
		{
			// No zero check here, so a zero item handle still yields a wrapper rather than null.
			return new ContraIndicationProductCouple(value);
		}
	}
}
