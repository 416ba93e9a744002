/*
 * Row shape of a pre-interview listing, keyed by ID.
 */
namespace BelvaVio.Database
{
    /// <summary>
    /// Pre-interviews.
    /// </summary>
    public class VW_PreInterView_Details
    {
        public int ID { get; set; }
    }
}
