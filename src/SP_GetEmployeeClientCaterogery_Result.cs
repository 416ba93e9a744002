/*
 * Carries one result row with an IqumaID string and an employee name.
 */
namespace BelvaVio.Database
{
    public class SP_GetEmployeeClientCaterogery_Result
    {
        public string IqumaID { get; set; }
        public string EmployeeName { get; set; }
    }
}
