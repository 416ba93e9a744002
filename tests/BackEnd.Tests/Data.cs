/*
 * Extension helpers that build test rows on FSDEntities. Each builder fills the required columns
 * with tagged, unique values and saves through Add, so keys generated by the database are ready
 * for the next row that refers to them. Employees, applicants and projects create their own
 * category, client and employment type as needed, and Assign links an employee to a project from a
 * start date.
 */
using BelvaVio.Database;

namespace BackEnd.Tests;

/// <summary>Rows the tests add through the sets of FSDEntities.</summary>
internal static class Data
{
    /// <summary>
    /// Twelve hex digits of a new GUID keep names apart across runs.
    /// </summary>
    public static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 12);

    /// <summary>
    /// Saves at once, which also writes any pending change on other tracked rows; tests rely on
    /// this to store properties set after a row was added.
    /// </summary>
    public static T Add<T>(this FSDEntities db, T row) where T : class
    {
        db.Set<T>().Add(row);
        db.SaveChanges();
        return row;
    }

    /// <summary>The employment type of that name (Local, Overseas, Work Visit, Permanent).</summary>
    public static int Type(this FSDEntities db, string name) =>
        db.EmployeementTypes.FirstOrDefault(t => t.EmployeementTypeName == name)?.EmployeementTypeID
        ?? db.Add(new EmployeementType { EmployeementTypeName = name }).EmployeementTypeID;

    /// <summary>A coded value of one SYSCODESD group, with a description of its own.</summary>
    public static int Code(this FSDEntities db, int group, string description)
    {
        // The next reference is one past the group's highest. The cast to int? lets Max return
        // null on an empty group, so the first code there is 1; references 1, 2 and 4 give 5.
        var next = (db.SYSCODESDs.Where(c => c.CODEM_ID == group).Max(c => (int?)c.CODE_REF) ?? 0) + 1;
        db.Add(new SYSCODESD { CODEM_ID = group, CODE_REF = next, DESCRIPTION = description, CREATED_BY = 1, CREATION_DATE = DateTime.Today });
        return next;
    }

    public static Category Category(this FSDEntities db) => db.Add(new Category { CategoryName = "category " + Tag() });

    /// <summary>
    /// Without a categoryID, each employee gets a new category of its own.
    /// </summary>
    public static Employee Employee(this FSDEntities db, string type = "Local", int? categoryID = null, bool active = true) => db.Add(new Employee
    {
        EmployeeNumber = "E" + Tag(), FullName = "employee " + Tag(), IqumaID = "I" + Tag(), IsActive = active,
        CategoryID = categoryID ?? db.Category().CategoryID, EmployeementTypeID = db.Type(type),
    });

    public static ApplicantCVRegistration Applicant(this FSDEntities db, string type = "Local") => db.Add(new ApplicantCVRegistration
    {
        FullName = "applicant " + Tag(), IqumaID = "I" + Tag(), EmployeementTypeID = db.Type(type), CategoryID = db.Category().CategoryID,
    });

    public static ProjectMonitorMaster Project(this FSDEntities db, DateTime? end = null) => db.Add(new ProjectMonitorMaster
    {
        ProjectName = "project " + Tag(), PurchaseOrderNumber = "PO" + Tag(), CustomerID = db.Add(new Client { ClientName = "client " + Tag() }).ClientID,
        Project_StartDate = new DateTime(2026, 1, 1), Project_EndDate = end,
    });

    /// <summary>
    /// The assignment copies the employee's CategoryID into its own Category column.
    /// </summary>
    public static ProjectMonitorEmployee Assign(this FSDEntities db, Employee employee, ProjectMonitorMaster project, DateTime start) => db.Add(new ProjectMonitorEmployee
    {
        EmployeeID = employee.EmployeeID, ProjectMonitorID = project.ProjectMonitorID, Category = employee.CategoryID, StartDate = start,
    });
}
