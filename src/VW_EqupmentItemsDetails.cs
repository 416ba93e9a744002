namespace BelvaVio.Database
{
    /// <summary>
    /// Equipment items.
    /// </summary>
    public class VW_EqupmentItemsDetails
    {
        public int Equipment_ItemID { get; set; }
    }
}
