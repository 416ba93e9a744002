namespace BelvaVio.Database
{
    /// <summary>
    /// Employees assigned to projects.
    /// </summary>
    public class VW_ProjectEmployeesData
    {
        public int PME_ID { get; set; }
    }
}
