/*
 * Records an integer quantity taken from one store_commodity into a plant number and a process
 * number. The commodity_output rows produced from it point back to it through Commodity_Input_Id.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class commodity_input
    {
        public commodity_input()
        {
            this.commodity_output = new HashSet<commodity_output>();
        }
    
        public int Id { get; set; }
        public int Store_Commodity_Id { get; set; }
        public int Plant_No { get; set; }
        public int Process_No { get; set; }
        public int Quantity { get; set; }
    
        public virtual store_commodity store_commodity { get; set; }
        public virtual ICollection<commodity_output> commodity_output { get; set; }
    }
}
