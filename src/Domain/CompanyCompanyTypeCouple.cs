/*
 * Wraps a native handle that pairs a company with the part it plays for a pack. The company comes
 * back as a handle and is wrapped in a new Company bean, with 0 mapped to null. The part comes
 * back directly as a CompanyType value. Dispose releases the handle and zeroes _pointer, so the
 * finalizer's release runs only when Dispose was not called.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A company and the part it plays for a pack.
    /// </summary>
    public class CompanyCompanyTypeCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CompanyCompanyTypeCouple_getCompany(int instance);

        /// <summary>
        /// Marshalled straight into the CompanyType enum, which is int-backed, so this getter
        /// yields a code rather than a handle.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern CompanyType CompanyCompanyTypeCouple_getCompanyType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CompanyCompanyTypeCouple_release(int list);

        internal CompanyCompanyTypeCouple(int pointer) : base(pointer)
        {
        }

        ~CompanyCompanyTypeCouple()
        {
            if (_pointer != 0)
            {
                CompanyCompanyTypeCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CompanyCompanyTypeCouple_release(_pointer);
            }
            _pointer = 0;
        }

        public Company Company
        {
            get
            {
                // A new Company wrapper per read, or null when the native side returns 0.
                int p = CompanyCompanyTypeCouple_getCompany(_pointer);
                return (p == 0) ? null : new Company(p);
            }
        }

        public CompanyType CompanyType
        {
            get
            {
                // Returned as is, with no handle test or wrapper, so this property never yields
                // null.
                return CompanyCompanyTypeCouple_getCompanyType(_pointer);
            }
        }
    }
}
