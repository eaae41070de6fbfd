/*
 * Wraps a native list handle of interaction class and severity pairings. The constructor passes
 * the native item, count and release functions to the base class. GetInstance turns each item
 * handle into an element wrapper.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class DrugInteractionClassSeverityCoupleList : AbstractDalverexList<DrugInteractionClassSeverityCouple>
	{
		[DllImport("dorroro.dll")]
		internal static extern int DrugInteractionClassSeverityCoupleList_getItem(int list, int index);

		[DllImport("dorroro.dll")]
		internal static extern int DrugInteractionClassSeverityCoupleList_getCount(int list);

		[DllImport("dorroro.dll")]
		internal static extern void DrugInteractionClassSeverityCoupleList_release(int list);
		
		internal DrugInteractionClassSeverityCoupleList(int pointer) : base(pointer, DrugInteractionClassSeverityCoupleList_getItem, DrugInteractionClassSeverityCoupleList_getCount, DrugInteractionClassSeverityCoupleList_release)
		{
		}
		
		/// <summary>
		/// Builds a new wrapper for the given item handle on each call, so repeated lookups return
		/// separate wrapper objects.
		/// </summary>
		internal override DrugInteractionClassSeverityCouple GetInstance(int value)
		{
			return new DrugInteractionClassSeverityCouple(value);
		}
	}
}
