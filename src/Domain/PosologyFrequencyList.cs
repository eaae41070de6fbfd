using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
/*	/**
	 * Classe pour décrire une liste de PosologyFrequency
	 */

	public class PosologyFrequencyList : AbstractDalverexList<PosologyFrequency>
	{
     #region DllImport    
/*		/**
		 * Méthode pour récupérer l'item se trouvant à l'index donné dans la liste en paramètre
		 * @param list le pointeur sur la liste
		 * @param index l'index auquel on veut récupérer la PosologyFrequency
		 * @return le pointeur sur la PosologyFrequency
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyFrequencyList_getItem")]
		internal static extern int PosologyFrequencyList_getItem(int list, int index);

/*		/**
		 * Méthode pour récupérer la taille du tableau de PosologyFrequency
		 * @param list le pointeur sur la liste
		 * @return la taille de la liste
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyFrequencyList_getCount")]
		internal static extern int PosologyFrequencyList_getCount(int list);

/*		/**
		 * Méthode pour libérer la liste
		 * @param list le pointeur sur la liste à libérer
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
