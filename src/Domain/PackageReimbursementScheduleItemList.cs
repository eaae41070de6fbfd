/*
 * Makes a native list of reimbursement schedule entries usable as an AbstractDalverexList by
 * passing the base class the native functions for reading an item by index, counting the items and
 * releasing the list.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackageReimbursementScheduleItemList : AbstractDalverexList<PackageReimbursementScheduleItem> {
		internal PackageReimbursementScheduleItemList( int pointer ) : base( pointer, PackageReimbursementScheduleItemList_getItem, PackageReimbursementScheduleItemList_getCount, PackageReimbursementScheduleItemList_release ) {
		}
		/// <summary>
		/// Wraps each item handle in a new PackageReimbursementScheduleItem.
		/// </summary>
		internal override PackageReimbursementScheduleItem GetInstance( int value ) {
			 return new PackageReimbursementScheduleItem( value );
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackageReimbursementScheduleItemList_getItem( int list, int index );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackageReimbursementScheduleItemList_getCount( int list );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackageReimbursementScheduleItemList_release( int list );
	}
}
