namespace BelvaVio.Database
{
    /// <summary>
    /// Lookup of employment types (Local, Overseas, Work Visit, Permanent).
    /// </summary>
    public class EmployeementType
    {
        public int EmployeementTypeID { get; set; }
        public string EmployeementTypeName { get; set; }
    }
}
