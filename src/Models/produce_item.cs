namespace Almuhasba.Models
{
    /// <summary>
    /// An item that commodity outputs produce.
    /// </summary>
    public class produce_item
    {
    }
}
