/*
 * An integer quantity issued from a store_commodity for packing. The product_after_pack rows that
 * came out of this issue hang off it.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class product_issue_for_pack
    {
        public product_issue_for_pack()
        {
            this.product_after_pack = new HashSet<product_after_pack>();
        }
    
        public int Id { get; set; }
        public int Store_Id { get; set; }
        public int Qty { get; set; }
    
        public virtual ICollection<product_after_pack> product_after_pack { get; set; }
        public virtual store_commodity store_commodity { get; set; }
    }
}
