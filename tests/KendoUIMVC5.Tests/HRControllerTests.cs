/*
 * Checks that Compensation returns a view and passes it no model.
 */
using System.Web.Mvc;
using KendoUIMVC5.Controllers;
using Xunit;

namespace KendoUIMVC5.Tests
{
    public class HRControllerTests
    {
        [Fact]
        public void CompensationGivesTheViewWithNoModel()
        {
            // IsType requires the exact type, so a ViewResult subclass would fail.
            ViewResult result = Assert.IsType<ViewResult>(new HRController().Compensation());
            Assert.Null(result.Model);
        }
    }
}
