/*
 * Carries one job notification as plain settable properties with no behavior. The integer fields
 * are nullable, so a missing value reads as null rather than zero.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class JobNotification
    {
        public int ID { get; set; }
        public string RefID { get; set; }
        public Nullable<int> Department { get; set; }
        public Nullable<int> Designation { get; set; }
        public string EmployeementType { get; set; }
        public string RequestBy { get; set; }
        public Nullable<System.DateTime> RequestedDate { get; set; }
        public Nullable<int> Status { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        /// <summary>
        /// Null here means no count was given, which is not the same as an opening count of 0.
        /// </summary>
        public Nullable<int> Openings { get; set; }
    }
}
