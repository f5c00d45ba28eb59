/*
 * Holds a per-session catalogue of twenty sample products, two for each vendor id from 1 to 10.
 * The catalogue is built on the first read of Products and stored in session state under
 * "Products". GetProductsByVendor narrows the catalogue to one vendor's products.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class Product
    {
        public int CustomerId { get; set; }

        public int VendorId { get; set; }

        public int ProductId { get; set; }

        public string ProductName { get; set; }
    }

    public class ProductRepository
    {
        public static ProductRepository Repository = new ProductRepository();

        public IEnumerable<Product> Products
        {
            get
            {
                IEnumerable<Product> products = (IEnumerable<Product>)HttpContext.Current.Session["Products"];
                if (products == null)
                {
                    HttpContext.Current.Session["Products"] = products = GenerateProducts();
                }
                return products;
            }
        }

        public IEnumerable<Product> GetProductsByVendor(int vendorId)
        {
            // Products is read from session when this method is called, but the filter runs only
            // when the result is enumerated. An unknown vendor id yields an empty sequence.
            return Products.Where(p => p.VendorId == vendorId);
        }

        private IEnumerable<Product> GenerateProducts()
        {
            List<Product> result = new List<Product>();
            int productId = 1;
            for (int i = 1; i <= 10; i++)
            {
                // Each pass adds two products with VendorId i, and productId keeps counting across
                // passes. Vendor 1 gets products 1 and 2, and vendor 10 gets 19 and 20. CustomerId
                // is never set, so it stays 0.
                result.Add(new Product
                {
                    ProductId = productId,
                    ProductName = "Product" + productId,
                    VendorId = i
                });
                productId++;
                result.Add(new Product
                {
                    ProductId = productId,
                    ProductName = "Product" + productId,
                    VendorId = i
                });
                productId++;
            }
            return result;
        }
    }
}
