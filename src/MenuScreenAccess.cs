/*
 * Records one access entry tying a user role and an optional employee to a main module code and a
 * screen code.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class MenuScreenAccess
    {
        public int AccessID { get; set; }
        public int UserRoleID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public string MainModuleCode { get; set; }
        public int Screen_Code { get; set; }
        /// <summary>
        /// Status is a nullable bool, so null is a third state alongside true and false and must be
        /// handled when read.
        /// </summary>
        public Nullable<bool> Status { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string LastModifiedBy { get; set; }
        public Nullable<System.DateTime> LastModifiedDate { get; set; }
    }
}
