/*
 * Exposes a native list of full pack records through AbstractDalverexList by passing the base
 * class the native item, count and release functions.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackFullList : AbstractDalverexList<PackFull> {
		internal PackFullList( int pointer ) : base( pointer, PackFullList_getItem, PackFullList_getCount, PackFullList_release ) {
		}
		/// <summary>
		/// Turns each item handle into a new PackFull wrapper.
		/// </summary>
		internal override PackFull GetInstance( int value ) {
			 return new PackFull( value );
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackFullList_getItem( int list, int index );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackFullList_getCount( int list );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackFullList_release( int list );
	}
}
