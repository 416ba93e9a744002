// Opens FSDEntities, adds a few rows through its sets, then prints a view and a procedure's result
// computed from them.
using BelvaVio.Database;

// Disposed when the top-level statements end.
using var db = new FSDEntities();
var category = db.Categories.Add(new Category { CategoryName = "Welder" });
// Reuses an existing "Local" row, so reruns add no duplicate; Add runs only when FirstOrDefault
// returns null.
var local = db.EmployeementTypes.FirstOrDefault(t => t.EmployeementTypeName == "Local")
    ?? db.EmployeementTypes.Add(new EmployeementType { EmployeementTypeName = "Local" });
var client = db.Clients.Add(new Client { ClientName = "Gulf Refining" });
// Saved first because the rows added next read CategoryID, EmployeementTypeID and ClientID from
// these objects.
db.SaveChanges();

var ahmed = db.Employees.Add(new Employee { EmployeeNumber = "E-1001", FullName = "Ahmed Khan", IsActive = true, CategoryID = category.CategoryID, EmployeementTypeID = local.EmployeementTypeID });
var ravi = db.Employees.Add(new Employee { EmployeeNumber = "E-1002", FullName = "Ravi Nair", IsActive = true, CategoryID = category.CategoryID, EmployeementTypeID = local.EmployeementTypeID });
var project = db.ProjectMonitorMasters.Add(new ProjectMonitorMaster { ProjectName = "Refinery shutdown", PurchaseOrderNumber = "PO-77", CustomerID = client.ClientID });
// Saved again so the assignment below can read the new ProjectMonitorID and EmployeeID.
db.SaveChanges();
// Only Ahmed gets an assignment row; the listing's "(no project)" text covers rows whose
// ClientName is null.
db.ProjectMonitorEmployees.Add(new ProjectMonitorEmployee { ProjectMonitorID = project.ProjectMonitorID, EmployeeID = ahmed.EmployeeID, Category = category.CategoryID, StartDate = DateTime.Today });
db.SaveChanges();

Console.WriteLine("VW_EmployeeInformation1:");
// Limits output to the two new employees, in EmployeeID order so the lines come out in a fixed
// order.
foreach (var e in db.VW_EmployeeInformation1.Where(v => v.EmployeeID == ahmed.EmployeeID || v.EmployeeID == ravi.EmployeeID).OrderBy(v => v.EmployeeID))
    Console.WriteLine($"  {e.EmployeeNumber}  {e.FullName,-12} {e.CategoryName,-8} {e.EmployeementTypeName,-6} {e.ClientName ?? "(no project)"} {e.PurchaseOrderNumber}");

// Single throws unless the procedure returns exactly one row.
var dashboard = db.SP_HomeDashboard().Single();
Console.WriteLine("SP_HomeDashboard:");
Console.WriteLine($"  projects {dashboard.ProjectMonitor}, active {dashboard.ActiveEmployees}, inactive {dashboard.InActiveEmployees}, local {dashboard.LocalEmployees}, overseas {dashboard.OverseasEmployees}, permanent {dashboard.PerminentEmployees}, users with access {dashboard.UserAccess}");
