using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A native tuple that holds a cim10 entry, a contra-indication and a type. The finalizer and
    /// Dispose both release the native handle.
    /// </summary>
    public class ContraIndicationTypeCim10Tuple : DalverexBean
    {

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCim10Tuple_getCim10(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCim10Tuple_getContraIndication(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static ContraIndicationType ContraIndicationTypeCim10Tuple_getType(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationTypeCim10Tuple_release(int list);
		
        internal ContraIndicationTypeCim10Tuple(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Release only runs on a live handle, so an object that was already disposed is not freed
        /// a second time.
        /// </summary>
        ~ContraIndicationTypeCim10Tuple()
        {
            if (_pointer != 0)
            {
                ContraIndicationTypeCim10Tuple_release(_pointer);
            }
        }

        /// <summary>
        /// Releases all resource used by the <see cref="DorroRo.Domain.ContraIndicationTypeCim10Tuple"/> object.
        /// </summary>
        /// <remarks>Call <see cref="Dispose"/> when you are finished using the
        /// <see cref="DorroRo.Domain.ContraIndicationTypeCim10Tuple"/>. The <see cref="Dispose"/> method
        /// leaves the <see cref="DorroRo.Domain.ContraIndicationTypeCim10Tuple"/> in an unusable state. After
        /// calling <see cref="Dispose"/>, you must release all references to the
        /// <see cref="DorroRo.Domain.ContraIndicationTypeCim10Tuple"/> so the garbage collector can
        /// reclaim the memory that the <see cref="DorroRo.Domain.ContraIndicationTypeCim10Tuple"/> was occupying.</remarks>
        public void Dispose()
        {
            // Dispose checks for a zero handle first, so a second call passes nothing to the
            // native release.
            if (_pointer != 0)
            {
                ContraIndicationTypeCim10Tuple_release(_pointer);
            }
            // Setting the handle to zero stops the finalizer from releasing it again.
            _pointer = 0;
        }
		public Cim10 Cim10
		{
			get
			{
                int ptr;
                        
                // Each read builds a new wrapper, so reading the property twice gives two separate
                // objects.
                ptr = ContraIndicationTypeCim10Tuple_getCim10(_pointer);
                if (ptr != 0)
                {
                    return new Cim10(ptr);
                }
                return null;
			}
		}
		public ContraIndication ContraIndication
		{
			get
			{
                int ptr;
                        
                ptr = ContraIndicationTypeCim10Tuple_getContraIndication(_pointer);
                if (ptr != 0)
                {
                    return new ContraIndication(ptr);
                }
                return null;
			}
		}
		public ContraIndicationType Type
		{
			get
			{
                return ContraIndicationTypeCim10Tuple_getType(_pointer);
			}
		}
    }
    /// <summary>
    /// List of cim10 tuples; the base class drives item access and release through the native
    /// functions passed in.
    /// </summary>
    public class ContraIndicationTypeCim10TupleList : AbstractDalverexList<ContraIndicationTypeCim10Tuple>
    {

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCim10TupleList_getItem(int list, int index);
		

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCim10TupleList_getCount(int list);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationTypeCim10TupleList_release(int list);
		
        internal ContraIndicationTypeCim10TupleList(int pointer): base(pointer, ContraIndicationTypeCim10TupleList_getItem, ContraIndicationTypeCim10TupleList_getCount, ContraIndicationTypeCim10TupleList_release)
        {
        }

        internal override ContraIndicationTypeCim10Tuple GetInstance(int value)
        {
            return new ContraIndicationTypeCim10Tuple(value);
        }
    }
}
