namespace BelvaVio.Database
{
    /// <summary>
    /// Leave registration row.
    /// </summary>
    public class LeaveRegisteration
    {
        public int ID { get; set; }
    }
}
