namespace Almuhasba.Models
{
    /// <summary>
    /// A payment that bookings reference.
    /// </summary>
    public class payment
    {
    }
}
