/*
 * A named float discount defined under a scheme. The book_item rows that refer to it are reachable
 * through book_item.
 */
namespace Almuhasba.Models
{
    using System.Collections.Generic;
    
    public class discount
    {
        public discount()
        {
            this.book_item = new HashSet<book_item>();
        }
    
        public int Id { get; set; }
        public int Scheme_Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Named Discount1 because C# does not allow a member to share its enclosing class's name.
        /// </summary>
        public float Discount1 { get; set; }

        public virtual ICollection<book_item> book_item { get; set; }
        public virtual scheme scheme { get; set; }
    }
}
