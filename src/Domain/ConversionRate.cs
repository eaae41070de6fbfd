using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A conversion rate stored as a numerator and a denominator, both read from native memory on
    /// every access.
    /// </summary>
    public class ConversionRate : DalverexBean
    {

		[DllImport("dorroro.dll")]
		internal extern static float ConversionRate_getDenominator(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static float ConversionRate_getNumerator(int instance);
		

		[DllImport("dorroro.dll")]
		internal extern static void ConversionRate_release(int list);
		
        internal ConversionRate(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The finalizer releases the handle only if Dispose has not already zeroed it.
        /// </summary>
        ~ConversionRate()
        {
            if (_pointer != 0)
            {
                ConversionRate_release(_pointer);
            }
        }

        /// <summary>
        /// Releases all resource used by the <see cref="DorroRo.Domain.ConversionRate"/> object.
        /// </summary>
        /// <remarks>Call <see cref="Dispose"/> when you are finished using the
        /// <see cref="DorroRo.Domain.ConversionRate"/>. The <see cref="Dispose"/> method
        /// leaves the <see cref="DorroRo.Domain.ConversionRate"/> in an unusable state. After
        /// calling <see cref="Dispose"/>, you must release all references to the
        /// <see cref="DorroRo.Domain.ConversionRate"/> so the garbage collector can
        /// reclaim the memory that the <see cref="DorroRo.Domain.ConversionRate"/> was occupying.</remarks>
        public void Dispose()
        {
            // The release call is guarded, so calling Dispose twice passes no zero to the native
            // side.
            if (_pointer != 0)
            {
                ConversionRate_release(_pointer);
            }
            _pointer = 0;
        }
		/// <summary>
		/// The value is a float read fresh on each call; nothing stops it being zero, so check it
		/// before dividing.
		/// </summary>
		public float Denominator
		{
			get
			{
                return ConversionRate_getDenominator(_pointer);
			}
		}
		public float Numerator
		{
			get
			{
                return ConversionRate_getNumerator(_pointer);
			}
		}
    }
    /// <summary>
    /// List of conversion rates, backed by a native list handle.
    /// </summary>
    public class ConversionRateList : AbstractDalverexList<ConversionRate>
    {

		[DllImport("dorroro.dll")]
		internal extern static int ConversionRateList_getItem(int list, int index);
		

		[DllImport("dorroro.dll")]
		internal extern static int ConversionRateList_getCount(int list);
		

		[DllImport("dorroro.dll")]
		internal extern static void ConversionRateList_release(int list);
		
        internal ConversionRateList(int pointer): base(pointer, ConversionRateList_getItem, ConversionRateList_getCount, ConversionRateList_release)
        {
        }

        internal override ConversionRate GetInstance(int value)
        {
            return new ConversionRate(value);
        }
    }
}
