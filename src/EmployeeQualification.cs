namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Qualification of one employee; Qualification holds a code reference as text.
    /// </summary>
    public class EmployeeQualification
    {
        public int ID { get; set; }
        public string EmployeeNo { get; set; }
        public string Qualification { get; set; }
        public string UniverSity { get; set; }
        public Nullable<int> FromYear { get; set; }
        public Nullable<int> ToYear { get; set; }
    }
}
