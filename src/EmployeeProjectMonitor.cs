namespace BelvaVio.Database
{
    /// <summary>
    /// Employee project monitor row.
    /// </summary>
    public class EmployeeProjectMonitor
    {
        public int ID { get; set; }
    }
}
