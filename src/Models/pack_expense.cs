/*
 * A float expense for a packed product and a contractor. It has no Id and no navigation
 * properties.
 */
namespace Almuhasba.Models
{
    public class pack_expense
    {
        public int Product_After_Pack_Id { get; set; }
        public int Contractor_Id { get; set; }
        public float Expense { get; set; }
    }
}
