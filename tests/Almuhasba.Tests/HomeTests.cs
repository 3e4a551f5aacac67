/*
 * Checks the Home actions' ViewData messages and that the application start leaves exactly one
 * global HandleErrorAttribute, which renders the Error view.
 */
using System.Reflection;
using System.Web.Mvc;
using Almuhasba.Controllers;
using Xunit;

namespace Almuhasba.Tests
{
    public class HomeTests
    {
        [Fact]
        public void AboutAndContactGiveTheirMessages()
        {
            Assert.Equal("Your application description page.", ((ViewResult)new HomeController().About()).ViewData["Message"]);
            Assert.Equal("Your contact page.", ((ViewResult)new HomeController().Contact()).ViewData["Message"]);
        }

        [Fact]
        public void TheStartHandsActionsThatThrowToTheSharedErrorView()
        {
            // Application_Start is protected, so it is reached by reflection on a fresh instance.
            typeof(MvcApplication).GetMethod("Application_Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new MvcApplication(), null);
            Assert.Equal("Error", Assert.IsType<HandleErrorAttribute>(Assert.Single(GlobalFilters.Filters).Instance).View);
        }
    }
}
