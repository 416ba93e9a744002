namespace BelvaVio.Database
{
    /// <summary>
    /// Promotion header row.
    /// </summary>
    public class Emp_PromotionMaster
    {
        public int ID { get; set; }
    }
}
