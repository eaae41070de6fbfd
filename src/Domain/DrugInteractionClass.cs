/*
 * Wraps a native drug interaction class handle and reads its integer id and its ANSI name from
 * dorroro.dll. DrugInteractionClassList lets the list base fetch and count items, and it builds a
 * DrugInteractionClass for each item handle. Release uses the same zero-handle guard as the other
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;


namespace DorroRo.Domain {
	public class DrugInteractionClass : DalverexBean {
		[DllImport("dorroro.dll", EntryPoint="DrugInteractionClass_getId")]
		internal static extern int DrugInteractionClass_getId(int instance);
		[DllImport("dorroro.dll", EntryPoint="DrugInteractionClass_getName")]
		internal static extern IntPtr DrugInteractionClass_getName(int instance);
		[DllImport("dorroro.dll", EntryPoint="DrugInteractionClass_release")]
		internal static extern void DrugInteractionClass_release(int list);

		internal DrugInteractionClass(int pointer) : base(pointer)
		{
		}

		~DrugInteractionClass() {
			if (_pointer != 0) {
				DrugInteractionClass_release(_pointer);
			}
		}

		public void Dispose() {
			if (_pointer != 0) {
				DrugInteractionClass_release(_pointer);
			}
			_pointer = 0;
		}

		public int Id {
			get {
				return DrugInteractionClass_getId(_pointer);
			}
		}

		/// <summary>
		/// Marshal.PtrToStringAnsi copies the native ANSI text into a new managed string on each
		/// read, and it returns null when the native call gives a null pointer.
		/// </summary>
		public String Name {
			get {
				return Marshal.PtrToStringAnsi(DrugInteractionClass_getName(_pointer));
			}
		}
	}

	public class DrugInteractionClassList : AbstractDalverexList<DrugInteractionClass> {
		[DllImport("dorroro.dll", EntryPoint = "DrugInteractionClassList_getItem")]
		internal static extern int DrugInteractionClassList_getItem(int list, int index);

		[DllImport("dorroro.dll", EntryPoint = "DrugInteractionClassList_getCount")]
		internal static extern int DrugInteractionClassList_getCount(int list);

		[DllImport("dorroro.dll", EntryPoint = "DrugInteractionClassList_release")]
		internal static extern void DrugInteractionClassList_release(int list);

		internal DrugInteractionClassList(int pointer) : base(pointer, DrugInteractionClassList_getItem, DrugInteractionClassList_getCount, DrugInteractionClassList_release)
		{
		}

		/// <summary>
		/// Each item handle from the list becomes a new wrapper, which releases the handle on
		/// Dispose or at finalization.
		/// </summary>
		internal override DrugInteractionClass GetInstance(int value)
		{
			return new DrugInteractionClass(value);
		}
	}
}
