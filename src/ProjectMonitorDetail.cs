/*
 * Holds one line of a project entry with a category, quantity, employment type, pay type and
 * price. Its ProjectMonitorID and PurchaseOrderNumber share names with fields of
 * ProjectMonitorMaster.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class ProjectMonitorDetail
    {
        public int PMD_ID { get; set; }
        public int ProjectMonitorID { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public int Category { get; set; }
        /// <summary>
        /// Category and Quantity are plain ints, so an unset row reads 0 rather than null.
        /// </summary>
        public int Quantity { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<int> EmployeementTypeID { get; set; }
        public Nullable<int> PayTypeID { get; set; }
        public Nullable<decimal> Price { get; set; }
    }
}
