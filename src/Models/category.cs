/*
 * A top-level grouping with a name and an sbyte active flag. Each category owns its sub_category
 * rows through this collection.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class category
    {
        public category()
        {
            this.sub_category = new HashSet<sub_category>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual ICollection<sub_category> sub_category { get; set; }
    }
}
