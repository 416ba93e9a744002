/*
 * Holds one project row that combines raw fields with their text forms. ProjectManager,
 * FinanceManager and SiteCoOrdinater are strings, while CustomerID and ProjectType are
 * Nullable<int>, and each has a matching name field such as ClientName or ProjectTypeName.
 * ProjectMonitorID is the only non-nullable field.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_View_ProjectMonitorInformation_Result
    {
        public int ProjectMonitorID { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public Nullable<int> CustomerID { get; set; }
        public Nullable<decimal> PurchaseOrderValue { get; set; }
        public string ProjectManager { get; set; }
        public string FinanceManager { get; set; }
        /// <summary>
        /// Start and end are separate Nullable&lt;DateTime&gt; values, and nothing here checks that
        /// the end comes after the start.
        /// </summary>
        public Nullable<System.DateTime> Project_StartDate { get; set; }
        public Nullable<System.DateTime> Project_EndDate { get; set; }
        public Nullable<int> ProjectType { get; set; }
        public string SiteCoOrdinater { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Latitude and Longitude are strings, so turning them into numbers must happen outside
        /// this class.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public Nullable<int> Project_Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string ProjectName { get; set; }
        public string ClientName { get; set; }
        public string ProjectManagerName { get; set; }
        public string SiteCoOrdinaterName { get; set; }
        public string LocationName { get; set; }
        public string ProjectTypeName { get; set; }
        public string FinanceManagerName { get; set; }
    }
}
