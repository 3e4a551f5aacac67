/*
 * Exercises the category controller against the database: each test inserts or adds a row under a
 * fresh name from Data.NewName, calls an action, checks the view model or the JSON list the action
 * answers, and removes its row through the controller's Delete. Data.Row picks the one JSON row
 * whose field equals the given value, or null when none does, so a row's absence shows as null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Almuhasba.Controllers.Purchase;
using Almuhasba.Models;
using Xunit;

namespace Almuhasba.Tests
{
    public class CategoryTests
    {
        static int Insert(string name)
        {
            return Data.Insert(new category { Name = name, IsActive = 1 }).Id;
        }

        [Fact]
        public void IndexListsTheCategoriesInTheDatabase()
        {
            var name = Data.NewName();
            var id = Insert(name);
            var view = (ViewResult)new CategoryController().Index();
            Assert.Equal("~/Views/Purchase/Category/Index.cshtml", view.ViewName);
            Assert.Contains((List<category>)view.Model, c => c.Id == id && c.Name == name && c.IsActive == 1);
            new CategoryController().Delete(id);
        }

        [Fact]
        public void AddSavesTheRowAndAnswersTheRedrawnList()
        {
            var name = Data.NewName();
            var row = Data.Row(new CategoryController().Add(new category { Name = name, IsActive = 1 }), "Name", name);
            Assert.Equal("<span class='label label-success'>Active</span>", (string)row["Active"]);
            Assert.Contains("deleteCategory(this,", (string)row["Features"]);
            // Add answers no id, so the row is found by its unique name; ToList reads all
            // categories so that Single filters them in memory.
            using (var am = new almuhasbaEntities())
                new CategoryController().Delete(am.categories.ToList().Single(c => c.Name == name).Id);
        }

        [Fact]
        public void EditChangesTheRow()
        {
            var id = Insert(Data.NewName());
            var name = Data.NewName();
            var row = Data.Row(new CategoryController().Edit(new category { Id = id, Name = name, IsActive = 1 }), "Name", name);
            // The name sits in the Features markup between encoded apostrophes, so id 7 and name
            // tab give updatemodal(7,&#39;tab&#39;).
            Assert.Contains("updatemodal(" + id + ",&#39;" + name + "&#39;)", (string)row["Features"]);
            Assert.Equal(name, Data.Find<category>(id).Name);
            new CategoryController().Delete(id);
        }

        [Fact]
        public void DeleteRemovesTheRow()
        {
            var name = Data.NewName();
            var id = Insert(name);
            // InvokeAction answers false when no Delete action fits the request's method, so GET
            // finds none; a POST without an anti-forgery token throws instead, and the row must
            // survive both.
            Assert.False(Data.Delete(typeof(CategoryController), "GET", "cat=" + id));
            Assert.Throws<HttpAntiForgeryException>(() => Data.Delete(typeof(CategoryController), "POST", "cat=" + id));
            Assert.NotNull(Data.Find<category>(id));
            Assert.Null(Data.Row(new CategoryController().Delete(id), "Name", name));
            Assert.Null(Data.Find<category>(id));
        }

        [Fact]
        public void FailuresAnswerTheirMessages()
        {
            Assert.Contains("Category not Saved Successfully", Data.Answer(new CategoryController().Add(new category { IsActive = 1 })));
            Assert.Contains("Category nat Updated Successfully", Data.Answer(new CategoryController().Edit(new category { Id = -1, Name = "x", IsActive = 1 })));
            Assert.Contains("Category nat Deleted Successfully", Data.Answer(new CategoryController().Delete(-1)));
        }
    }
}
