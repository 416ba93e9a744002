namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Allowance of one employee; AllowanceType is a code ID.
    /// </summary>
    public class EmployeeAllowance
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public Nullable<int> AllowanceType { get; set; }
        public Nullable<decimal> AllowanceAmount { get; set; }
    }
}
