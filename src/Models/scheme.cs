/*
 * A scheme text linked through Store_Id and a store_commodity navigation. It owns the discounts
 * and rate_list entries defined for it, and both collections start empty.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class scheme
    {
        public scheme()
        {
            this.discounts = new HashSet<discount>();
            this.rate_list = new HashSet<rate_list>();
        }
    
        public int Id { get; set; }
        public int Store_Id { get; set; }
        public string Scheme1 { get; set; }

        public virtual ICollection<discount> discounts { get; set; }
        public virtual ICollection<rate_list> rate_list { get; set; }
        public virtual store_commodity store_commodity { get; set; }
    }
}
