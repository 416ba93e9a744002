/*
 * Holds one holiday row; HolidayDate is a required DateTime, while HolidayMonth and HolidayYear
 * are nullable ints that nothing here keeps equal to that date's month and year.
 */
namespace BelvaVio.Database
{
    using System;

    public class tbl_Holidays
    {
        public int ID { get; set; }
        public Nullable<int> HolidayMonth { get; set; }
        public Nullable<int> HolidayYear { get; set; }
        public System.DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
        public string Remarks { get; set; }
    }
}
