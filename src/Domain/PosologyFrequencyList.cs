using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
/*	/**
	 * Classe pour d√©crire une liste de PosologyFrequency
	 */

	public class PosologyFrequencyList : AbstractDalverexList<PosologyFrequency>
	{
     #region DllImport    
/*		/**
		 * M√©thode pour r√cup√®rer l'item se trouvant √  l'index donn√© dans la liste en param√®tre
		 * @param list le pointeur sur la liste
		 * @param index l'index auquel on veut r√cup√®rer la PosologyFrequency
		 * @return le pointeur sur la PosologyFrequency
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyFrequencyList_getItem")]
		internal static extern int PosologyFrequencyList_getItem(int list, int index);

/*		/**
		 * M√©thode pour r√cup√®rer la taille du tableau de PosologyFrequency
		 * @param list le pointeur sur la liste
		 * @return la taille de la liste
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyFrequencyList_getCount")]
		internal static extern int PosologyFrequencyList_getCount(int list);

/*		/**
		 * M√©thode pour lib√èrer la liste
		 * @param list le pointeur sur la liste √  lib√èrer
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyFrequencyList_release")]
		internal static extern void PosologyFrequencyList_release(int list);

        #endregion

        /// <summary>
        /// The three native entry points are handed to the base list as delegates, so item lookup,
        /// count and release for this list go through the PosologyFrequencyList functions of the
        /// native library. The pointer is the native list handle, held as an int.
        /// </summary>
        internal PosologyFrequencyList(int pointer) : base(pointer,
                                                         new GetItemDelegate(PosologyFrequencyList_getItem),
                                                         new GetCountDelegate(PosologyFrequencyList_getCount),
                                                         new ReleaseDelegate(PosologyFrequencyList_release))
		{
		}

		/// <summary>
		/// Wraps each native item handle returned by the list in a PosologyFrequency, one new
		/// wrapper per call.
		/// </summary>
		internal override PosologyFrequency GetInstance(int value)
		{
			return new PosologyFrequency(value);
		}
	}
}
