using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Almuhasba.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Almuhasba.Tests
{
    /// <summary>
    /// Rows and answers of the tests against the README's MariaDB; each test names its rows anew.
    /// </summary>
    static class Data
    {
        public static string NewName()
        {
            return "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        public static T Insert<T>(T row) where T : class
        {
            using (var am = new almuhasbaEntities())
            {
                am.Set<T>().Add(row);
                am.SaveChanges();
                return row;
            }
        }

        public static T Find<T>(int id) where T : class
        {
            using (var am = new almuhasbaEntities())
            {
                return am.Set<T>().Find(id);
            }
        }

        /// <summary>The text that an action answered: its JSON string, or its object written as JSON.</summary>
        public static string Answer(ActionResult result)
        {
            var data = ((JsonResult)result).Data;
            return data as string ?? JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Runs Delete as the site does, through its selectors and filters, for a request with no anti-forgery token;
        /// in a domain of its own, as System.Web, once it reads its configuration for a request, fails the tests' own.
        /// </summary>
        public static bool Delete(Type controller, string method, string query)
        {
            var domain = AppDomain.CreateDomain("request", null, AppDomain.CurrentDomain.SetupInformation);
            try { return ((Site)domain.CreateInstanceAndUnwrap(typeof(Site).Assembly.FullName, typeof(Site).FullName)).Delete(controller, method, query); }
            finally { AppDomain.Unload(domain); }
        }

        class Site : MarshalByRefObject
        {
            public bool Delete(Type type, string method, string query)
            {
                var controller = (Controller)Activator.CreateInstance(type);
                HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", query), new HttpResponse(TextWriter.Null));
                controller.ControllerContext = new ControllerContext(new Context(HttpContext.Current, method), new RouteData(), controller);
                return controller.ActionInvoker.InvokeAction(controller.ControllerContext, "Delete");
            }
        }

        class Context : HttpContextWrapper
        {
            readonly HttpRequestBase request;
            public Context(HttpContext context, string method) : base(context) { request = new Request(context.Request, method); }
            public override HttpRequestBase Request { get { return request; } }
        }

        class Request : HttpRequestWrapper
        {
            readonly string method;
            public Request(HttpRequest request, string method) : base(request) { this.method = method; }
            public override string HttpMethod { get { return method; } }
        }

        public static JToken Row(ActionResult result, string field, string value)
        {
            return JArray.Parse(Answer(result)).SingleOrDefault(r => (string)r[field] == value);
        }
    }
}
