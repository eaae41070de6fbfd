using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/**
	 * Classe pour d√©crire une liste de PosologyPhase
	 */

	public class PosologyPhaseList : AbstractDalverexList<PosologyPhase>
	{
     #region DllImport    
/*		/**
		 * M√©thode pour r√cup√®rer l'item se trouvant √  l'index donn√© dans la liste en param√®tre
		 * @param list le pointeur sur la liste
		 * @param index l'index auquel on veut r√cup√®rer la PosologyPhase
		 * @return le pointeur sur la PosologyPhase
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyPhaseList_getItem")]
		internal static extern int PosologyPhaseList_getItem(int list, int index);

/*		/**
		 * M√©thode pour r√cup√®rer la taille du tableau de PosologyPhase
		 * @param list le pointeur sur la liste
		 * @return la taille de la liste
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyPhaseList_getCount")]
		internal static extern int PosologyPhaseList_getCount(int list);

/*		/**
		 * M√©thode pour lib√èrer la liste
		 * @param list le pointeur sur la liste √  lib√èrer
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyPhaseList_release")]
		internal static extern void PosologyPhaseList_release(int list);

        #endregion

        /// <summary>
        /// Same wiring as the frequency list, but bound to the PosologyPhaseList functions of the
        /// native library. The int pointer is the native list handle.
        /// </summary>
        internal PosologyPhaseList(int pointer) : base(pointer,
                                                         new GetItemDelegate(PosologyPhaseList_getItem),
                                                         new GetCountDelegate(PosologyPhaseList_getCount),
                                                         new ReleaseDelegate(PosologyPhaseList_release))
		{
		}

		internal override PosologyPhase GetInstance(int value)
		{
			// Each call builds a fresh PosologyPhase around the item handle. Each wrapper releases
			// its phase when disposed or finalized.
			return new PosologyPhase(value);
		}
	}
}
