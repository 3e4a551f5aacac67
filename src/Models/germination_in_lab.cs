/*
 * A lab check for one purchase order, storing grain weight and purity as integers. It also holds
 * the germination_result rows recorded against this check.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class germination_in_lab
    {
        public germination_in_lab()
        {
            this.germination_result = new HashSet<germination_result>();
        }
    
        public int Id { get; set; }
        public int Purchase_Order_Id { get; set; }
        public int Grain_Weight { get; set; }
        public int Purity { get; set; }
    
        public virtual purchase_order purchase_order { get; set; }
        public virtual ICollection<germination_result> germination_result { get; set; }
    }
}
