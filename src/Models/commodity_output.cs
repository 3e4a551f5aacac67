/*
 * The output of a processing step. It links to its commodity_input and a produce_item, and records
 * a raw slip number, lot, heap, product number, quantity and packing size, all as ints. One output
 * can be tied to many stores and to many dry records.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class commodity_output
    {
        public commodity_output()
        {
            this.dries = new HashSet<dry>();
            // Both collections start empty, so a new output can be linked to stores before it is
            // saved.
            this.stores = new HashSet<store>();
        }
    
        public int Id { get; set; }
        public int Commodity_Input_Id { get; set; }
        public int Raw_Slip_No { get; set; }
        public int Produce_Item_Id { get; set; }
        public int Lot { get; set; }
        public int Quantity { get; set; }
        public int Heap { get; set; }
        public int Product_No { get; set; }
        public int Packing_Size { get; set; }
    
        public virtual commodity_input commodity_input { get; set; }
        public virtual produce_item produce_item { get; set; }
        public virtual ICollection<dry> dries { get; set; }
        public virtual ICollection<store> stores { get; set; }
    }
}
