namespace BelvaVio.Database
{
    /// <summary>
    /// Project assignments of employees.
    /// </summary>
    public class VW_GetEmployeeWorkDetails
    {
        public int PME_ID { get; set; }
    }
}
