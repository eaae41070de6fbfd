using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A native couple of a contra-indication and its type. The native handle is freed by Dispose
    /// or, failing that, by the finalizer.
    /// </summary>
    public class ContraIndicationTypeCouple : DalverexBean
    {

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCouple_getContraIndication(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static ContraIndicationType ContraIndicationTypeCouple_getType(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationTypeCouple_release(int list);
		
        internal ContraIndicationTypeCouple(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The zero check skips handles that Dispose has already released.
        /// </summary>
        ~ContraIndicationTypeCouple()
        {
            if (_pointer != 0)
            {
                ContraIndicationTypeCouple_release(_pointer);
            }
        }

        /// <summary>
        /// Releases all resource used by the <see cref="DorroRo.Domain.ContraIndicationTypeCouple"/> object.
        /// </summary>
        /// <remarks>Call <see cref="Dispose"/> when you are finished using the
        /// <see cref="DorroRo.Domain.ContraIndicationTypeCouple"/>. The <see cref="Dispose"/> method
        /// leaves the <see cref="DorroRo.Domain.ContraIndicationTypeCouple"/> in an unusable state. After
        /// calling <see cref="Dispose"/>, you must release all references to the
        /// <see cref="DorroRo.Domain.ContraIndicationTypeCouple"/> so the garbage collector can
        /// reclaim the memory that the <see cref="DorroRo.Domain.ContraIndicationTypeCouple"/> was occupying.</remarks>
        public void Dispose()
        {
            // The zero check here keeps a second Dispose from sending a zero handle to the
            // native release.
            if (_pointer != 0)
            {
                ContraIndicationTypeCouple_release(_pointer);
            }
            // Clearing the handle keeps the finalizer from freeing it a second time.
            _pointer = 0;
        }
		public ContraIndication ContraIndication
		{
			get
			{
                int ptr;
                        
                ptr = ContraIndicationTypeCouple_getContraIndication(_pointer);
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
                return ContraIndicationTypeCouple_getType(_pointer);
			}
		}
    }
    /// <summary>
    /// List of type couples, backed by a native list handle.
    /// </summary>
    public class ContraIndicationTypeCoupleList : AbstractDalverexList<ContraIndicationTypeCouple>
    {

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCoupleList_getItem(int list, int index);
		

		[DllImport("dorroro.dll")]
		internal extern static int ContraIndicationTypeCoupleList_getCount(int list);
		

		[DllImport("dorroro.dll")]
		internal extern static void ContraIndicationTypeCoupleList_release(int list);
		
        internal ContraIndicationTypeCoupleList(int pointer): base(pointer, ContraIndicationTypeCoupleList_getItem, ContraIndicationTypeCoupleList_getCount, ContraIndicationTypeCoupleList_release)
        {
        }

        internal override ContraIndicationTypeCouple GetInstance(int value)
        {
            return new ContraIndicationTypeCouple(value);
        }
    }
}
