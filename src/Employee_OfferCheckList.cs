namespace BelvaVio.Database
{
    /// <summary>
    /// Offer checklist row.
    /// </summary>
    public class Employee_OfferCheckList
    {
        public int ID { get; set; }
    }
}
