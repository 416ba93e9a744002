/*
 * Holds one request record naming an employment type, an agency, a category and a position count,
 * with request and expected dates, skills, a pay type, a salary range and a status. AgencyID and
 * ProjectMonitorID share names with the keys of ManpowerAgency and ProjectMonitorMaster.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class RFQ_ManpowerRequest
    {
        public int RFQ_ManpowerRequestID { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        public Nullable<int> AgencyID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public Nullable<int> NoOfPositions { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public Nullable<System.DateTime> ExpectedDate { get; set; }
        public string RequiredSkills { get; set; }
        public Nullable<int> SalaryPayType { get; set; }
        /// <summary>
        /// The minimum and maximum are separate nullable decimals, so setting one leaves the other
        /// null; for example, MinSalary can be 1500 while MaxSalary stays null.
        /// </summary>
        public Nullable<decimal> MinSalary { get; set; }
        public Nullable<decimal> MaxSalary { get; set; }
        public string RequestedBy { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string Remarks { get; set; }
        public Nullable<int> RFQ_Status { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
    }
}
