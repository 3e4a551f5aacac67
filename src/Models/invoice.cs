/*
 * A purchase invoice raised under one fixation. It holds farm, factory and custom totals, a pay
 * status, a general status, a date and an active flag, and it carries premiums and sub_invoice
 * rows.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class invoice
    {
        public invoice()
        {
            this.premiums = new HashSet<premium>();
            this.sub_invoice = new HashSet<sub_invoice>();
        }
    
        public int Id { get; set; }
        public int Fixation_Id { get; set; }
        public Nullable<float> Farm_Total { get; set; }
        public Nullable<float> Factory_Total { get; set; }
        /// <summary>
        /// Custom_Total is an int while the other two totals are floats. Any of the three may be
        /// null, so sums must handle missing values.
        /// </summary>
        public Nullable<int> Custom_Total { get; set; }
        public sbyte Status_Pay { get; set; }
        public System.DateTime Date { get; set; }
        public sbyte Status { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual fixation fixation { get; set; }
        public virtual ICollection<premium> premiums { get; set; }
        public virtual ICollection<sub_invoice> sub_invoice { get; set; }
    }
}
