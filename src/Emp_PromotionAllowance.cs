namespace BelvaVio.Database
{
    /// <summary>
    /// Promotion allowance row.
    /// </summary>
    public class Emp_PromotionAllowance
    {
        public int ID { get; set; }
    }
}
