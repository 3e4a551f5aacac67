/*
 * Stores one integer Number per Type string. It has no relations to other tables.
 */
namespace Almuhasba.Models
{
    using System;
    
    public class invoice_number
    {
        public int Id { get; set; }
        public int Number { get; set; }
        public string Type { get; set; }
    }
}
