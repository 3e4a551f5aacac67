/*
 * A drying record for one commodity_output. It holds a loss number, a date, and gross and Tyre
 * readings taken both at the store and after drying, and it links to the stores involved.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class dry
    {
        public dry()
        {
            this.stores = new HashSet<store>();
        }
    
        public int Id { get; set; }
        public int Commodity_Output_Id { get; set; }
        public int Loss_Number { get; set; }
        public System.DateTime Date { get; set; }
        public int Gross_Store { get; set; }
        public int Tyre_Store { get; set; }
        /// <summary>
        /// These readings are ints, so only whole units are stored.
        /// </summary>
        public int Gross_Dry { get; set; }
        public int Tyre_Dry { get; set; }
    
        public virtual commodity_output commodity_output { get; set; }
        public virtual ICollection<store> stores { get; set; }
    }
}
