/*
 * Checks employee views and procedures that join an employee with its agency, category, client,
 * project, coded values and login, plus the home dashboard counts. Rows are added through the Data
 * helpers. A property changed after its row is saved is written by the next helper call's
 * SaveChanges. The dashboard test compares counts before and after its own rows, because the
 * shared database holds others.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Employees, self-service and the home dashboard.</summary>
[Collection("FSD")]
public class EmployeeTests
{
    [Fact]
    public void EmployeeIsShownWithAgencyCategoryAndProject()
    {
        using var db = new FSDEntities();
        var agency = db.Add(new ManpowerAgency { AgencyName = "agency " + Data.Tag() });
        var employee = db.Employee("Overseas");
        // Not saved here; the SaveChanges inside the next db.Project call writes it.
        employee.AgencyID = agency.AgencyID;
        var earlier = db.Project();
        var project = db.Project();
        db.Assign(employee, earlier, new DateTime(2026, 1, 1));
        // The view gives one row for the employee, showing the later 1 February assignment rather
        // than the January one.
        db.Assign(employee, project, new DateTime(2026, 2, 1));

        var row = db.VW_EmployeeInformation1.Single(v => v.EmployeeID == employee.EmployeeID);
        Assert.Equal((agency.AgencyName, "Overseas", project.ProjectMonitorID, project.PurchaseOrderNumber), (row.AgencyName, row.EmployeementTypeName, row.ProjectMonitorID.Value, row.PurchaseOrderNumber));
        Assert.Equal(db.Clients.Find(project.CustomerID).ClientName, row.ClientName);

        var details = db.SP_GetEmployeeDetails(employee.EmployeeID).Single();
        Assert.Equal((employee.FullName, row.CategoryName, row.ClientName), (details.FullName, details.CategoryName, details.ClientName));
        // A null ID lists every employee, this one included.
        var all = db.SP_GetEmployeeDetails(null).ToList();
        Assert.Contains(all, d => d.EmployeeID == employee.EmployeeID);
        Assert.True(all.Count > 1);
    }

    [Fact]
    public void SelfServiceRowsAreForTheGivenEmployeeNumberWithNames()
    {
        using var db = new FSDEntities();
        var employee = db.Employee();
        var other = db.Employee();
        // Allowance types, banks, branches and qualifications are stored as references in code
        // groups 6 to 9, and the procedures return their descriptions.
        var housing = db.Code(6, "Housing");
        db.Add(new EmployeeAllowance { EmployeeNo = employee.EmployeeNumber, AllowanceType = housing, AllowanceAmount = 250.75m });
        // The other employee's allowance must not appear among this employee's rows.
        db.Add(new EmployeeAllowance { EmployeeNo = other.EmployeeNumber, AllowanceType = housing, AllowanceAmount = 1 });
        db.Add(new EmployeeBankDetail { EmployeeNo = employee.EmployeeNumber, BankName = db.Code(7, "First Bank").ToString(), BankBranch = db.Code(8, "Main Street").ToString(), AccountNumber = "AC1" });
        db.Add(new EmployeeQualification { EmployeeNo = employee.EmployeeNumber, Qualification = db.Code(9, "Diploma").ToString(), FromYear = 2010, ToYear = 2012 });
        var login = db.Add(new Employee_Login { EmployeeNo = employee.EmployeeNumber, Password = "secret", LoginStatus = true });

        var allowance = db.SP_ViewEmployeeAllowance(employee.EmployeeNumber).Single();
        Assert.Equal((housing.ToString(), "Housing", 250.75m), (allowance.AllowanceType, allowance.DESCRIPTION, allowance.AllowanceAmount.Value));
        var bank = db.SP_ViewEmployeeBankDetails(employee.EmployeeNumber).Single();
        Assert.Equal(("First Bank", "Main Street", "AC1"), (bank.BankNameData, bank.BankBranchName, bank.AccountNumber));
        Assert.Equal("Diploma", db.SP_ViewEmployeeQualification(employee.EmployeeNumber).Single().DESCRIPTION);
        Assert.Equal(employee.FullName, db.SP_ViewEmployee_Login().Single(l => l.ID == login.ID).EmployeeName);
        Assert.Empty(db.SP_ViewEmployeeBankDetails(other.EmployeeNumber).ToList());
        // Unlike SP_GetEmployeeDetails, this procedure returns nothing for a null employee number.
        Assert.Empty(db.SP_ViewEmployeeAllowance(null).ToList());
    }

    [Fact]
    public void ClientEmployeesAreFoundByTheClientID()
    {
        using var db = new FSDEntities();
        var project = db.Project();
        var onProject = db.Employee();
        db.Assign(onProject, project, new DateTime(2026, 3, 1));
        // A second employee, on another project with its own client, must not appear.
        db.Assign(db.Employee(), db.Project(), new DateTime(2026, 3, 1));

        // The client ID is passed as a string; "-1" matches no client and gives no rows.
        var rows = db.SP_GetEmployeeClientCaterogery(project.CustomerID.ToString()).ToList();
        Assert.Equal((onProject.IqumaID, onProject.FullName), (rows.Single().IqumaID, rows.Single().EmployeeName));
        Assert.Empty(db.SP_GetEmployeeClientCaterogery("-1").ToList());
    }

    [Fact]
    public void EndOfServiceAndDocumentsAreShownWithNames()
    {
        using var db = new FSDEntities();
        var employee = db.Employee();
        var resigned = db.Add(new EndService { EndServiceName = "Resignation" });
        var end = db.Add(new Employee_EndService { EmployeeID = employee.EmployeeID, EndServiceID = resigned.EndServiceID, LastDateWork = new DateTime(2026, 10, 31), Reason = "moving" });
        var passport = db.Add(new DocumentType { DocumentTypeName = "Passport" });
        var document = db.Add(new EmployeesDcoument { EmployeeID = employee.EmployeeID, DocumentTypeID = passport.DocumentTypeID, DocumentPath = "docs/p.pdf" });

        var ended = db.VW_EmployeeEndService.Single(v => v.ID == end.ID);
        // The last working day comes back as day/month/year text, and the unset stop-salary date
        // comes back as null.
        Assert.Equal(("Resignation", "31/10/2026", null, employee.EmployeeNumber), (ended.EndServiceName, ended.LastDateWorks, ended.StopSalaryDates, ended.EmployeeNumber));
        var kept = db.VW_EmployeeDocumentData.Single(v => v.ID == document.ID);
        // The employment type name is the Employee helper's default, Local.
        Assert.Equal(("Passport", "docs/p.pdf", employee.FullName, "Local"), (kept.DocumentTypeName, kept.DocumentPath, kept.FullName, kept.EmployeementTypeName));
    }

    [Fact]
    public void HomeDashboardCountsProjectsEmployeesAndUsers()
    {
        using var db = new FSDEntities();
        // Only the change from this snapshot is checked, because other rows already exist.
        var before = db.SP_HomeDashboard().Single();
        db.Project();
        db.Employee("Local");
        db.Employee("Overseas", active: false);
        db.Employee("Permanent");
        var role = db.Add(new UserRole());
        db.Add(new User { UserRoleID = role.UserRoleID });
        db.Add(new User { UserRoleID = db.Add(new UserRole()).UserRoleID });
        // Only the first role gets screen access, so adding two users raises UserAccess by one.
        db.Add(new MenuScreenAccess { UserRoleID = role.UserRoleID, Screen_Code = 1, Status = true });

        var after = db.SP_HomeDashboard().Single();
        // The Local and Permanent employees are active and the Overseas one is not: active rises
        // by 2 and inactive by 1.
        Assert.Equal((1, 2, 1), (after.ProjectMonitor - before.ProjectMonitor, after.ActiveEmployees - before.ActiveEmployees, after.InActiveEmployees - before.InActiveEmployees));
        // Each employment type counts its employee whether active or not, so the inactive Overseas
        // employee still adds one.
        Assert.Equal((1, 1, 1, 1), (after.LocalEmployees - before.LocalEmployees, after.OverseasEmployees - before.OverseasEmployees, after.PerminentEmployees - before.PerminentEmployees, after.UserAccess - before.UserAccess));
    }
}
