/*
 * The central purchase record. It ties a sub_category, a supplier and an area to vehicle, gate
 * pass, driver and farm details, an invoice number, an int status and an active flag. Weight
 * calculations, lab checks, rate fixations, contractor expenses and stored stock each reference
 * the order by Purchase_Order_Id and are reached from it as collections. Changing this class or
 * its keys therefore touches every one of those tables.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class purchase_order
    {
        public purchase_order()
        {
            this.contractor_expense = new HashSet<contractor_expense>();
            this.fixations = new HashSet<fixation>();
            this.germination_in_lab = new HashSet<germination_in_lab>();
            this.purchase_weight_calculate = new HashSet<purchase_weight_calculate>();
            // Every collection starts empty, so a new order can collect child rows first. When the
            // order is added to the context, EF inserts the children in the same SaveChanges call.
            this.store_commodity = new HashSet<store_commodity>();
        }
    
        public int Id { get; set; }
        public int Sub_Category_Id { get; set; }
        public int Supplier_Id { get; set; }
        public int Area_id { get; set; }
        public int Invoice_No { get; set; }
        public string Vehicle_No { get; set; }
        public string Gate_Pass { get; set; }
        public string Driver_Name { get; set; }
        public string Farm_Name { get; set; }
        public int Status { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual area area { get; set; }
        public virtual ICollection<contractor_expense> contractor_expense { get; set; }
        public virtual ICollection<fixation> fixations { get; set; }
        public virtual ICollection<germination_in_lab> germination_in_lab { get; set; }
        public virtual sub_category sub_category { get; set; }
        public virtual supplier supplier { get; set; }
        public virtual ICollection<purchase_weight_calculate> purchase_weight_calculate { get; set; }
        public virtual ICollection<store_commodity> store_commodity { get; set; }
    }
}
