/*
 * A dated partial amount under one invoice, with an active flag. A single invoice can carry
 * several of these.
 */
namespace Almuhasba.Models
{
    using System;
    
    public class sub_invoice
    {
        public int Id { get; set; }
        public int Invoice_Id { get; set; }
        public float Amount { get; set; }
        public System.DateTime Date { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual invoice invoice { get; set; }
    }
}
