/*
 * Adapts a native list of pack indicator records to AbstractDalverexList, supplying the native
 * functions that fetch an item by index, count the items and release the list.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackIndicatorsList : AbstractDalverexList<PackIndicators> {
		internal PackIndicatorsList( int pointer ) : base( pointer, PackIndicatorsList_getItem, PackIndicatorsList_getCount, PackIndicatorsList_release ) {
		}
		/// <summary>
		/// Each item handle becomes a new PackIndicators wrapper.
		/// </summary>
		internal override PackIndicators GetInstance( int value ) {
			 return new PackIndicators( value );
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackIndicatorsList_getItem( int list, int index );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackIndicatorsList_getCount( int list );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackIndicatorsList_release( int list );
	}
}
