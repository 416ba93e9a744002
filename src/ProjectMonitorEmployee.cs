/*
 * Records one employee placed on a project monitor entry, with a category, a start date, audit
 * fields and three nullable flags.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class ProjectMonitorEmployee
    {
        public int PME_ID { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public Nullable<int> Category { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        /// <summary>
        /// Each of the three flags is a nullable bool, so a reader must treat null apart from
        /// false, for example by testing == true.
        /// </summary>
        public Nullable<bool> attStatus { get; set; }
        public Nullable<bool> MobalizationStatus { get; set; }
        public Nullable<bool> ExtendProject { get; set; }
    }
}
