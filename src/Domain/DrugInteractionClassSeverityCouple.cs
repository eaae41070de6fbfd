/*
 * Wraps a native handle to a pairing of a drug interaction class with a severity, and reads the
 * class, two comment strings and the severity by passing the stored handle to functions exported
 * by the native library. The handle sits in _pointer, which comes from the base class. Dispose and
 * the finalizer both release it, and Dispose sets it to zero afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class DrugInteractionClassSeverityCouple : DalverexBean
	{
		[DllImport("dorroro.dll")]
		internal static extern int DrugInteractionClassSeverityCouple_getDrugInteractionClass(int instance);

		[DllImport("dorroro.dll")]
		internal static extern IntPtr DrugInteractionClassSeverityCouple_getPrecautionComment(int instance);

		[DllImport("dorroro.dll")]
		internal static extern IntPtr DrugInteractionClassSeverityCouple_getRiskComment(int instance);

		[DllImport("dorroro.dll")]
		internal static extern InteractionSeverityType DrugInteractionClassSeverityCouple_getSeverity(int instance);

		[DllImport("dorroro.dll")]
		internal static extern void DrugInteractionClassSeverityCouple_release(int list);
		
		internal DrugInteractionClassSeverityCouple(int pointer) : base(pointer)
		{
		}

		~DrugInteractionClassSeverityCouple()
		{
			if (this._pointer != 0)
			{
				DrugInteractionClassSeverityCouple_release(this._pointer);
			}
		}
		
		public void Dispose()
		{
			if (this._pointer != 0)
			{
				DrugInteractionClassSeverityCouple_release(this._pointer);
			}
			// Zeroing the handle makes a second Dispose, or a later finalizer run, skip the
			// release call.
			this._pointer = 0;
		}

		public DrugInteractionClass DrugInteractionClass
		{
			get
			{
				int p = DrugInteractionClassSeverityCouple_getDrugInteractionClass(this._pointer);
				// A zero handle from the native side means no class is set, so null is returned
				// instead of a wrapper around handle 0.
				if (p != 0)
				{
					return new DrugInteractionClass(p);
				}
				return null;
			}
		}

		public String PrecautionComment
		{
			get
			{
				// Marshal.PtrToStringAnsi gives null for a zero pointer, so a missing comment
				// comes back as null, not an empty string.
				return Marshal.PtrToStringAnsi(DrugInteractionClassSeverityCouple_getPrecautionComment(this._pointer));
			}
		}

		public String RiskComment
		{
			get
			{
				return Marshal.PtrToStringAnsi(DrugInteractionClassSeverityCouple_getRiskComment(this._pointer));
			}
		}

		public InteractionSeverityType Severity
		{
			get
			{
				return DrugInteractionClassSeverityCouple_getSeverity(this._pointer);
			}
		}
	}
}
