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
        public void AnActionThatThrowsIsHandledByTheSharedErrorView()
        {
            var filters = new GlobalFilterCollection();
            FilterConfig.RegisterGlobalFilters(filters);
            Assert.Equal("Error", Assert.IsType<HandleErrorAttribute>(Assert.Single(filters).Instance).View);
        }
    }
}
