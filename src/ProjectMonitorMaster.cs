/*
 * Holds the header of a project monitor entry: purchase order and its value, customer, managers,
 * start, end and actual dates, location, status and extension fields. It is plain data with no
 * logic.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class ProjectMonitorMaster
    {
        public int ProjectMonitorID { get; set; }
        /// <summary>
        /// The purchase order number is stored as text. ProjectMonitorDetail has a field of the
        /// same name alongside ProjectMonitorID.
        /// </summary>
        public string PurchaseOrderNumber { get; set; }
        public Nullable<int> CustomerID { get; set; }
        public Nullable<decimal> PurchaseOrderValue { get; set; }
        public string ProjectManager { get; set; }
        public string FinanceManager { get; set; }
        public Nullable<System.DateTime> Project_StartDate { get; set; }
        public Nullable<System.DateTime> Project_EndDate { get; set; }
        public Nullable<int> ProjectType { get; set; }
        public string SiteCoOrdinater { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Both coordinates are strings, so numeric use needs parsing first; for example,
        /// decimal.Parse on "24.7" gives 24.7.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public Nullable<int> Project_Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string ProjectName { get; set; }
        /// <summary>
        /// ProjectID is a string, separate from the integer ProjectMonitorID key above; the two are
        /// not the same value.
        /// </summary>
        public string ProjectID { get; set; }
        public Nullable<System.DateTime> ActualDate { get; set; }
        public Nullable<bool> ExtendProject { get; set; }
        public string ExtendRemarks { get; set; }
    }
}
