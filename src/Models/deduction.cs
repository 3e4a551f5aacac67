/*
 * A named integer deduction that belongs to one purchase_weight_calculate record, with an active
 * flag.
 */
namespace Almuhasba.Models
{
    public class deduction
    {
        public int Id { get; set; }
        public int Purchase_Weight_Calculate_Id { get; set; }
        public string Name { get; set; }
        public int Value { get; set; }
        public sbyte IsActive { get; set; }
    
        public virtual purchase_weight_calculate purchase_weight_calculate { get; set; }
    }
}
