/*
 * Reads supplier data for the purchase pages, one supplier or all of them, and adds, updates or
 * deletes one; each operation uses its own short-lived context. Every write returns one of two
 * JSON strings: the whole refreshed supplier list built by fethSuppliersList, or, when anything
 * throws, an object with Id 0 and a message. Callers get a string in both cases and must tell them
 * apart by their shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Almuhasba.Models;

namespace Almuhasba.BAL
{
    public class BALSupplier
    {
        public List<supplier> getSupplier()
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                // ToList runs the query before the context is disposed, so the caller receives
                // objects that are already loaded.
                return am.suppliers.ToList();
            }
        }
        public supplier getSupplierByid(int id)
        {
            supplier c1;
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                // Returns null when no supplier has the given key, and GetSupplierById checks for
                // that.
                c1 = am.suppliers.Where(x => x.Id == id).FirstOrDefault();
            }
            return c1;
        }
        public string addSupplier(supplier sup)
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                try
                {
                    am.suppliers.Add(sup);
                    am.SaveChanges();
                    // The list is rebuilt through a separate context after the save, so it already
                    // includes the row just added.
                    var lstsupplier = fethSuppliersList();
                    return lstsupplier;
                }
                catch (Exception)
                {
                    var x = new { Id = 0, Message = "Supplier not Saved Successfully" };
                    return Newtonsoft.Json.JsonConvert.SerializeObject(x);
                }
                finally
                {
                    am.suppliers.Remove(sup);
                }
            }
        }
        public string edit(supplier sup)
        {
            string lst;
            try
            {
                using (almuhasbaEntities am = new almuhasbaEntities())
                {
                    // Marking the posted entity Modified makes SaveChanges write all of its
                    // columns to the row with its Id, so any field the caller left unset is saved
                    // as it is.
                    am.Entry(sup).State = System.Data.Entity.EntityState.Modified;
                    am.SaveChanges();
                    lst = fethSuppliersList();
                }
            }
            catch (Exception)
            {
                var x = new { Id = 0, Message = "Supplier nat Updated Successfully" };
                return Newtonsoft.Json.JsonConvert.SerializeObject(x);
            }

            return lst;

        }
        public string delete(int sup)
        {
            try
            {
                using (almuhasbaEntities am = new almuhasbaEntities())
                {
                    // Any exception from the lookup, removal or save is caught and produces the Id
                    // 0 error object, including one raised when no supplier has this key.
                    supplier s1 = am.suppliers.Where(x => x.Id == sup).FirstOrDefault();
                    am.suppliers.Remove(s1);
                    am.SaveChanges();
                    var lstsupplier = fethSuppliersList();
                    return lstsupplier;
                }
            }
            catch (Exception)
            {
                var x = new { Id = 0, Message = "Supplier nat Deleted Successfully" };
                return Newtonsoft.Json.JsonConvert.SerializeObject(x);
            }


        }

        public string fethSuppliersList()
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                List<supplier> lstsuppliers = am.suppliers.ToList();
                Object[] lstarray = new object[lstsuppliers.Count];
                for (int i = 0; i < lstsuppliers.Count; i++)
                {

                    // As in the category list, Id is the 1-based row position, and the database
                    // key appears only in the updatesuppliermodal and deleteSupplier calls. For
                    // example, the first row with key 9 shows Id 1 but deletes key 9.
                    lstarray[i] = new
                    {
                        Id = i + 1,
                        fname = lstsuppliers[i].First_Name,
                        lname = lstsuppliers[i].Last_Name,
                        phone = lstsuppliers[i].Phone,
                        address = lstsuppliers[i].Address,
                        cnic = lstsuppliers[i].Cnic,
                        area = lstsuppliers[i].Area,
                        province = lstsuppliers[i].Province,
                        Features = "<ul class='icons-list'>" +
                                           "<li class='dropdown'>" +
                                               "<a href = '#' class='dropdown-toggle' data-toggle='dropdown'>" +
                                                   "<i class='icon-menu9'></i>" +
                                               "</a>" +
                                               "<ul class='dropdown-menu dropdown-menu-right'>" +
                                                   "<li><a  data-toggle='modal' data-target='#editsupplier' onclick=updatesuppliermodal(" + lstsuppliers[i].Id + ") ><i class='icon-file-pdf'></i> Edit</a></li>" +
                                                   "<li><a onclick = 'deleteSupplier(" + lstsuppliers[i].Id + ")'><i class='icon-file-excel'></i> Delete</a></li>" +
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
