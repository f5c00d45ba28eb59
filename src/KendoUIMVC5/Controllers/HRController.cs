/*
 * Serves the Compensation page by returning its default view without a model.
 */
using System.Web;
using System.Web.Mvc;

namespace KendoUIMVC5.Controllers
{
    public class HRController : Controller
    {
        public ActionResult Compensation()
        {
            return View();
        }
        
    }
}
