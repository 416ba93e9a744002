/*
 * Holds one medical check row for a candidate, with MedicalStatus as a Nullable<int> code next to
 * its text form MedicalStatusName, plus CandidateName.
 */
namespace BelvaVio.Database
{
    using System;

    public class SP_ViewVisaMedicalTest_Result
    {
        public int ID { get; set; }
        public Nullable<int> CandRegisterNo { get; set; }
        public string MedicalCheckupLocation { get; set; }
        /// <summary>
        /// An unset check date stays null rather than reading DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> MedicalCheckupDate { get; set; }
        public Nullable<int> MedicalStatus { get; set; }
        public string Remarks { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string CandidateName { get; set; }
        public string MedicalStatusName { get; set; }
    }
}
