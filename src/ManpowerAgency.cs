/*
 * Stores an agency's contact and audit details as plain properties. AgencyID is the only
 * non-nullable value; every other field is a string or a nullable date.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class ManpowerAgency
    {
        public int AgencyID { get; set; }
        public string AgencyName { get; set; }
        public string ContactPerson { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// This is one of three separate phone fields. None is required, and nothing here checks
        /// their format.
        /// </summary>
        public string AltrPhoneNumber { get; set; }
        public string LandNumber { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Local { get; set; }
        public string Address { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedOn { get; set; }
    }
}
