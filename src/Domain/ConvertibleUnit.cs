using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A posology unit together with its rank, its conversion rate, a list of type names and a
    /// reference flag.
    /// </summary>
    public class ConvertibleUnit : DalverexBean
    {

		[DllImport("dorroro.dll")]
		internal extern static int ConvertibleUnit_getRank(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static int ConvertibleUnit_getRate(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static int ConvertibleUnit_getTypeList(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static int ConvertibleUnit_getUnit(int instance);
		

		/// <summary>
		/// The native function returns a single character code that the Reference property reads as
		/// a flag.
		/// </summary>
		[DllImport("dorroro.dll")]
		internal extern static char ConvertibleUnit_isReference(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static void ConvertibleUnit_release(int list);
		
        internal ConvertibleUnit(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The finalizer frees the handle only when Dispose has not already cleared it.
        /// </summary>
        ~ConvertibleUnit()
        {
            if (_pointer != 0)
            {
                ConvertibleUnit_release(_pointer);
            }
        }

        /// <summary>
        /// Releases all resource used by the <see cref="DorroRo.Domain.ConvertibleUnit"/> object.
        /// </summary>
        /// <remarks>Call <see cref="Dispose"/> when you are finished using the
        /// <see cref="DorroRo.Domain.ConvertibleUnit"/>. The <see cref="Dispose"/> method
        /// leaves the <see cref="DorroRo.Domain.ConvertibleUnit"/> in an unusable state. After
        /// calling <see cref="Dispose"/>, you must release all references to the
        /// <see cref="DorroRo.Domain.ConvertibleUnit"/> so the garbage collector can
        /// reclaim the memory that the <see cref="DorroRo.Domain.ConvertibleUnit"/> was occupying.</remarks>
        public void Dispose()
        {
            // The release call is guarded, so calling Dispose twice passes no zero to the native
            // side.
            if (_pointer != 0)
            {
                ConvertibleUnit_release(_pointer);
            }
            _pointer = 0;
        }
		public int Rank
		{
			get
			{
                return ConvertibleUnit_getRank(_pointer);
			}
		}
		public ConversionRate Rate
		{
			get
			{
                int ptr;
                        
                ptr = ConvertibleUnit_getRate(_pointer);
                if (ptr != 0)
                {
                    return new ConversionRate(ptr);
                }
                return null;
			}
		}
		public StringList TypeList
		{
			get
			{
                // Unlike the other properties, a zero handle is not turned into null here; it is
                // wrapped in a StringList anyway.
                return new StringList(ConvertibleUnit_getTypeList(_pointer));
			}
		}
		public PosologyUnit Unit
		{
			get
			{
                int ptr;
                        
                ptr = ConvertibleUnit_getUnit(_pointer);
                if (ptr != 0)
                {
                    return new PosologyUnit(ptr);
                }
                return null;
			}
		}
		public bool Reference
		{
			get
			{
                // Any character code above zero counts as true, and only zero counts as false.
                return ConvertibleUnit_isReference(_pointer) > 0;
			}
		}
    }
    /// <summary>
    /// List of convertible units, backed by a native list handle.
    /// </summary>
    public class ConvertibleUnitList : AbstractDalverexList<ConvertibleUnit>
    {

		[DllImport("dorroro.dll")]
		internal extern static int ConvertibleUnitList_getItem(int list, int index);
		

		[DllImport("dorroro.dll")]
		internal extern static int ConvertibleUnitList_getCount(int list);
		

		[DllImport("dorroro.dll")]
		internal extern static void ConvertibleUnitList_release(int list);
		
        internal ConvertibleUnitList(int pointer): base(pointer, ConvertibleUnitList_getItem, ConvertibleUnitList_getCount, ConvertibleUnitList_release)
        {
        }

        internal override ConvertibleUnit GetInstance(int value)
        {
            return new ConvertibleUnit(value);
        }
    }
}
