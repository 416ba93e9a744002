namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Self-service login of an employee, by employee number.
    /// </summary>
    public class Employee_Login
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string Password { get; set; }
        public Nullable<bool> LoginStatus { get; set; }
    }
}
