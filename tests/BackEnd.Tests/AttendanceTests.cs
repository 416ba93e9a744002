/*
 * Checks stored procedures for overtime, attendance reports, timesheets and a month's daily
 * headcount against rows each test adds through the Data helpers, which save at once. The database
 * is shared, so tests key their checks on fresh employee numbers, a random period or lower bounds
 * rather than on whole tables. Two tests call a procedure a second time to show that the later run
 * replaces what the earlier one wrote.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Attendance, overtime and timesheets.</summary>
[Collection("FSD")]
public class AttendanceTests
{
    /// <summary>
    /// Pads the given day values out to the procedure's 31 day arguments, so days[0] is day 1. It
    /// fixes the registrar, month, year and bonus so the test can check them on every row.
    /// </summary>
    private static int SaveOvertime(FSDEntities db, string employeeNo, params string[] days)
    {
        // Index i takes days[i] while it exists and null after that; for ("2", null, "3.5") this
        // gives day 1 = "2", day 2 = null, day 3 = "3.5" and nulls for days 4 to 31.
        var d = Enumerable.Range(0, 31).Select(i => i < days.Length ? days[i] : null).ToArray();
        return db.SP_AddEmployee_OT(employeeNo, "clerk", "March", 2026, d[0], d[1], d[2], d[3], d[4], d[5], d[6], d[7], d[8], d[9], d[10], d[11], d[12], d[13], d[14], d[15],
            d[16], d[17], d[18], d[19], d[20], d[21], d[22], d[23], d[24], d[25], d[26], d[27], d[28], d[29], d[30], "50");
    }

    [Fact]
    public void MonthOfOvertimeIsSavedAsOneRowADay()
    {
        using var db = new FSDEntities();
        var employeeNo = "E" + Data.Tag();
        // Only the two non-null days become rows, so the procedure returns 2.
        Assert.Equal(2, SaveOvertime(db, employeeNo, "2", null, "3.5"));
        var rows = db.EmployeeOverTimeRegistrations.Where(o => o.EmpNo == employeeNo).OrderBy(o => o.DayNo).ToList();
        Assert.Equal(new[] { (1, "2"), (3, "3.5") }, rows.Select(o => (o.DayNo.Value, o.OTHours)));
        Assert.All(rows, o => Assert.Equal(("clerk", "March", 2026, "50"), (o.RegBy, o.MonthName, o.YearName.Value, o.Bonus)));

        // Saving the same employee again returns 3 and leaves a single row, which matches the two
        // earlier rows being removed and one row written for day 1.
        Assert.Equal(2 + 1, SaveOvertime(db, employeeNo, "4"));
        Assert.Equal("4", db.EmployeeOverTimeRegistrations.Single(o => o.EmpNo == employeeNo).OTHours);
    }

    [Fact]
    public void AttendanceReportIsWrittenForThePeriod()
    {
        using var db = new FSDEntities();
        var employee = db.Employee();
        // A random start within 10000 days of 1990 keeps this period apart from reports left by
        // earlier runs.
        var start = new DateTime(1990, 1, 1).AddDays(Random.Shared.Next(10000));
        var end = start.AddDays(9);
        // Day 9.3125 falls at 07:30 on the period's last day and still counts, while day 19 lies
        // outside the period. Present days are therefore 0, 2 and 9.3125, and the only absent day
        // is 1, giving (3, 1).
        foreach (var (day, present) in new[] { (0, true), (1, false), (2, true), (9.3125, true), (19, true) })
        {
            // Add saves at once, so master.ID is set before the detail row points at it.
            var master = db.Add(new EmployeeAttendanceMaster { AttendanceDate = start.AddDays(day) });
            db.Add(new EmployeeAttendanceDetail { AttendanceMasterID = master.ID, EmployeeID = employee.EmployeeID, IsPresent = present });
        }
        var written = db.GET_ATTENDANCEREPORT(start, end);

        var reports = db.EmployeeAttendances.Where(r => r.StartDate == start && r.EndDate == end).ToList();
        Assert.Equal(reports.Count, written);
        var report = reports.Single(r => r.EmployeeID == employee.EmployeeID);
        Assert.Equal((3, 1), (report.PresentDays.Value, report.AbsentDays.Value));
        // A rerun reports twice the first count yet leaves one row per employee, so the period's
        // old rows are replaced rather than added to.
        Assert.Equal(2 * written, db.GET_ATTENDANCEREPORT(start, end));
        Assert.Single(db.EmployeeAttendances.Where(r => r.StartDate == start && r.EndDate == end && r.EmployeeID == employee.EmployeeID));
    }

    [Fact]
    public void WorkDataCoversTheAssignedDaysOfThePeriod()
    {
        using var db = new FSDEntities();
        var employee = db.Employee();
        var project = db.Project(end: new DateTime(2026, 2, 12));
        db.Assign(employee, project, new DateTime(2026, 2, 9));

        // The project ends on 12 February and the assignment starts on the 9th, so within 5 to 20
        // February only days 9 to 12 are worked: 4 rows.
        Assert.Equal(4, db.SP_EmployeeWorkData(new DateTime(2026, 2, 5), new DateTime(2026, 2, 20), employee.EmployeeID.ToString()));
        var days = db.EmployeeTimeSheets.Where(t => t.EmployeeID == employee.EmployeeID).OrderBy(t => t.WorkDate).ToList();
        Assert.Equal(new[] { 9, 10, 11, 12 }, days.Select(t => t.WorkDate.Value.Day));
        Assert.All(days, t => Assert.Equal(project.ProjectMonitorID, t.ProjectMonitorID));
    }

    [Fact]
    public void TimeSheetListsTheProjectsEmployeesOnTheDate()
    {
        using var db = new FSDEntities();
        var project = db.Project(end: new DateTime(2026, 3, 10));
        var early = db.Employee();
        var late = db.Employee();
        // attStatus changes after Add has already saved, so the SaveChanges below is what stores
        // it.
        db.Assign(early, project, new DateTime(2026, 3, 1)).attStatus = true;
        db.Assign(late, project, new DateTime(2026, 3, 20));
        db.Assign(db.Employee(), db.Project(), new DateTime(2026, 3, 1));
        db.SaveChanges();

        // At 10:00 on 10 March the project's last day still counts. The late employee starts on
        // the 20th and the third employee is on another project, which leaves one row.
        var sheet = db.SP_GetEmployeeTimeSheet(new DateTime(2026, 3, 10, 10, 0, 0), project.ProjectMonitorID).ToList();
        Assert.Equal((early.EmployeeNumber, true), (sheet.Single().EmployeeNumber, sheet.Single().attStatus.Value));
        // With no date, both of the project's employees are listed.
        Assert.Equal(2, db.SP_GetEmployeeTimeSheet(null, project.ProjectMonitorID).Count());
    }

    [Fact]
    public void MonthHasOneRowADayWithTheEmployeesAtWork()
    {
        using var db = new FSDEntities();
        var local = db.Employee("Local");
        var overseas = db.Employee("Overseas");
        var master = db.Add(new EmployeeAttendanceMaster { AttendanceDate = new DateTime(2023, 2, 14) });
        db.Add(new EmployeeAttendanceDetail { AttendanceMasterID = master.ID, EmployeeID = local.EmployeeID, IsPresent = true });
        db.Add(new EmployeeAttendanceDetail { AttendanceMasterID = master.ID, EmployeeID = overseas.EmployeeID, IsPresent = true });
        db.Add(new EmployeeAttendanceDetail { AttendanceMasterID = db.Add(new EmployeeAttendanceMaster { AttendanceDate = new DateTime(2023, 2, 15) }).ID, EmployeeID = local.EmployeeID, IsPresent = false });

        var days = db.SP_MonthEmployee(2, 2023).ToList();
        // Every day of February 2023 gets a row, even a day with no attendance.
        Assert.Equal(28, days.Count);
        Assert.Equal(Enumerable.Range(1, 28), days.Select(d => d.Day.Value));
        var day = days.Single(d => d.Dates == new DateTime(2023, 2, 14));
        // Other data may share 14 February, so only lower bounds hold for the counts.
        Assert.True(day.TotalEmployee >= 2 && day.LocalEmployee >= 1 && day.OverseasEmployee >= 1);
        Assert.Equal(day.TotalEmployee, day.LocalEmployee + day.OverseasEmployee);
        // 2024 is a leap year, giving 29 rows.
        Assert.Equal(29, db.SP_MonthEmployee(2, 2024).Count());
    }
}
