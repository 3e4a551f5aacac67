namespace Almuhasba.Models
{
    /// <summary>
    /// An area that purchase orders come from.
    /// </summary>
    public class area
    {
    }
}
