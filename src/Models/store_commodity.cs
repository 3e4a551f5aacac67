/*
 * Stock held in one chatha, optionally linked to a purchase order and to a weight_after_production
 * record, with a net weight and the amount issued for production. Processing inputs, packing
 * issues, packing results and schemes all refer to it, so its id is shared across much of the
 * stock flow.
 */
namespace Almuhasba.Models
{
    using System;
    using System.Collections.Generic;
    
    public class store_commodity
    {
        public store_commodity()
        {
            this.commodity_input = new HashSet<commodity_input>();
            this.product_after_pack = new HashSet<product_after_pack>();
            this.product_issue_for_pack = new HashSet<product_issue_for_pack>();
            this.schemes = new HashSet<scheme>();
        }
    
        public int Id { get; set; }
        public int Chatha_Id { get; set; }
        public Nullable<int> Purchase_Order_Id { get; set; }
        public Nullable<int> Weight_After_Production_Id { get; set; }
        /// <summary>
        /// Net_Weight and Issued_For_Production are nullable, so null stays distinct from zero.
        /// </summary>
        public Nullable<int> Net_Weight { get; set; }
        public Nullable<int> Issued_For_Production { get; set; }
        /// <summary>
        /// IsActive is an int here, unlike the sbyte flags in the other classes, so filters on it
        /// must compare with int values.
        /// </summary>
        public int IsActive { get; set; }
    
        public virtual chatha chatha { get; set; }
        public virtual ICollection<commodity_input> commodity_input { get; set; }
        public virtual ICollection<product_after_pack> product_after_pack { get; set; }
        public virtual ICollection<product_issue_for_pack> product_issue_for_pack { get; set; }
        public virtual purchase_order purchase_order { get; set; }
        public virtual ICollection<scheme> schemes { get; set; }
        public virtual weight_after_production weight_after_production { get; set; }
    }
}
