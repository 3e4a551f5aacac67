namespace Almuhasba.Models
{
    /// <summary>
    /// A subdivision of a category, named on purchase orders.
    /// </summary>
    public class sub_category
    {
    }
}
