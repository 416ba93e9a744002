namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// A document of one type kept for an employee.
    /// </summary>
    public class EmployeesDcoument
    {
        public int ID { get; set; }
        public Nullable<int> EmployeeID { get; set; }
        public Nullable<int> DocumentTypeID { get; set; }
        public string DocumentPath { get; set; }
    }
}
