/*
 * A contractor with a float rate, names, address, Cnic, phone, a date, a numeric Type and an
 * active flag. The expenses charged to this contractor on purchase orders are reached through
 * contractor_expense.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class contractor
    {
        public contractor()
        {
            this.contractor_expense = new HashSet<contractor_expense>();
        }
    
        public int Id { get; set; }
        public float Rate { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
        public string Address { get; set; }
        public string Cnic { get; set; }
        public System.DateTime Date { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Type is a plain int code. These classes define no names for its values.
        /// </summary>
        public int Type { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual ICollection<contractor_expense> contractor_expense { get; set; }
    }
}
