/*
 * A sales booking row holding a date, a book number, customer, destination, area, type, category
 * and sale officer text, and an amount. Payment_Id ties the booking to one payment.
 */
namespace Almuhasba.Models
{
    using System;
    
    public class book
    {
        public int Id { get; set; }
        public System.DateTime Date { get; set; }
        public int Book_No { get; set; }
        public string Customer_Name { get; set; }
        public string Destination { get; set; }
        public string Area { get; set; }
        public string Type { get; set; }
        public string Category { get; set; }
        public string Sale_Officer { get; set; }
        public float Book_Amount { get; set; }
        public int Payment_Id { get; set; }
    
        /// <summary>
        /// Loaded on first access from Payment_Id when lazy-loading proxies are enabled.
        /// </summary>
        public virtual payment payment { get; set; }
    }
}
