/*
 * A sale document for one book item. It stores a date, type, invoice number, vehicle number, gate
 * pass, customer, sub-customer and sale officer, all as plain fields.
 */
namespace Almuhasba.Models
{
    using System;
    
    public class sale_invoice
    {
        public int Id { get; set; }
        public int Book_Item { get; set; }
        public System.DateTime Date { get; set; }
        public string Type { get; set; }
        public int Invoice_No { get; set; }
        public string Vehical_No { get; set; }
        public string Gate_Pass { get; set; }
        public string Customer_Name { get; set; }
        public string Sub_Customer { get; set; }
        public string Sale_Officer { get; set; }
    
        /// <summary>
        /// The navigation for the Book_Item key.
        /// </summary>
        public virtual book_item book_item1 { get; set; }
    }
}
