/*
 * Wraps a native conservation record, held as an integer handle in the inherited _pointer, and
 * exposes its fields as read-only properties. Each property calls into dorroro.dll on every read,
 * so nothing is cached on the managed side. The handle must stay unreleased while properties are
 * read, and both Dispose and the finalizer hand it back through PackConservation_release.
 */
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackConservation : DalverexBean {
		internal PackConservation( int pointer ) : base( pointer ) {
		}
		/// <summary>
		/// Releases the native record when the wrapper is collected without having been disposed.
		/// </summary>
		~PackConservation() {
			if(_pointer != 0)
				 PackConservation_release( _pointer );
		}
		public void Dispose() {
			if(_pointer != 0)
				 PackConservation_release( _pointer );
			// Zeroing the handle keeps a second Dispose call and the later finalizer from
			// releasing the same record again.
			_pointer = 0;
		}
		public int ConservationDuration {
			get {
				 return PackConservation_getConservationDuration( _pointer );
			}
		}
		public UnitType ConservationDurationUnit {
			get {
				 return PackConservation_getConservationDurationUnit( _pointer );
			}
		}
		public int Id {
			get {
				 return PackConservation_getId( _pointer );
			}
		}
		public int MaxTemperature {
			get {
				 return PackConservation_getMaxTemperature( _pointer );
			}
		}
		public int MinTemperature {
			get {
				 return PackConservation_getMinTemperature( _pointer );
			}
		}
		public ConservationCautionList Precautions {
			get {
				 // Each read returns a new list wrapper around whatever handle the native call
				 // gives back.
				 return new ConservationCautionList( PackConservation_getPrecautions( _pointer ) );
			}
		}
		public bool Unpacked {
			get {
				// The native char result counts as true for any nonzero value, so 1 gives true and
				// 0 gives false.
				return PackConservation_isUnpacked( _pointer ) > '\0';
			}
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservation_getConservationDuration( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern UnitType PackConservation_getConservationDurationUnit( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservation_getId( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservation_getMaxTemperature( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservation_getMinTemperature( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackConservation_getPrecautions( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern char PackConservation_isUnpacked( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackConservation_release( int list );
	}
}
