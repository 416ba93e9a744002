/*
 * Carries one result row that pairs an accommodation ID with an employee's number and name and the
 * building, flat and address text.
 */
namespace BelvaVio.Database
{
    public class SP_AccommodatioDetails_Result
    {
        public int AccommodationID { get; set; }
        public string EmployeeNo { get; set; }
        public string EmployeeName { get; set; }
        public string BuildingName { get; set; }
        public string FlatName { get; set; }
        public string AccommodationAddress { get; set; }
    }
}
