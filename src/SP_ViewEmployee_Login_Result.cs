/*
 * Holds one employee login row; LoginStatus is a Nullable<bool>, so it can be true, false or null.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewEmployee_Login_Result
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string Password { get; set; }
        public Nullable<bool> LoginStatus { get; set; }
        public string EmployeeName { get; set; }
    }
}
