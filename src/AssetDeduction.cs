namespace BelvaVio.Database
{
    /// <summary>
    /// Asset deduction row.
    /// </summary>
    public class AssetDeduction
    {
        public int ID { get; set; }
    }
}
