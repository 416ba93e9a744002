/*
 * Carries one employee row with category and employment type given both as IDs and as names, plus
 * an active flag and an agency name. It holds every field of SP_EmployeeAvailablity_Result.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_New_EmployeeAvailablity_Result
    {
        public int EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string CategoryName { get; set; }
        public int CategoryID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public int EmployeementTypeID { get; set; }
        public string EmployeementTypeName { get; set; }
        public string AgencyName { get; set; }
    }
}
