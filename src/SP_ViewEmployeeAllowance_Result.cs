/*
 * Holds one employee allowance row; AllowanceType is text here and AllowanceAmount is a
 * Nullable<decimal> that may be null.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewEmployeeAllowance_Result
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string AllowanceType { get; set; }
        public string DESCRIPTION { get; set; }
        public Nullable<decimal> AllowanceAmount { get; set; }
    }
}
