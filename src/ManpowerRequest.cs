/*
 * Describes one manpower request as settable properties with no logic. ManpowerRequestID and
 * CategoryID are the only plain ints, so a request always carries a category value, which is 0 if
 * never set. The strings and the other numbers can be null.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class ManpowerRequest
    {
        public int ManpowerRequestID { get; set; }
        public string JobTitle { get; set; }
        public int CategoryID { get; set; }
        public Nullable<int> ProjectID { get; set; }
        public Nullable<int> LocationID { get; set; }
        public Nullable<int> NoofPositions { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        public Nullable<int> RequestDepartment { get; set; }
        public string RequestedBy { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public Nullable<System.DateTime> ExpectedDate { get; set; }
        /// <summary>
        /// ProposedSalary is stored apart from the MinSalary and MaxSalary pair below. The class
        /// links none of the three, so each can be null or set on its own.
        /// </summary>
        public Nullable<decimal> ProposedSalary { get; set; }
        public string RequiredSkills { get; set; }
        public string Reasonfor { get; set; }
        public Nullable<int> status { get; set; }
        public string DepartmentApprovalBy { get; set; }
        public Nullable<System.DateTime> DepartmentApprovalDate { get; set; }
        /// <summary>
        /// Department approval has its own status, approver and date, kept separate from the
        /// general status field above.
        /// </summary>
        public Nullable<int> DepartmentApprovalStatus { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<decimal> MinSalary { get; set; }
        public Nullable<decimal> MaxSalary { get; set; }
    }
}
