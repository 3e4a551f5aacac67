/*
 * Farm and factory gross and tare weights as floats for one purchase order, with an active flag
 * and the named deductions applied to it. No net figure is stored here, so any net value must be
 * derived from these fields.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class purchase_weight_calculate
    {
        public purchase_weight_calculate()
        {
            this.deductions = new HashSet<deduction>();
        }
    
        public int Id { get; set; }
        public int Purchase_Order_Id { get; set; }
        public float Farm_Gross { get; set; }
        public float Farm_Tare { get; set; }
        public float Factory_Gross { get; set; }
        public float Factory_Tare { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual ICollection<deduction> deductions { get; set; }
        public virtual purchase_order purchase_order { get; set; }
    }
}
