/*
 * A named place inside a store, keyed by Store_Id, with an optional Direction and an active flag.
 * The store_commodity rows placed in it are reached through store_commodity.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class chatha
    {
        public chatha()
        {
            this.store_commodity = new HashSet<store_commodity>();
        }
    
        public int Id { get; set; }
        public int Store_Id { get; set; }
        public string Name { get; set; }
        public Nullable<int> Direction { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual ICollection<store_commodity> store_commodity { get; set; }
    }
}
