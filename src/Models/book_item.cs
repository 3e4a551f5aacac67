/*
 * One line of a booking: a float quantity that refers to a rate_list entry and a discount by id,
 * together with the sale invoices that point back to it.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class book_item
    {
        public book_item()
        {
            // Starts empty, so invoices can be added to a new item without a null check.
            this.sale_invoice = new HashSet<sale_invoice>();
        }
    
        public int Id { get; set; }
        public int Rate_List_Id { get; set; }
        public int Discount_Id { get; set; }
        public float Qty { get; set; }
    
        public virtual discount discount { get; set; }
        public virtual rate_list rate_list { get; set; }
        public virtual ICollection<sale_invoice> sale_invoice { get; set; }
    }
}
