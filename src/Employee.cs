namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Employee record: every number and name shown for an employee comes from here. ApplicantID
    /// links the applicant it was hired from.
    /// </summary>
    public class Employee
    {
        public int EmployeeID { get; set; }
        public string EmployeeNumber { get; set; }
        public string FullName { get; set; }
        public string IqumaID { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public int CategoryID { get; set; }
        public int EmployeementTypeID { get; set; }
        public Nullable<int> AgencyID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
    }
}
