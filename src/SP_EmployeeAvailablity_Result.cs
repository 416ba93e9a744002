/*
 * Carries one result row with an employee's ID, number, full name and category name.
 */
namespace BelvaVio.Database
{
    public class SP_EmployeeAvailablity_Result
    {
        public int EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
    }
}
