/*
 * Holds one employee qualification row; FromYear and ToYear are Nullable<int> with no check
 * between them, so either may be null.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewEmployeeQualification_Result
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string Qualification { get; set; }
        public string DESCRIPTION { get; set; }
        public string UniverSity { get; set; }
        public Nullable<int> FromYear { get; set; }
        public Nullable<int> ToYear { get; set; }
    }
}
