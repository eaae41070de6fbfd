/*
 * Wraps a native dose-per-time handle that exposes a minimum value, a maximum value and a
 * frequency unit, each read from dorroro.dll on every access. DosePerTimeList hands the list base
 * its item, count and release entry points. Nothing is cached: each getter calls the native side
 * with the current handle.
 */
using System;
using System.Runtime.InteropServices;


namespace DorroRo.Domain {
	public class DosePerTime : DalverexBean {
		[DllImport("dorroro.dll", EntryPoint="DosePerTime_getFrequencyUnit")]
		internal static extern int DosePerTime_getFrequencyUnit(int instance);
		[DllImport("dorroro.dll", EntryPoint="DosePerTime_getMaxValue")]
		internal static extern double DosePerTime_getMaxValue(int instance);
		[DllImport("dorroro.dll", EntryPoint="DosePerTime_getMinValue")]
		internal static extern double DosePerTime_getMinValue(int instance);
		[DllImport("dorroro.dll", EntryPoint="DosePerTime_release")]
		internal static extern void DosePerTime_release(int list);

		internal DosePerTime(int pointer) : base(pointer)
		{
		}

		~DosePerTime() {
			if (_pointer != 0) {
				DosePerTime_release(_pointer);
			}
		}

		/// <summary>
		/// Clearing the handle after the release keeps the finalizer, which tests for 0, from
		/// releasing the same native object a second time.
		/// </summary>
		public void Dispose() {
			if (_pointer != 0) {
				DosePerTime_release(_pointer);
			}
			_pointer = 0;
		}

		public PosologyUnit FrequencyUnit {
			get {
				// A 0 result maps to null, and any other handle gets a fresh PosologyUnit, so two
				// reads return two separate wrapper objects.
				var ptr = DosePerTime_getFrequencyUnit(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}

		public Double MaxValue {
			get {
				return DosePerTime_getMaxValue(_pointer);
			}
		}

		public Double MinValue {
			get {
				return DosePerTime_getMinValue(_pointer);
			}
		}
	}

	public class DosePerTimeList : AbstractDalverexList<DosePerTime> {
		[DllImport("dorroro.dll", EntryPoint = "DosePerTimeList_getItem")]
		internal static extern int DosePerTimeList_getItem(int list, int index);

		[DllImport("dorroro.dll", EntryPoint = "DosePerTimeList_getCount")]
		internal static extern int DosePerTimeList_getCount(int list);

		[DllImport("dorroro.dll", EntryPoint = "DosePerTimeList_release")]
		internal static extern void DosePerTimeList_release(int list);

		internal DosePerTimeList(int pointer) : base(pointer, DosePerTimeList_getItem, DosePerTimeList_getCount, DosePerTimeList_release)
		{
		}

		internal override DosePerTime GetInstance(int value)
		{
			return new DosePerTime(value);
		}
	}
}
