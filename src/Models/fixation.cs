/*
 * A float rate fixed for one purchase order on a date, with an optional page reference and an
 * active flag. Invoices raised against this fixation refer back to it through Fixation_Id.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class fixation
    {
        public fixation()
        {
            this.invoices = new HashSet<invoice>();
        }
    
        public int Id { get; set; }
        public int Purchase_Order_Id { get; set; }
        public float Rate { get; set; }
        public Nullable<int> Page_Ref { get; set; }
        public System.DateTime Date { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual purchase_order purchase_order { get; set; }
        public virtual ICollection<invoice> invoices { get; set; }
    }
}
