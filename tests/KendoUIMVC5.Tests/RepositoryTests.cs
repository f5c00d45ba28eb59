/*
 * Tests the customer, vendor, product and license repositories inside a fake HTTP request with an
 * in-process session. Each test starts its own session, and the last test shows that licenses are
 * tied to it. The fixed seed ids are checked, then license numbering on insert and replacement by
 * id on update.
 */
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using KendoUIMVC5.Models;
using Xunit;

namespace KendoUIMVC5.Tests
{
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test begins with an empty session.
        /// </summary>
        public RepositoryTests()
        {
            StartSession();
        }

        // Gives the test a request with a new session, as ASP.NET gives one to each request.
        private static void StartSession()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer(
                "id", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        }

        [Fact]
        public void CustomersAreFiveNumberedOneToFive()
        {
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, CustomerRepository.Repository.Customers.Select(c => c.CustomerId));
            Assert.Equal(new[] { "Customer1", "Customer2", "Customer3", "Customer4", "Customer5" },
                CustomerRepository.Repository.Customers.Select(c => c.CustomerName));
        }

        [Fact]
        public void VendorsOfACustomerAreTwoInARow()
        {
            // An id with no vendors gives an empty sequence, not null, or Assert.Empty would
            // throw.
            Assert.Equal(new[] { 5, 6 }, VendorRepository.Repository.GetVendorsByCustomer(3).Select(v => v.VendorId));
            Assert.Empty(VendorRepository.Repository.GetVendorsByCustomer(0));
        }

        [Fact]
        public void ProductsOfAVendorAreTwoInARow()
        {
            Assert.Equal(new[] { 5, 6 }, ProductRepository.Repository.GetProductsByVendor(3).Select(p => p.ProductId));
            // Vendor 11 has no products, which again yields an empty sequence.
            Assert.Empty(ProductRepository.Repository.GetProductsByVendor(11));
        }

        [Fact]
        public void LicensesAreNumberedOnInsertAndChangedOnUpdate()
        {
            LicenseRepository repository = LicenseRepository.Repository;
            // This list is empty only because the constructor gave this test a new session.
            Assert.Empty(repository.GetAll());
            repository.Insert(new License { CustomerId = 1, VendorId = 1, ProductId = 1 });
            repository.Insert(new License { CustomerId = 2, VendorId = 3, ProductId = 5 });
            Assert.Equal(new[] { 1, 2 }, repository.GetAll().Select(l => l.LicenseId));

            // Updating id 1 replaces all three fields of that license and keeps its id.
            repository.Update(new License { LicenseId = 1, CustomerId = 5, VendorId = 10, ProductId = 20 });
            // No license has id 9, so this update neither changes nor adds one, as the expected
            // list shows.
            repository.Update(new License { LicenseId = 9, CustomerId = 4, VendorId = 4, ProductId = 4 });
            Assert.Equal(new[] { "1:5/10/20", "2:2/3/5" },
                repository.GetAll().Select(l => l.LicenseId + ":" + l.CustomerId + "/" + l.VendorId + "/" + l.ProductId));
        }

        [Fact]
        public void EachSessionHasItsOwnLicenses()
        {
            LicenseRepository.Repository.Insert(new License { CustomerId = 1 });
            // Replaces HttpContext.Current, so the next lookup sees a new session and not the
            // license inserted above.
            StartSession();
            Assert.Empty(LicenseRepository.Repository.GetAll());
        }
    }
}
