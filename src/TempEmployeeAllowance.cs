/*
 * Holds one allowance row in which AllowanceType is a Nullable<int> code, unlike the text
 * AllowanceType in SP_ViewEmployeeAllowance_Result.
 */
namespace BelvaVio.Database
{
    using System;

    public class TempEmployeeAllowance
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public Nullable<int> AllowanceType { get; set; }
        public Nullable<decimal> AllowanceAmount { get; set; }
    }
}
