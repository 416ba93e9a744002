namespace BelvaVio.Database
{
    /// <summary>
    /// Employee experience row.
    /// </summary>
    public class EmployeeExperience
    {
        public int ID { get; set; }
    }
}
