namespace BelvaVio.Database
{
    /// <summary>
    /// Employee transfer row.
    /// </summary>
    public class EmployeeTransfer
    {
        public int ID { get; set; }
    }
}
