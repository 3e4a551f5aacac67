/*
 * A storage unit in a warehouse, with a name, a direction text, an occupancy flag and an active
 * flag. Stores form a tree: Store_Id optionally names the parent, store2, while store1 holds the
 * children, and a null Store_Id means the store has no parent. Stores also link to commodity
 * outputs and dry records.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class store
    {
        public store()
        {
            this.store1 = new HashSet<store>();
            this.commodity_output = new HashSet<commodity_output>();
            this.dries = new HashSet<dry>();
        }
    
        public int Id { get; set; }
        public int Warehouse_Id { get; set; }
        public string Name { get; set; }
        public string Direction { get; set; }
        public Nullable<int> Store_Id { get; set; }
        public sbyte Is_Occupy { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual warehouse warehouse { get; set; }
        public virtual ICollection<store> store1 { get; set; }
        public virtual store store2 { get; set; }
        public virtual ICollection<commodity_output> commodity_output { get; set; }
        public virtual ICollection<dry> dries { get; set; }
    }
}
