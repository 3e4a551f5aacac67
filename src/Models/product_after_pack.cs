/*
 * The result of packing: a pack size and a Store_Id. It links to the product_issue_for_pack it
 * came from and to a store_commodity.
 */
namespace Almuhasba.Models
{
    public class product_after_pack
    {
        public int Id { get; set; }
        public int Product_Issue_For_Pack_Id { get; set; }
        public int Pack_Size { get; set; }
        public int Store_Id { get; set; }
    
        public virtual product_issue_for_pack product_issue_for_pack { get; set; }
        public virtual store_commodity store_commodity { get; set; }
    }
}
