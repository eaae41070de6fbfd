/*
 * Wraps a native full pack record by handle, exposing its pack, containers and two indication
 * lists as properties that query dorroro.dll on each read. Dispose releases the handle and zeroes
 * it, so the finalizer, which also releases, skips it afterwards.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackFull : DalverexBean {
		internal PackFull( int pointer ) : base( pointer ) {
		}
		~PackFull() {
			if(_pointer != 0)
				 PackFull_release( _pointer );
		}
		public void Dispose() {
			if(_pointer != 0)
				 PackFull_release( _pointer );
			_pointer = 0;
		}
		public ContainerList Containers {
			get {
				 // Each list property builds a new wrapper around the handle it gets back, while
				 // the Pack property below maps a zero handle to null instead.
				 return new ContainerList( PackFull_getContainers( _pointer ) );
			}
		}
		public OtherIndicationList IndicationsAtu {
			get {
				 return new OtherIndicationList( PackFull_getIndicationsAtu( _pointer ) );
			}
		}
		public IndicationLesList IndicationsLes {
			get {
				 return new IndicationLesList( PackFull_getIndicationsLes( _pointer ) );
			}
		}
		public Pack Pack {
			get {
				var p = PackFull_getPack( _pointer );
				if(p == 0)
					return null;
				else
					return new Pack( p );
			}
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackFull_getContainers( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackFull_getIndicationsAtu( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackFull_getIndicationsLes( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackFull_getPack( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackFull_release( int list );
	}
}
