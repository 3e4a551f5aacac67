namespace Almuhasba.Models
{
    /// <summary>
    /// A seller of commodities, named on purchase orders.
    /// </summary>
    public class supplier
    {
        public int Id { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Cnic { get; set; }
        public string Area { get; set; }
        public string Province { get; set; }
    }
}
