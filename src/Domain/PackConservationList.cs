/*
 * Presents a native list of conservation records as an AbstractDalverexList by handing the base
 * class three native functions: one reads an item by index, one counts the items and one releases
 * the list.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackConservationList : AbstractDalverexList<PackConservation> {
		internal PackConservationList( int pointer ) : base( pointer, PackConservationList_getItem, PackConservationList_getCount, PackConservationList_release ) {
		}
		/// <summary>
		/// Wraps each item handle from the list in its own PackConservation.
		/// </summary>
		internal override PackConservation GetInstance( int value ) {
			 return new PackConservation( value );
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservationList_getItem( int list, int index );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservationList_getCount( int list );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackConservationList_release( int list );
	}
}
