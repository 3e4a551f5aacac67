/*
 * Exercises the supplier controller against the database in the manner of the category tests, with
 * New giving a fully filled supplier under a fresh first name. The JSON rows the actions answer
 * key the first name as fname and the area as area, while GetSupplierById answers the model's own
 * property names such as First_Name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Almuhasba.Controllers.Purchase;
using Almuhasba.Models;
using Xunit;

namespace Almuhasba.Tests
{
    public class SupplierTests
    {
        static supplier New(string firstName)
        {
            return new supplier { First_Name = firstName, Last_Name = "Khan", Phone = "0300", Address = "Mandi", Cnic = "36302", Area = "Multan", Province = "Punjab" };
        }

        static int Insert(string firstName)
        {
            return Data.Insert(New(firstName)).Id;
        }

        [Fact]
        public void IndexListsTheSuppliersInTheDatabase()
        {
            var name = Data.NewName();
            var id = Insert(name);
            var view = (ViewResult)new SupplierController().Index();
            Assert.Equal("~/Views/Purchase/Supplier/Index.cshtml", view.ViewName);
            Assert.Contains((List<supplier>)view.Model, s => s.Id == id && s.First_Name == name && s.Province == "Punjab");
            new SupplierController().Delete(id);
        }

        [Fact]
        public void AddSavesTheRowAndAnswersTheRedrawnList()
        {
            var name = Data.NewName();
            var row = Data.Row(new SupplierController().Add(New(name)), "fname", name);
            Assert.Equal("Multan", (string)row["area"]);
            Assert.Contains("deleteSupplier(", (string)row["Features"]);
            using (var am = new almuhasbaEntities())
                new SupplierController().Delete(am.suppliers.ToList().Single(s => s.First_Name == name).Id);
        }

        [Fact]
        public void EditChangesTheRowAndGetSupplierByIdReturnsIt()
        {
            var id = Insert(Data.NewName());
            var changed = New(Data.NewName());
            changed.Id = id;
            // Phone is cleared to check that the edit stores a null, which GetSupplierById then
            // reports as null.
            changed.Phone = null;
            var row = Data.Row(new SupplierController().Edit(changed), "fname", changed.First_Name);
            // Unlike the category markup, the update call carries only the id, so id 7 gives
            // updatesuppliermodal(7).
            Assert.Contains("updatesuppliermodal(" + id + ")", (string)row["Features"]);
            var found = Data.Answer(new SupplierController().GetSupplierById(id));
            Assert.Contains("\"First_Name\":\"" + changed.First_Name + "\"", found);
            Assert.Contains("\"Phone\":null", found);
            new SupplierController().Delete(id);
        }

        [Fact]
        public void DeleteRemovesTheRow()
        {
            var name = Data.NewName();
            var id = Insert(name);
            // As for categories, GET finds no Delete action and a POST without a token throws,
            // leaving the row in place.
            Assert.False(Data.Delete(typeof(SupplierController), "GET", "sup=" + id));
            Assert.Throws<HttpAntiForgeryException>(() => Data.Delete(typeof(SupplierController), "POST", "sup=" + id));
            Assert.NotNull(Data.Find<supplier>(id));
            Assert.Null(Data.Row(new SupplierController().Delete(id), "fname", name));
            Assert.Null(Data.Find<supplier>(id));
        }

        [Fact]
        public void FailuresAnswerTheirMessages()
        {
            // A supplier without a first name is expected to fail to save.
            Assert.Contains("Supplier not Saved Successfully", Data.Answer(new SupplierController().Add(New(null))));
            Assert.Contains("Supplier nat Deleted Successfully", Data.Answer(new SupplierController().Delete(-1)));
            // An unknown id gives HttpNotFoundResult rather than a JSON answer.
            Assert.IsType<HttpNotFoundResult>(new SupplierController().GetSupplierById(-1));
        }
    }
}
