/*
 * Answers company lookups by calling dorroro.dll with the handle the service was built with, and
 * then wrapping the native result handle in a managed object. GetInstance creates each service
 * bound to one handle, and every search passes that handle as its first argument. A zero result
 * from the native side is returned as null, so callers need to handle null as well as the
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class CompanyService : AbstractDalverexService<CompanyService>
    {
        /// <summary>
        /// The native handle that every call is made against; it stays zero unless GetInstance sets
        /// it.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int CompanyService_getAllCompanies(int vapi, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private static extern int CompanyService_searchById(int vapi, int companyId);

        [DllImport("dorroro.dll")]
        private static extern int CompanyService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] String name);

        [DllImport("dorroro.dll")]
        private static extern int CompanyService_searchByPackId(int vapi, int packId);

        [DllImport("dorroro.dll")]
        private static extern int CompanyService_searchByPackageId(int vapi, int packageId);

        [DllImport("dorroro.dll")]
        private static extern int CompanyService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// Returns a new service bound to the handle, so a second call leaves the searches of a
        /// service already handed out on their own handle.
        /// </summary>
        internal override CompanyService GetInstance(int vapi)
        {
            return new CompanyService { vapi = vapi };
        }

        public PagedResultCompany GetAllCompanies(int pageNumber, int pageSize)
        {
            // The page arguments go to the native side as given, with no range check here.
            int p = CompanyService_getAllCompanies(this.vapi, pageNumber, pageSize);
            return (p != 0) ? new PagedResultCompany(p) : null;
        }

        public Company SearchById(int companyId)
        {
            // A zero handle from the native side becomes null; any other handle is wrapped in a
            // new Company.
            int p = CompanyService_searchById(this.vapi, companyId);
            return (p != 0) ? new Company(p) : null;
        }

        public CompanyList SearchByName(String name)
        {
            // The name is marshalled as a null-terminated ANSI string, and a null name is passed
            // as a null pointer.
            int p = CompanyService_searchByName(this.vapi, name);
            return (p != 0) ? new CompanyList(p) : null;
        }

        public CompanyCompanyTypeCoupleList SearchByPackId(int packId)
        {
            // Pack and package lookups both return company-type couples, each through its own
            // native function.
            int p = CompanyService_searchByPackId(this.vapi, packId);
            return (p != 0) ? new CompanyCompanyTypeCoupleList(p) : null;
        }

        public CompanyCompanyTypeCoupleList SearchByPackageId(int packageId)
        {
            int p = CompanyService_searchByPackageId(this.vapi, packageId);
            return (p != 0) ? new CompanyCompanyTypeCoupleList(p) : null;
        }

        public Company SearchByProductId(int productId)
        {
            // Same mapping as SearchById, with zero giving null and anything else a new Company.
            int p = CompanyService_searchByProductId(this.vapi, productId);
            return (p != 0) ? new Company(p) : null;
        }
    }
}
