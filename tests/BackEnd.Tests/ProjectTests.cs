/*
 * Checks project procedures and views: staffing needs against assignments, names resolved from
 * stored IDs, assignment listings by project and employee, and employee availability. Availability
 * is asked for by category or by a project's needed categories. Each test builds its own projects
 * and employees through the Data helpers. The availability checks treat an assignment's first day
 * and a project's last day as whole busy days.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Project monitoring, assignments and availability.</summary>
[Collection("FSD")]
public class ProjectTests
{
    [Fact]
    public void ProjectNeedsAreCountedAgainstAssignments()
    {
        using var db = new FSDEntities();
        var project = db.Project();
        var welders = db.Category();
        var fitters = db.Category();
        // Three need rows: 3 Overseas welders, 1 fitter of no type, and 2 Local welders.
        db.Add(new ProjectMonitorDetail { ProjectMonitorID = project.ProjectMonitorID, Category = welders.CategoryID, Quantity = 3, EmployeementTypeID = db.Type("Overseas") });
        db.Add(new ProjectMonitorDetail { ProjectMonitorID = project.ProjectMonitorID, Category = fitters.CategoryID, Quantity = 1 });
        db.Add(new ProjectMonitorDetail { ProjectMonitorID = project.ProjectMonitorID, Category = welders.CategoryID, Quantity = 2, EmployeementTypeID = db.Type("Local") });
        db.Assign(db.Employee(categoryID: welders.CategoryID), project, new DateTime(2026, 4, 1));
        // One Local and one Overseas welder are assigned, and no fitter.
        db.Assign(db.Employee("Overseas", welders.CategoryID), project, new DateTime(2026, 4, 2));

        var counts = db.SP_GetCouuntProjectEmployees(project.ProjectMonitorID).ToList();
        // Each need row is counted against assigned employees of its category and type, in the
        // order the rows were added: 1 of 3 Overseas welders, 0 of 1 fitter, 1 of 2 Local welders.
        Assert.Equal(new[] { (welders.CategoryName, 3, 1, "Overseas"), (fitters.CategoryName, 1, 0, null), (welders.CategoryName, 2, 1, "Local") },
            counts.Select(c => (c.CategoryName, c.Quantity, c.AssignedEmployees.Value, c.EmployeementTypeName)));
        var perCategory = db.EmployeeCountCategoryWise(project.ProjectMonitorID).Single();
        // Counting by category alone merges the two welders into one row of 2, and the fitters,
        // with no one assigned, are left out.
        Assert.Equal((welders.CategoryID, 2), (perCategory.Category.Value, perCategory.AssignedEmployees.Value));
        // A null project lists the needs of every project.
        Assert.Contains(db.SP_GetCouuntProjectEmployees(null), c => c.ProjectMonitorID == project.ProjectMonitorID);
    }

    [Fact]
    public void ProjectInformationResolvesItsNames()
    {
        using var db = new FSDEntities();
        var manager = db.Employee();
        var location = db.Add(new Location { LocationName = "Jubail" });
        var type = db.Add(new ProjectType { ProjectTypeName = "Shutdown" });
        var project = db.Project();
        // Manager and location are stored as ID text and the type as an ID. The procedure turns
        // all three into names, and the unset finance manager gives null.
        project.ProjectManager = manager.EmployeeID.ToString();
        project.Location = location.LocationID.ToString();
        project.ProjectType = type.ProjectTypeID;
        db.SaveChanges();

        var row = db.SP_View_ProjectMonitorInformation().Single(p => p.ProjectMonitorID == project.ProjectMonitorID);
        Assert.Equal((manager.FullName, "Jubail", "Shutdown", null), (row.ProjectManagerName, row.LocationName, row.ProjectTypeName, row.FinanceManagerName));
        Assert.Equal(db.Clients.Find(project.CustomerID).ClientName, row.ClientName);
        Assert.Single(db.VW_GetProjectMonitorData.Where(v => v.ProjectMonitorID == project.ProjectMonitorID));
    }

    [Fact]
    public void AssignmentsAreListedByProjectAndEmployee()
    {
        using var db = new FSDEntities();
        var project = db.Project();
        var first = db.Employee();
        var second = db.Employee();
        var assignment = db.Assign(first, project, new DateTime(2026, 5, 1));
        // Saved by the next Assign's SaveChanges.
        assignment.MobalizationStatus = true;
        db.Assign(second, project, new DateTime(2026, 5, 2));
        // The first employee's assignment on another project lets the project filters be tested.
        db.Assign(first, db.Project(), new DateTime(2026, 6, 1));

        // Only this project's assignments are listed, in the order they were made.
        Assert.Equal(new[] { first.EmployeeID, second.EmployeeID }, db.SP_GetPMEmployeeDetails(project.ProjectMonitorID).Select(e => e.EmployeeID.Value));
        // A null project returns both of the first employee's assignments.
        Assert.Equal(2, db.SP_GetEmployeeWorkDetails(null, first.EmployeeID).Count());
        Assert.Equal(assignment.PME_ID, db.SP_GetEmployeeWorkDetails(project.ProjectMonitorID, first.EmployeeID).Single().PME_ID);
        var mobilized = db.SP_EmployeeMobalizationData(project.ProjectMonitorID).First();
        // The mobilization date is the assignment's start as day/month/year text, shown with the
        // status set above.
        Assert.Equal((first.EmployeeNumber, "01/05/2026", true, project.ProjectName), (mobilized.EmployeeNumber, mobilized.MobilizationDates, mobilized.Status.Value, mobilized.ProjectName));
        Assert.True(db.VW_ProjectEmployeesData.Any(v => v.PME_ID == assignment.PME_ID));
    }

    [Fact]
    public void EmployeesFreeInAPeriodAreAvailable()
    {
        using var db = new FSDEntities();
        var category = db.Category();
        var busy = db.Employee(categoryID: category.CategoryID);
        var freeAfterProject = db.Employee(categoryID: category.CategoryID);
        var free = db.Employee(categoryID: category.CategoryID);
        var inactive = db.Employee(categoryID: category.CategoryID, active: false);
        var otherCategory = db.Employee();
        // This project has no end, so the employee is busy from 1 July on.
        db.Assign(busy, db.Project(), new DateTime(2026, 7, 1, 8, 0, 0));
        // This project ends on 31 July, which leaves the employee free from 1 August.
        db.Assign(freeAfterProject, db.Project(end: new DateTime(2026, 7, 31)), new DateTime(2026, 7, 1));

        var available = db.SP_EmployeeAvailablity(new DateTime(2026, 8, 1), new DateTime(2026, 8, 31), category.CategoryID).Select(e => e.EmployeeID).ToList();
        // The inactive employee and the employee of another category are left out.
        Assert.Equal(new[] { freeAfterProject.EmployeeID, free.EmployeeID }, available);
        // 15 to 20 July falls inside both projects.
        Assert.Equal(new[] { free.EmployeeID }, db.SP_EmployeeAvailablity(new DateTime(2026, 7, 15), new DateTime(2026, 7, 20), category.CategoryID).Select(e => e.EmployeeID));
        // With no category given, employees of every category can appear.
        Assert.Contains(db.SP_EmployeeAvailablity(new DateTime(2026, 8, 1), null, null), e => e.EmployeeID == otherCategory.EmployeeID);
        // Whole days: an assignment's first day and a project's last day are busy, whatever the time given.
        Assert.Equal(new[] { free.EmployeeID }, db.SP_EmployeeAvailablity(new DateTime(2026, 6, 1), new DateTime(2026, 7, 1), category.CategoryID).Select(e => e.EmployeeID));
        Assert.Equal(new[] { free.EmployeeID }, db.SP_EmployeeAvailablity(new DateTime(2026, 7, 31, 9, 0, 0), null, category.CategoryID).Select(e => e.EmployeeID));

        var needing = db.Project();
        // SP_New_EmployeeAvailablity takes its categories from this project's needs instead of
        // from a category ID.
        db.Add(new ProjectMonitorDetail { ProjectMonitorID = needing.ProjectMonitorID, Category = category.CategoryID, Quantity = 2 });
        var forProject = db.SP_New_EmployeeAvailablity(new DateTime(2026, 8, 1), new DateTime(2026, 8, 31), needing.ProjectMonitorID).ToList();
        Assert.Equal(new[] { freeAfterProject.EmployeeID, free.EmployeeID }, forProject.Select(e => e.EmployeeID));
        Assert.Equal(category.CategoryName, forProject[0].CategoryName);
        // A null project leaves the category open.
        Assert.Contains(db.SP_New_EmployeeAvailablity(new DateTime(2026, 8, 1), null, null), e => e.EmployeeID == otherCategory.EmployeeID);
        // 09:00 on 31 July is still the last day of freeAfterProject's project, so that employee
        // is excluded.
        Assert.Equal(new[] { free.EmployeeID }, db.SP_New_EmployeeAvailablity(new DateTime(2026, 7, 31, 9, 0, 0), new DateTime(2026, 8, 31), needing.ProjectMonitorID).Select(e => e.EmployeeID));

        var unassigned = db.VW_EmployeeNOTExistProject.Where(v => v.CategoryID == category.CategoryID).OrderBy(v => v.EmployeeID).Select(v => v.EmployeeID);
        // The view lists employees with no assignment, the inactive one included.
        Assert.Equal(new[] { free.EmployeeID, inactive.EmployeeID }, unassigned);
    }
}
