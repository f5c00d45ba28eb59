/*
 * Holds a per-session list of ten sample vendors, two for each customer id from 1 to 5. The list
 * is built on the first read of Vendors and stored in session state under "Vendors".
 * GetVendorsByCustomer narrows the list to one customer's vendors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class Vendor
    {
        public int VendorId { get; set; }
        public int CustomerId { get; set; }
        public string VendorName { get; set; }
    }

    public class VendorRepository
    {
        public static VendorRepository Repository = new VendorRepository();

        public IEnumerable<Vendor> Vendors
        {
            get
            {
                IEnumerable<Vendor> vendors = (IEnumerable<Vendor>)HttpContext.Current.Session["Vendors"];
                if (vendors == null)
                {
                    HttpContext.Current.Session["Vendors"] = vendors = GenerateVendors();
                }
                return vendors;
            }
        }

        public IEnumerable<Vendor> GetVendorsByCustomer(int customerId)
        {
            // The filter is deferred, so it runs only when the result is enumerated. A customer id
            // with no vendors gives an empty sequence.
            return Vendors.Where(p => p.CustomerId == customerId);
        }

        private IEnumerable<Vendor> GenerateVendors()
        {
            int vendorId =1;
            List<Vendor> result = new List<Vendor>();
           for (int i = 1; i <= 5; i++)
            {
                // Each pass adds two vendors for customer i, and vendorId keeps counting across
                // passes. Customer 1 gets vendors 1 and 2, and customer 5 gets vendors 9 and 10.
                result.Add(new Vendor
                {
                    VendorId = vendorId,
                    VendorName = "Vendor"+vendorId,
                    CustomerId = i
                });
                vendorId++;
                result.Add(new Vendor
                {
                    VendorId = vendorId,
                    VendorName = "Vendor" + vendorId,
                    CustomerId = i
                });
                vendorId++;
            }
           return result;
        }
    }
}
