/*
 * Carries two integer IDs and an MVC SelectList of customers as plain auto-properties with no
 * validation or logic.
 */
using System.Web;
using System.Web.Mvc;

namespace KendoUIMVC5.Models
{
    public class Custom
    {
        public int CustomerID
        {
            get;
            set;
        }

        public int SelectID
        {
            get;
            set;
        }

        public SelectList Customers
        {
            get;
            set;
        }
    }
}
