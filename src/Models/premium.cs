/*
 * An amount with an int Type code attached to one invoice, plus an active flag.
 */
namespace Almuhasba.Models
{
    using System;
    
    public class premium
    {
        public int Id { get; set; }
        public int Invoice_No { get; set; }
        public float Amount { get; set; }
        public int Type { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual invoice invoice { get; set; }
    }
}
