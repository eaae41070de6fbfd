/*
 * Wraps a native dose-range handle whose getters pull minimum and maximum values, an absolute
 * maximum and several unit handles from dorroro.dll. DoseRangeList supplies the list base with
 * item, count and release entry points and a factory for DoseRange. Five getters return
 * PosologyUnit, each turning a 0 handle into null and any other into a new wrapper, while three
 * return the raw double unchanged. Every getter reads the handle held in the base; Dispose
 * releases it and sets it to 0, and the finalizer releases it only while it is still nonzero.
 */
using System;
using System.Runtime.InteropServices;


namespace DorroRo.Domain {
	public class DoseRange : DalverexBean {
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMaxAbsoluteDoseFrequencyUnit")]
		internal static extern int DoseRange_getMaxAbsoluteDoseFrequencyUnit(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMaxAbsoluteNumerator")]
		internal static extern int DoseRange_getMaxAbsoluteNumerator(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMaxAbsoluteValue")]
		internal static extern double DoseRange_getMaxAbsoluteValue(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMaxDoseFrequencyUnit")]
		internal static extern int DoseRange_getMaxDoseFrequencyUnit(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMaxValue")]
		internal static extern double DoseRange_getMaxValue(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMinDoseFrequencyUnit")]
		internal static extern int DoseRange_getMinDoseFrequencyUnit(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getMinValue")]
		internal static extern double DoseRange_getMinValue(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_getUnitNumerator")]
		internal static extern int DoseRange_getUnitNumerator(int instance);
		[DllImport("dorroro.dll", EntryPoint="DoseRange_release")]
		internal static extern void DoseRange_release(int list);

		internal DoseRange(int pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Runs at collection time and skips a handle that Dispose has already set to 0, so the
		/// native release runs once.
		/// </summary>
		~DoseRange() {
			if (_pointer != 0) {
				DoseRange_release(_pointer);
			}
		}

		public void Dispose() {
			if (_pointer != 0) {
				DoseRange_release(_pointer);
			}
			_pointer = 0;
		}

		public PosologyUnit MaxAbsoluteDoseFrequencyUnit {
			get {
				var ptr = DoseRange_getMaxAbsoluteDoseFrequencyUnit(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}

		/// <summary>
		/// Reads its unit from the MaxAbsoluteNumerator entry point and applies the same 0-to-null
		/// rule as the other unit getters.
		/// </summary>
		public PosologyUnit MaxAbsoluteNumerator {
			get {
				var ptr = DoseRange_getMaxAbsoluteNumerator(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}

		/// <summary>
		/// Returns the native double with no check or conversion, unlike the unit getters, which
		/// can yield null.
		/// </summary>
		public Double MaxAbsoluteValue {
			get {
				return DoseRange_getMaxAbsoluteValue(_pointer);
			}
		}

		public PosologyUnit MaxDoseFrequencyUnit {
			get {
				var ptr = DoseRange_getMaxDoseFrequencyUnit(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}

		public Double MaxValue {
			get {
				return DoseRange_getMaxValue(_pointer);
			}
		}

		public PosologyUnit MinDoseFrequencyUnit {
			get {
				var ptr = DoseRange_getMinDoseFrequencyUnit(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}

		public Double MinValue {
			get {
				return DoseRange_getMinValue(_pointer);
			}
		}

		public PosologyUnit UnitNumerator {
			get {
				var ptr = DoseRange_getUnitNumerator(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}
	}

	public class DoseRangeList : AbstractDalverexList<DoseRange> {
		[DllImport("dorroro.dll", EntryPoint = "DoseRangeList_getItem")]
		internal static extern int DoseRangeList_getItem(int list, int index);

		[DllImport("dorroro.dll", EntryPoint = "DoseRangeList_getCount")]
		internal static extern int DoseRangeList_getCount(int list);

		[DllImport("dorroro.dll", EntryPoint = "DoseRangeList_release")]
		internal static extern void DoseRangeList_release(int list);

		internal DoseRangeList(int pointer) : base(pointer, DoseRangeList_getItem, DoseRangeList_getCount, DoseRangeList_release)
		{
		}

		/// <summary>
		/// The list base calls this for each item handle it fetches, and every call makes a new
		/// DoseRange whose Dispose or finalizer will release that item handle.
		/// </summary>
		internal override DoseRange GetInstance(int value)
		{
			return new DoseRange(value);
		}
	}
}
