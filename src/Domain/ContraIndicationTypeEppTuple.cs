using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A native tuple that holds a common name group id, a contra-indication, an Epp value and a
    /// type.
    /// </summary>
    public class ContraIndicationTypeEppTuple : DalverexBean
    {

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeEppTuple_getCommonNameGroupId(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeEppTuple_getContraIndication(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static Epp ContraIndicationTypeEppTuple_getEpp(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static ContraIndicationType ContraIndicationTypeEppTuple_getType(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationTypeEppTuple_release(int list);
		
        internal ContraIndicationTypeEppTuple(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The finalizer frees the handle only when Dispose has not already cleared it.
        /// </summary>
        ~ContraIndicationTypeEppTuple()
        {
            if (_pointer != 0)
            {
                ContraIndicationTypeEppTuple_release(_pointer);
            }
        }

        /// <summary>
        /// Releases all resource used by the <see cref="DorroRo.Domain.ContraIndicationTypeEppTuple"/> object.
        /// </summary>
        /// <remarks>Call <see cref="Dispose"/> when you are finished using the
        /// <see cref="DorroRo.Domain.ContraIndicationTypeEppTuple"/>. The <see cref="Dispose"/> method
        /// leaves the <see cref="DorroRo.Domain.ContraIndicationTypeEppTuple"/> in an unusable state. After
        /// calling <see cref="Dispose"/>, you must release all references to the
        /// <see cref="DorroRo.Domain.ContraIndicationTypeEppTuple"/> so the garbage collector can
        /// reclaim the memory that the <see cref="DorroRo.Domain.ContraIndicationTypeEppTuple"/> was occupying.</remarks>
        public void Dispose()
        {
            // The release call is guarded, so calling Dispose twice passes no zero to the native
            // side.
            if (_pointer != 0)
            {
                ContraIndicationTypeEppTuple_release(_pointer);
            }
            // A zero handle tells the finalizer there is nothing left to free.
            _pointer = 0;
        }
		public int CommonNameGroupId
		{
			get
			{
                return ContraIndicationTypeEppTuple_getCommonNameGroupId(_pointer);
			}
		}
		public ContraIndication ContraIndication
		{
			get
			{
                int ptr;
                        
                ptr = ContraIndicationTypeEppTuple_getContraIndication(_pointer);
                if (ptr != 0)
                {
                    return new ContraIndication(ptr);
                }
                return null;
			}
		}
		public Epp Epp
		{
			get
			{
                // Epp is returned by value straight from the native call, so no wrapper object or
                // null check is needed.
                return ContraIndicationTypeEppTuple_getEpp(_pointer);
			}
		}
		public ContraIndicationType Type
		{
			get
			{
                return ContraIndicationTypeEppTuple_getType(_pointer);
			}
		}
    }
    /// <summary>
    /// List of Epp tuples, backed by a native list handle.
    /// </summary>
    public class ContraIndicationTypeEppTupleList : AbstractDalverexList<ContraIndicationTypeEppTuple>
    {

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeEppTupleList_getItem(int list, int index);
		

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeEppTupleList_getCount(int list);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationTypeEppTupleList_release(int list);
		
        internal ContraIndicationTypeEppTupleList(int pointer): base(pointer, ContraIndicationTypeEppTupleList_getItem, ContraIndicationTypeEppTupleList_getCount, ContraIndicationTypeEppTupleList_release)
        {
        }

        internal override ContraIndicationTypeEppTuple GetInstance(int value)
        {
            return new ContraIndicationTypeEppTuple(value);
        }
    }
}
