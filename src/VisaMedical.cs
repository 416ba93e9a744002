/*
 * Holds one medical check row keyed by ID and carrying ApplicantID, with location, date, a
 * Nullable<int> MedicalStatus and remarks. MedicalIssued is a separate Nullable<bool>, so the
 * status code and the issued flag are stored independently.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class VisaMedical
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public string MedicalCheckupLocation { get; set; }
        public Nullable<System.DateTime> MedicalCheckupDate { get; set; }
        public Nullable<int> MedicalStatus { get; set; }
        public string Remarks { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<bool> MedicalIssued { get; set; }
    }
}
