/*
 * A named warehouse with an address, an optional purchase order id and an active flag. It contains
 * many stores through Warehouse_Id, and Purchase_Order_Id has no navigation property.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class warehouse
    {
        public warehouse()
        {
            this.stores = new HashSet<store>();
        }
    
        public int Id { get; set; }
        public Nullable<int> Purchase_Order_Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual ICollection<store> stores { get; set; }
    }
}
