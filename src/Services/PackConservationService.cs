using System.Runtime.InteropServices;
using DorroRo.Domain;
namespace DorroRo.Services {
	public class PackConservationService : AbstractDalverexService<PackConservationService> {
		public PackConservationService() {
		}
		/// <summary>
		/// The service keeps the native API handle passed by the base class and returns itself
		/// rather than a new instance.
		/// </summary>
		internal override PackConservationService GetInstance( int vapi ) {
			 this.vapi = vapi;
			 return this;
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
