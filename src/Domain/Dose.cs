/*
 * Wraps a native dose handle from dorroro.dll and reads its value and numerator unit through
 * P/Invoke calls on every access. DoseList gives the shared list base the item, count and release
 * entry points, and turns each item handle into a Dose. A handle of 0 stands for no object:
 * getters map it to null, and the release paths skip it.
 */
using System;
using System.Runtime.InteropServices;


namespace DorroRo.Domain {
	public class Dose : DalverexBean {
		[DllImport("dorroro.dll", EntryPoint="Dose_getUnitNumerator")]
		internal static extern int Dose_getUnitNumerator(int instance);
		[DllImport("dorroro.dll", EntryPoint="Dose_getValue")]
		internal static extern double Dose_getValue(int instance);
		[DllImport("dorroro.dll", EntryPoint="Dose_release")]
		internal static extern void Dose_release(int list);

		internal Dose(int pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Releases only while the handle is nonzero, and Dispose sets it to 0, so after Dispose
		/// the finalizer does not release the same native object again.
		/// </summary>
		~Dose() {
			if (_pointer != 0) {
				Dose_release(_pointer);
			}
		}

		public void Dispose() {
			if (_pointer != 0) {
				Dose_release(_pointer);
			}
			_pointer = 0;
		}

		public PosologyUnit UnitNumerator {
			get {
				var ptr = Dose_getUnitNumerator(_pointer);
				if (ptr != 0) {
					return new PosologyUnit(ptr);
				}
				return null;
			}
		}

		public Double Value {
			get {
				return Dose_getValue(_pointer);
			}
		}
	}

	public class DoseList : AbstractDalverexList<Dose> {
		[DllImport("dorroro.dll", EntryPoint = "DoseList_getItem")]
		internal static extern int DoseList_getItem(int list, int index);

		[DllImport("dorroro.dll", EntryPoint = "DoseList_getCount")]
		internal static extern int DoseList_getCount(int list);

		[DllImport("dorroro.dll", EntryPoint = "DoseList_release")]
		internal static extern void DoseList_release(int list);

		internal DoseList(int pointer) : base(pointer, DoseList_getItem, DoseList_getCount, DoseList_release)
		{
		}

		internal override Dose GetInstance(int value)
		{
			return new Dose(value);
		}
	}
}
