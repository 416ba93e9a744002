/*
 * Integration tests that seed recruitment rows through an FSDEntities context and check what the
 * database views and stored procedures return for them. Each test creates its own supplier,
 * agency, applicant, plan or request and then looks it up by its own ID, so rows left by other
 * tests do not matter. Dashboard counts are compared as differences between a read before and a
 * read after seeding. The "FSD" collection makes xUnit run these tests one after another rather
 * than in parallel with others in that collection.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Recruitment and applicants.</summary>
[Collection("FSD")]
public class RecruitmentTests
{
    [Fact]
    public void ApplicantIsListedWithItsInterviewPlanAndNames()
    {
        // Tags from Data.Tag() keep the supplier and agency names apart from rows created by
        // earlier runs.
        using var db = new FSDEntities();
        var supplier = db.Add(new Supplier { SupplierName = "supplier " + Data.Tag() });
        var agency = db.Add(new ManpowerAgency { AgencyName = "agency " + Data.Tag() });
        var applicant = db.Applicant();
        applicant.SupplierID = supplier.SupplierID;
        applicant.AgencyID = agency.AgencyID;
        applicant.Nationality = db.Code(1, "Indian");
        applicant.Religion = db.Code(2, "Hindu");
        var project = db.Project();
        // The applicant gets two plans, and the view must still yield one row. The later Status 2
        // plan of 9 May is the one reported, not the Status 1 plan of 1 May.
        db.Add(new InterviewPlan { ApplicantID = applicant.ApplicantID, Status = 1, InterviewDate = new DateTime(2026, 5, 1) });
        var plan = db.Add(new InterviewPlan { ApplicantID = applicant.ApplicantID, Status = 2, InterviewType = db.Code(3, "Technical"), InterviewDate = new DateTime(2026, 5, 9), ProjectMonitorID = project.ProjectMonitorID });

        var row = db.VW_Applicant_IneterviewPlan.Single(v => v.ApplicantID == applicant.ApplicantID);
        // InterviewDates is text in day/month/year order, so 9 May 2026 becomes "09/05/2026".
        Assert.Equal((plan.ID, "Technical", "09/05/2026", 2), (row.ID.Value, row.InterviewTypeName, row.InterviewDates, row.Status.Value));
        // The client name is reached through the project's CustomerID. "Local" comes from the
        // default employment type that db.Applicant() gives.
        Assert.Equal((agency.AgencyName, db.Clients.Find(project.CustomerID).ClientName, "Local"), (row.AgencyName, row.ClientName, row.EmployeementTypeName));

        // The procedure returns every applicant, so the rows are filtered to this applicant on the
        // client side.
        var details = db.SP_View_ApplicantDetails().Single(d => d.ApplicantID == applicant.ApplicantID);
        Assert.Equal((supplier.SupplierName, "Indian", "Hindu"), (details.SupplierName, details.NationalityName, details.ReligionName));
        Assert.Equal(db.Categories.Find(applicant.CategoryID).CategoryName, details.CategoryName);
    }

    [Fact]
    public void OlderProceduresNameTheApplicantCandRegisterNo()
    {
        using var db = new FSDEntities();
        var applicant = db.Applicant();
        applicant.FirstName = "First";
        applicant.Nationality = db.Code(1, "Filipino");
        var plan = db.Add(new InterviewPlan { ApplicantID = applicant.ApplicantID, InterviewType = db.Code(3, "HR"), InterviewTime = new TimeSpan(9, 15, 0) });

        // In this procedure the applicant ID is exposed as CandRegisterNo, so the lookup matches
        // on that column.
        var registered = db.SP_ViewCandidateRegister().Single(c => c.CandRegisterNo == applicant.ApplicantID);
        Assert.Equal(("First", "Filipino"), (registered.FirstName, registered.NationalityName));
        var interview = db.SP_ViewInterViewPlanDetails().Single(i => i.ID == plan.ID);
        // CandidateName is expected to equal the applicant's FullName, and the interview time
        // comes back unchanged as a TimeSpan.
        Assert.Equal((applicant.ApplicantID, applicant.FullName, "HR", new TimeSpan(9, 15, 0)), (interview.CandRegisterNo.Value, interview.CandidateName, interview.InterviewTypeName, interview.InterviewTime.Value));
    }

    [Fact]
    public void ApplicantWithoutAPlanIsStillListed()
    {
        using var db = new FSDEntities();
        var applicant = db.Applicant();
        // The view is expected to keep an applicant with no interview plan, with every plan column
        // left null.
        var row = db.VW_Applicant_IneterviewPlan.Single(v => v.ApplicantID == applicant.ApplicantID);
        Assert.Null(row.ID);
        Assert.Null(row.InterviewDates);
    }

    [Fact]
    public void RequestsAreListedByTheirEmploymentType()
    {
        using var db = new FSDEntities();
        // All three requests use the same category, so employment type is the only thing that
        // differs between them.
        var local = db.Add(new ManpowerRequest { CategoryID = 1, EmployeementTypeID = db.Type("Local") }).ManpowerRequestID;
        var overseas = db.Add(new ManpowerRequest { CategoryID = 1, EmployeementTypeID = db.Type("Overseas") }).ManpowerRequestID;
        var visit = db.Add(new ManpowerRequest { CategoryID = 1, EmployeementTypeID = db.Type("Work Visit") }).ManpowerRequestID;
        // Every query below is limited to these three IDs, which keeps requests made by other
        // tests out of the comparisons.
        var ids = new List<int> { local, overseas, visit };

        Assert.Equal(new[] { local }, db.VW_LocalManpowerDetails.Where(v => ids.Contains(v.ManpowerRequestID)).Select(v => v.ManpowerRequestID));
        Assert.Equal(new[] { overseas }, db.VW_OverseasManpowerDetails.Where(v => ids.Contains(v.ManpowerRequestID)).Select(v => v.ManpowerRequestID));
        Assert.Equal(new[] { visit }, db.VW_WorkVisitManpowerDetails.Where(v => ids.Contains(v.ManpowerRequestID)).Select(v => v.ManpowerRequestID));
        // The combined view lists all three types, so the count of matching rows is 3.
        Assert.Equal(3, db.VW_ViewManPowerRequest.Count(v => ids.Contains(v.ManpowerRequestID)));
    }

    [Fact]
    public void UploadNamesAndIDsTranslateBothWays()
    {
        using var db = new FSDEntities();
        var category = db.Category();
        var supplier = db.Add(new Supplier { SupplierName = "supplier " + Data.Tag() });
        var nationality = db.Code(1, "nationality " + Data.Tag());
        var religion = db.Code(2, "religion " + Data.Tag());

        // The arguments go in as IDs, and names come back. Passing null for religion gives a null
        // ReligionName, not a missing row.
        var names = db.SP_View_UploadApplicant(category.CategoryID, supplier.SupplierID, nationality, null).Single();
        Assert.Equal((category.CategoryName, supplier.SupplierName, null), (names.CategoryName, names.SupplierName, names.ReligionName));
        Assert.StartsWith("nationality ", names.NationalityName);

        // The reverse lookup takes the names found above. The religion text is read from
        // SYSCODESDs using group 2 and the religion code.
        var ids = db.SP_GetUploadExcelData(category.CategoryName, supplier.SupplierName, names.NationalityName, db.SYSCODESDs.Find(2, religion).DESCRIPTION).Single();
        Assert.Equal((category.CategoryID, supplier.SupplierID, nationality, religion), (ids.CategoryID, ids.SupplierID.Value, ids.NationalityID.Value, ids.ReligionID.Value));
        // An unknown category name produces no row at all, even when the supplier name is valid.
        Assert.Empty(db.SP_GetUploadExcelData("no such category", supplier.SupplierName, null, null).ToList());
    }

    [Fact]
    public void LocalApplicantInformationGathersEveryStage()
    {
        using var db = new FSDEntities();
        var applicant = db.Applicant();
        var passport = db.Add(new DocumentType { DocumentTypeName = "Passport" });
        var photo = db.Add(new DocumentType { DocumentTypeName = "Photo" });
        // Two documents are added so that SubmitedDocuments can be checked as a comma-separated
        // list.
        db.Add(new ApplicantDocument { ApplicantID = applicant.ApplicantID, DocumentTypeID = passport.DocumentTypeID });
        db.Add(new ApplicantDocument { ApplicantID = applicant.ApplicantID, DocumentTypeID = photo.DocumentTypeID });
        db.Add(new ApplicantSafetyOrientation { ApplicantID = applicant.ApplicantID, OrientationDate = new DateTime(2026, 6, 2), Status = 2 });
        db.Add(new ApplicantPlantID { ApplicantID = applicant.ApplicantID, PlantIDName = "PL-7" });
        var employee = db.Employee();
        employee.ApplicantID = applicant.ApplicantID;
        // The PPE kit is linked through the employee, not the applicant. Setting
        // employee.ApplicantID is what ties it back to this applicant.
        db.Add(new ApplicantPPEKit { EmployeeID = employee.EmployeeID, Status = db.Code(11, "kit " + Data.Tag()), SubmitedDocs = "helmet" });

        var row = db.SP_Local_All_ApplicantInformation(applicant.ApplicantID).Single();
        Assert.Equal(("Passport, Photo", "02/06/2026", "PL-7", employee.EmployeeNumber, "helmet"), (row.SubmitedDocuments, row.SafetyOrientationDates, row.PlantIDName, row.EmployeeNumber, row.SubmitedDocs));
        Assert.StartsWith("kit ", row.PPEKit);
        var kit = db.VW_ApplicantPPEKitDetails.Single(v => v.EmployeeID == employee.EmployeeID);
        Assert.Equal((employee.EmployeeNumber, "Local", "helmet"), (kit.EmployeeNumber, kit.EmployeementTypeName, kit.SubmitedDocs));
        // An applicant created as "Overseas" gets no row from the local procedure.
        Assert.Empty(db.SP_Local_All_ApplicantInformation(db.Applicant("Overseas").ApplicantID).ToList());
    }

    [Fact]
    public void LocalDashboardCountsEachStage()
    {
        using var db = new FSDEntities();
        // Other tests add rows too, so only the change between the two dashboard reads is
        // asserted.
        var before = db.SP_Local_Dashboard().Single();
        var selected = db.Applicant();
        selected.Status = 2;
        var pending = db.Applicant();
        // This overseas applicant is the control case: it should leave the local counts unchanged.
        db.Applicant("Overseas");
        db.Add(new InterviewPlan { ApplicantID = selected.ApplicantID, Status = 2 });
        // This plan has no Status and is expected to count as a pending interview.
        db.Add(new InterviewPlan { ApplicantID = pending.ApplicantID });
        db.Add(new ApplicantPlantID { ApplicantID = pending.ApplicantID, Status = 1 });
        // A kit with Status 2 is expected to raise ReturnPPEKit and leave AssignedPPEKit
        // unchanged.
        db.Add(new ApplicantPPEKit { EmployeeID = db.Employee().EmployeeID, Status = 2 });
        // SaveChanges writes pending edits, such as selected.Status, before the second dashboard
        // read.
        db.SaveChanges();

        var after = db.SP_Local_Dashboard().Single();
        // Three applicants are created, yet TotalApplicants rises by only 2. The overseas
        // applicant is not counted, and the status 2 applicant counts as selected rather than
        // pending.
        Assert.Equal((2, 1, 1), (after.TotalApplicants - before.TotalApplicants, after.TotalPendingLocalApplicants - before.TotalPendingLocalApplicants, after.TotalSelectedLocalApplicants - before.TotalSelectedLocalApplicants));
        Assert.Equal((1, 1), (after.PendingInterviews - before.PendingInterviews, after.SelectedInterviews - before.SelectedInterviews));
        Assert.Equal((1, 0, 1, 0), (after.PendingPlantID - before.PendingPlantID, after.SelectPlantID - before.SelectPlantID, after.ReturnPPEKit - before.ReturnPPEKit, after.AssignedPPEKit - before.AssignedPPEKit));
    }
}
