namespace BelvaVio.Database
{
    /// <summary>
    /// Employee ID renewal row.
    /// </summary>
    public class Emp_IDRenewal
    {
        public int ID { get; set; }
    }
}
