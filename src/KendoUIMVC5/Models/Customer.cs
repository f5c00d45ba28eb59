/*
 * Supplies a per-session list of five sample customers. The first read of Customers in a session
 * builds the list and stores it in session state under "Customers", and later reads in that
 * session return that same stored object. Reading Customers needs an active HTTP request with
 * session state.
 */
using System.Collections.Generic;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class Customer
    {
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
    }

    public class CustomerRepository
    {
        public static CustomerRepository Repository = new CustomerRepository();

        public IEnumerable<Customer> Customers
        {
            get
            {
                IEnumerable<Customer> customers = (IEnumerable<Customer>)HttpContext.Current.Session["Customers"];
                if (customers == null)
                {
                    HttpContext.Current.Session["Customers"] = customers = GenerateCustomers();
                }
                return customers;
            }
        }

        private IEnumerable<Customer> GenerateCustomers()
        {
            List<Customer> result = new List<Customer>();
            // Runs for i = 1 to 5, giving ids 1 to 5 and names Customer1 through Customer5.
            for (int i = 1; i < 6; i++)
            {
                result.Add(new Customer
                {
                    CustomerId = i,
                    CustomerName = "Customer" + i,
                });
            }
            return result;
        }
    }
}
