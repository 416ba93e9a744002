/*
 * Holds one employee accommodation row with building and room both as text and as Nullable<int>
 * IDs. CheckINDates and CheckOutDates are strings, so no date check or ordering applies to them
 * here.
 */
namespace BelvaVio.Database
{
    using System;

    public class VW_EmployeeAccommodation
    {
        public int EmployeeAcoommdationID { get; set; }
        public Nullable<int> AccommodationID { get; set; }
        public string BuildingnName { get; set; }
        public string RoomNumber { get; set; }
        public string RoomCategory { get; set; }
        public string EmployeeNumber { get; set; }
        public Nullable<bool> Status { get; set; }
        public Nullable<int> BuildingID { get; set; }
        public Nullable<int> RoomID { get; set; }
        public string CheckINDates { get; set; }
        public string CheckOutDates { get; set; }
        public string Remarks { get; set; }
        public string FullName { get; set; }
    }
}
