namespace BelvaVio.Database
{
    /// <summary>
    /// Department lookup.
    /// </summary>
    public class Department
    {
        public int DepartmentID { get; set; }
    }
}
