/*
 * Builds the JSON that the category table on the client renders. Every category row is read and
 * turned into an anonymous row with status HTML and an actions menu, and the array is serialized
 * with indenting. Each call opens and disposes its own context, so the result shows whatever was
 * saved before the call.
 */
using Almuhasba.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Almuhasba.BAL
{
    public class BALCategory
    {

        public string fethCategories()
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                List<category> lstcategory = am.categories.ToList();
                Object[] lstarray = new object[lstcategory.Count];
                for (int i = 0; i < lstcategory.Count; i++)
                {
                    // Id is the 1-based row position, not the database key, which goes only into
                    // the menu handlers. For example, the third row with key 17 shows Id 3 but
                    // calls updatemodal(17,...) and deleteCategory(this,17). The name is
                    // JavaScript-escaped for the quoted argument, then HTML-attribute-escaped for
                    // the double-quoted onclick.
                    lstarray[i] = new
                    {
                        Id = i + 1,
                        Name = lstcategory[i].Name,
                        Active = "<span class='label label-success'>Active</span>",
                        Features = "<ul class='icons-list'>" +
                                           "<li class='dropdown'>" +
                                               "<a href = '#' class='dropdown-toggle' data-toggle='dropdown'>" +
                                                   "<i class='icon-menu9'></i>" +
                                               "</a>" +
                                               "<ul class='dropdown-menu dropdown-menu-right'>" +
                                                   "<li><a class='open_UpdateCategory' data-toggle='modal' data-target='#editcategory' onclick=\"" + HttpUtility.HtmlAttributeEncode("updatemodal(" + lstcategory[i].Id + ",'" + HttpUtility.JavaScriptStringEncode(lstcategory[i].Name) + "')") + "\" ><i class='icon-file-pdf'></i> Edit</a></li>" +
                                                   "<li><a onclick = 'deleteCategory(this," + lstcategory[i].Id + ")'><i class='icon-file-excel'></i> Delete</a></li>" +
                                               "</ul>" +
                                           "</li>" +
                                       "</ul>"

                    };
                }
                var JSONString = Newtonsoft.Json.JsonConvert.SerializeObject(lstarray, Newtonsoft.Json.Formatting.Indented);
                return JSONString;
            }

        }
    }
}
