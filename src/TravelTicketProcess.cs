/*
 * Holds one travel ticket row for an applicant: route, arrival, buyer, agency, airline, amount and
 * passport number. ArrivalDate and ArrivalTime are kept apart as a Nullable<DateTime> and a
 * Nullable<TimeSpan>, so a reader must combine them for one moment.
 */
namespace BelvaVio.Database
{
    using System;

    public class TravelTicketProcess
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public string TicketNumber { get; set; }
        public string FromLocation { get; set; }
        public string ToLocation { get; set; }
        public Nullable<System.DateTime> ArrivalDate { get; set; }
        public Nullable<System.TimeSpan> ArrivalTime { get; set; }
        public string PurchasedBy { get; set; }
        public string TravelAgency { get; set; }
        public string AirlinesName { get; set; }
        public Nullable<decimal> TicketAmount { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string PassportNumber { get; set; }
    }
}
