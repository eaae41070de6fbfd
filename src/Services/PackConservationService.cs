using System.Runtime.InteropServices;
using DorroRo.Domain;
namespace DorroRo.Services {
	public class PackConservationService : AbstractDalverexService<PackConservationService> {
		public PackConservationService() {
		}
		/// <summary>
		/// Returns a new service that keeps the native API handle passed by the base class, so a
		/// service already handed out is not rebound.
		/// </summary>
		internal override PackConservationService GetInstance( int vapi ) {
			 return new PackConservationService { vapi = vapi };
		}
		public PackConservationList SearchByPackId( int packId ) {
			int p = PackConservationService_searchByPackId( vapi,  packId );
			// A zero handle from the search means no result, so null is returned instead of an
			// empty list.
			if(p == 0)
				return null;
			else
				return new PackConservationList( p );
		}
		private int vapi;
		[DllImport("dorroro.dll", CharSet = CharSet.Ansi)]
		private static extern int PackConservationService_searchByPackId( int vapi, int packId );
	}
}
