namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Onboarding of an applicant: joining date, project and what is required on arrival.
    /// </summary>
    public class EmployeeOnBoard
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public Nullable<System.DateTime> JoiningDate { get; set; }
        public Nullable<int> ProjectMonitorID { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<bool> AccomodationRequired { get; set; }
        public Nullable<bool> AirportTransportRequired { get; set; }
    }
}
