namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// PPE kit issued to an employee; Status tells whether it is assigned or returned.
    /// </summary>
    public class ApplicantPPEKit
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<int> Status { get; set; }
        public string SubmitedDocs { get; set; }
    }
}
