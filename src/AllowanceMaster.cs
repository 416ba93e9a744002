namespace BelvaVio.Database
{
    /// <summary>
    /// Allowance master row.
    /// </summary>
    public class AllowanceMaster
    {
        public int ID { get; set; }
    }
}
