using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/**
	 * Classe pour décrire une liste de PosologyPhase
	 */

	public class PosologyPhaseList : AbstractDalverexList<PosologyPhase>
	{
     #region DllImport    
/*		/**
		 * Méthode pour récupérer l'item se trouvant à l'index donné dans la liste en paramètre
		 * @param list le pointeur sur la liste
		 * @param index l'index auquel on veut récupérer la PosologyPhase
		 * @return le pointeur sur la PosologyPhase
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyPhaseList_getItem")]
		internal static extern int PosologyPhaseList_getItem(int list, int index);

/*		/**
		 * Méthode pour récupérer la taille du tableau de PosologyPhase
		 * @param list le pointeur sur la liste
		 * @return la taille de la liste
		 */
		[DllImport("dorroro.dll", EntryPoint="PosologyPhaseList_getCount")]
		internal static extern int PosologyPhaseList_getCount(int list);

/*		/**
		 * Méthode pour libérer la liste
		 * @param list le pointeur sur la liste à libérer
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
