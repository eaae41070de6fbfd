/*
 * Wraps a native reimbursement schedule entry by handle and converts its raw native values into
 * managed ones on each read. Enum codes come back as ActCode and RefundRate, and string pointers
 * are copied into managed strings. Unix-second timestamps become DateTime values, and a zero
 * reference handle becomes null. Dispose releases the handle and zeroes it, so the finalizer skips
 * it.
 */
using System;
using System.Runtime.InteropServices;
namespace DorroRo.Domain {
	public class PackageReimbursementScheduleItem : DalverexBean {
		internal PackageReimbursementScheduleItem( int pointer ) : base( pointer ) {
		}
		~PackageReimbursementScheduleItem() {
			if(_pointer != 0)
				 PackageReimbursementScheduleItem_release( _pointer );
		}
		public void Dispose() {
			if(_pointer != 0)
				 PackageReimbursementScheduleItem_release( _pointer );
			_pointer = 0;
		}
		public ActCode ActCode {
			get {
				 return PackageReimbursementScheduleItem_getActCode( _pointer );
			}
		}
		public String ActCodeValue {
			get {
				var p = PackageReimbursementScheduleItem_getActCodeValue( _pointer );
				// A null pointer gives null; otherwise the ANSI text is copied into a new managed
				// string.
				return ( p != IntPtr.Zero )?Marshal.PtrToStringAnsi( p ):null;
			}
		}
		public DateTime EndDate {
			get {
				var time = PackageReimbursementScheduleItem_getEndDate( _pointer );
				// Zero means no end date and yields default(DateTime), which is DateTime.MinValue
				// rather than the Unix epoch itself.
				if(time == 0)
					return default(DateTime);
				// The native value counts seconds from the Unix epoch, so 86400 gives one day past
				// the epoch with DateTimeKind.Utc, while the zero case above has Kind Unspecified.
				return DateTime.UnixEpoch.Add( TimeSpan.FromSeconds( time ) );
			}
		}
		public Reference Reference {
			get {
				var p = PackageReimbursementScheduleItem_getReference( _pointer );
				if(p == 0)
					return null;
				else
					return new Reference( p );
			}
		}
		public RefundRate RefundingRate {
			get {
				 return PackageReimbursementScheduleItem_getRefundingRate( _pointer );
			}
		}
		public int RefundingRatePercentage {
			get {
				 return PackageReimbursementScheduleItem_getRefundingRatePercentage( _pointer );
			}
		}
		public String RefundingRateValue {
			get {
				var p = PackageReimbursementScheduleItem_getRefundingRateValue( _pointer );
				return ( p != IntPtr.Zero )?Marshal.PtrToStringAnsi( p ):null;
			}
		}
		public DateTime StartDate {
			get {
				var time = PackageReimbursementScheduleItem_getStartDate( _pointer );
				if(time == 0)
					return default(DateTime);
				// This follows the same rule as EndDate, so a native 3600 gives one hour past the
				// epoch and 0 gives DateTime.MinValue.
				return DateTime.UnixEpoch.Add( TimeSpan.FromSeconds( time ) );
			}
		}
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern ActCode PackageReimbursementScheduleItem_getActCode( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr PackageReimbursementScheduleItem_getActCodeValue( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern long PackageReimbursementScheduleItem_getEndDate( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackageReimbursementScheduleItem_getReference( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern RefundRate PackageReimbursementScheduleItem_getRefundingRate( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern int PackageReimbursementScheduleItem_getRefundingRatePercentage( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern IntPtr PackageReimbursementScheduleItem_getRefundingRateValue( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern long PackageReimbursementScheduleItem_getStartDate( int instance );
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		internal static extern void PackageReimbursementScheduleItem_release( int list );
	}
}
