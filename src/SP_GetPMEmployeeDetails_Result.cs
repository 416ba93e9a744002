/*
 * Carries one row with a nullable employee ID and the employee's number, name and category.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_GetPMEmployeeDetails_Result
    {
        public Nullable<int> EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
    }
}
