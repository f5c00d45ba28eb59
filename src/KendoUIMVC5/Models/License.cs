/*
 * Keeps licenses in a per-session list that starts empty, and adds and edits entries in it. The
 * Licenses getter creates the list and stores it under "Licenses" on first use in a session, so
 * GetAll, Insert and Update all act on that one session object. GetAll returns the live list
 * rather than a copy. Every member here needs an active HTTP request with session state.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class License
    {
        [Required(ErrorMessage = "LicenseId is required")]
        public int LicenseId { get; set; }
        [Required(ErrorMessage = "CustomerId is required"), UIHint("CustomerId")]
        public int CustomerId { get; set; }
        public int VendorId { get; set; }
        public int ProductId { get; set; }
    }

    public class LicenseRepository
    {
        public static LicenseRepository Repository = new LicenseRepository();

        public List<License> Licenses
        {
            get
            {
                List<License> licenses = (List<License>)HttpContext.Current.Session["Licenses"];
                if (licenses == null)
                {
                    HttpContext.Current.Session["Licenses"] = licenses = new List<License>();
                }
                return licenses;
            }
        }

        public List<License> GetAll()
        {
            return Licenses;
        }

        public void Insert(License license)
        {
            License lastRecord = Licenses.LastOrDefault();
            // The new id is one more than the id of the last entry in the list, not the highest
            // id. With entries 1 and 2 the next id is 3, and an empty list gives 1. Any LicenseId
            // the caller set is overwritten.
            license.LicenseId = lastRecord != null ? lastRecord.LicenseId + 1 : 1;
            Licenses.Add(license);
            HttpContext.Current.Session["Licenses"] = Licenses;
        }

        public void Update(License license)
        {
            License licenseDb = Licenses.Where(l => l.LicenseId == license.LicenseId).FirstOrDefault();
            // If no stored license has this id, nothing changes and no error is raised.
            if (licenseDb != null)
            {
                licenseDb.CustomerId = license.CustomerId;
                licenseDb.VendorId = license.VendorId;
                licenseDb.ProductId = license.ProductId;
            }
            HttpContext.Current.Session["Licenses"] = Licenses;
        }
    }
}
