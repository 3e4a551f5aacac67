/*
 * Links one contractor to one purchase order, with an optional expense. There is no Id property,
 * so the entity's key must come from the mapping.
 */
namespace Almuhasba.Models
{
    using System;
    
    public class contractor_expense
    {
        public int Purchase_Order_Id { get; set; }
        public int Contractor_Id { get; set; }
        public Nullable<float> Expense { get; set; }
    
        public virtual contractor contractor { get; set; }
        public virtual purchase_order purchase_order { get; set; }
    }
}
