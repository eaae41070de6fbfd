/*
 * Wraps a native record that pairs a pack with its indicator list, and both properties query
 * dorroro.dll on each read. Dispose zeroes the handle after releasing it, so the finalizer does
 * not release it again.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackIndicators : DalverexBean {
		internal PackIndicators( int pointer ) : base( pointer ) {
		}
		~PackIndicators() {
			if(_pointer != 0)
				 PackIndicators_release( _pointer );
		}
		public void Dispose() {
			if(_pointer != 0)
				 PackIndicators_release( _pointer );
			_pointer = 0;
		}
		public IndicatorList Indicators {
			get {
				 return new IndicatorList( PackIndicators_getIndicators( _pointer ) );
			}
		}
		public Pack Pack {
			get {
				var p = PackIndicators_getPack( _pointer );
				// A zero handle means no pack is attached, so the property returns null.
				if(p == 0)
					return null;
				else
					return new Pack( p );
			}
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackIndicators_getIndicators( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackIndicators_getPack( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackIndicators_release( int list );
	}
}
