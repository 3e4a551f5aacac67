/*
 * A named float rate with an integer Uom code, defined under a scheme. The book_item rows that
 * refer to it through Rate_List_Id are reachable through book_item.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class rate_list
    {
        public rate_list()
        {
            this.book_item = new HashSet<book_item>();
        }
    
        public int Id { get; set; }
        public int Scheme_Id { get; set; }
        public string Name { get; set; }
        public int Uom { get; set; }
        public float Rate { get; set; }

        public virtual ICollection<book_item> book_item { get; set; }
        public virtual scheme scheme { get; set; }
    }
}
