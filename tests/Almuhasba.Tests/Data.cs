using System;
using System.Linq;
using System.Web.Mvc;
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

        public static JToken Row(ActionResult result, string field, string value)
        {
            return JArray.Parse(Answer(result)).SingleOrDefault(r => (string)r[field] == value);
        }
    }
}
