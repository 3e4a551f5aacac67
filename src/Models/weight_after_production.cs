/*
 * Gross and Tyre integer weights recorded after production. They are shared by every
 * store_commodity row that points here through Weight_After_Production_Id.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class weight_after_production
    {
        public weight_after_production()
        {
            this.store_commodity = new HashSet<store_commodity>();
        }
    
        public int Id { get; set; }
        public int Gross { get; set; }
        public int Tyre { get; set; }
    
        public virtual ICollection<store_commodity> store_commodity { get; set; }
    }
}
