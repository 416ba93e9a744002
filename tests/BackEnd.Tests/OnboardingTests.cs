/*
 * Walks overseas and local applicants through offer, medical, visa, ticket, onboarding and
 * accommodation rows. It then checks that the combined procedure, the stage views, the onboarding
 * listings and the overseas dashboard reflect them. Dates come back as day/month/year text. The
 * dashboard is checked as a difference from a snapshot, because the database is shared.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Overseas onboarding, from the offer to the first day.</summary>
[Collection("FSD")]
public class OnboardingTests
{
    [Fact]
    public void OverseasApplicantRowCoversEveryStage()
    {
        using var db = new FSDEntities();
        var applicant = db.Applicant("Overseas");
        var project = db.Project();
        // The interview row carries the project whose name appears in the applicant row.
        db.Add(new InterviewPlan { ApplicantID = applicant.ApplicantID, Status = 2, ProjectMonitorID = project.ProjectMonitorID });
        var offer = db.Add(new EmployeeOfferDetail { ApplicantID = applicant.ApplicantID, OfferLetterNo = "OL-1", OfferStatus = 2, OfferDate = new DateTime(2026, 7, 1), BasicSalary = 900, TotalSalary = 1100 });
        // The code's description is tagged to stay unique, so only its prefix is checked.
        db.Add(new VisaMedical { ApplicantID = applicant.ApplicantID, MedicalStatus = db.Code(5, "FIT " + Data.Tag()) });
        db.Add(new VisaProcess { ApplicantID = applicant.ApplicantID, VisaNumber = "V-9", VisaType = "Work" });
        db.Add(new TravelTicketProcess { ApplicantID = applicant.ApplicantID, TicketNumber = "T-3", AirlinesName = "Air", FromLocation = "COK", ToLocation = "DMM" });
        db.Add(new EmployeeOnBoard { ApplicantID = applicant.ApplicantID, JoiningDate = new DateTime(2026, 8, 3), AirportTransportRequired = true });
        var employee = db.Employee("Overseas");
        // Saved by the next Add's SaveChanges; this link supplies the employee number shown in the
        // row.
        employee.ApplicantID = applicant.ApplicantID;
        var building = db.Add(new Building { BuildingnName = "Block " + Data.Tag() });
        var stay = db.Add(new Accommodation { BuildingID = building.BuildingID, Status = true, IsActive = true });
        // The accommodation name is reached through this link, then its Accommodation row, then
        // the building.
        db.Add(new EmployeeAcoommdation { EmployeeID = employee.EmployeeID, AccommodationID = stay.AccommodationID });

        var row = db.SP_Overseas_All_ApplicantInformation(applicant.ApplicantID).Single();
        Assert.Equal(("OL-1", "01/07/2026", "V-9", "T-3", "DMM"), (row.OfferLetterNo, row.OfferDate, row.VisaNumber, row.TicketNumber, row.ToLocation));
        // AirportTransportRequired set to true comes back as "Yes".
        Assert.Equal(("Yes", building.BuildingnName, "03/08/2026", employee.EmployeeNumber, project.ProjectName), (row.AirportTransport, row.Accomodation, row.JoiningDate, row.EmployeeNumber, row.ProjectName));
        Assert.StartsWith("FIT ", row.MedicalStatusName);

        var view = db.VW_EmployeeOfferDetails.Single(v => v.ID == offer.ID);
        Assert.Equal((applicant.FullName, 1100m), (view.FullName, view.TotalSalary.Value));
    }

    [Fact]
    public void OverseasApplicantsMoveThroughTheStageViews()
    {
        using var db = new FSDEntities();
        var overseas = db.Applicant("Overseas").ApplicantID;
        var local = db.Applicant("Local").ApplicantID;
        var ids = new List<int> { overseas, local };
        // Restricts a view to this test's two applicants and passes only when the overseas one
        // alone is listed.
        bool Listed(IQueryable<int> view) => view.Where(ids.Contains).ToList().SequenceEqual(new[] { overseas });

        foreach (var id in ids) db.InterviewPlans.Add(new InterviewPlan { ApplicantID = id, Status = 2 });
        db.SaveChanges();
        Assert.True(Listed(db.VW_JobOffer_OverseasApplicant.Select(v => v.ApplicantID)));
        // After only an interview, neither applicant has reached the visa medical stage.
        Assert.Empty(db.VW_VisaMedical_OverseasApplicant.Where(v => ids.Contains(v.ApplicantID)));

        foreach (var id in ids) db.EmployeeOfferDetails.Add(new EmployeeOfferDetail { ApplicantID = id, OfferStatus = 2 });
        foreach (var id in ids) db.TravelTicketProcesses.Add(new TravelTicketProcess { ApplicantID = id });
        foreach (var id in ids) db.EmployeeOnBoards.Add(new EmployeeOnBoard { ApplicantID = id });
        // One SaveChanges stores the offer, ticket and onboarding rows for both applicants
        // together.
        db.SaveChanges();
        Assert.True(Listed(db.VW_VisaMedical_OverseasApplicant.Select(v => v.ApplicantID)));
        Assert.True(Listed(db.VW_OnBoardChecklist_Overseas.Select(v => v.ApplicantID)));
        Assert.True(Listed(db.VW_EmployeeOnBoarding_Overseas.Select(v => v.ApplicantID)));
    }

    [Fact]
    public void OnboardingIsListedForOneApplicantOrAll()
    {
        using var db = new FSDEntities();
        var first = db.Applicant("Overseas");
        var second = db.Applicant("Local");
        db.Add(new EmployeeOfferDetail { ApplicantID = first.ApplicantID, OfferLetterNo = "OL-A", TotalSalary = 500 });
        db.Add(new EmployeeOfferDetail { ApplicantID = second.ApplicantID, OfferLetterNo = "OL-B" });
        db.Add(new VisaProcess { ApplicantID = first.ApplicantID, VisaNumber = "V-1" });
        db.Add(new EmployeeOnBoard { ApplicantID = second.ApplicantID, JoiningDate = new DateTime(2026, 9, 1), AccomodationRequired = true });

        var one = db.SP_View_EmployeeOnBoarding(first.ApplicantID).Single();
        // A visa row gives VisaStatus 1; the second applicant, who has no visa row, gets null.
        Assert.Equal(("OL-A", 500m, "V-1", 1), (one.OfferLetterNo, one.TotalSalary.Value, one.VisaNumber, one.VisaStatus.Value));
        // A null ID lists the onboarding rows of all applicants.
        var all = db.SP_View_EmployeeOnBoarding(null).ToList();
        Assert.Contains(all, r => r.ApplicantID == first.ApplicantID);
        Assert.True(all.Single(r => r.ApplicantID == second.ApplicantID).AccomodationRequired);
        Assert.Null(all.Single(r => r.ApplicantID == second.ApplicantID).VisaStatus);

        var onboarding = db.VW_EmployeeOnBoarding.Single(v => v.ApplicantID == second.ApplicantID);
        // EmployeeOnBoarding is true when an onboarding row exists and false otherwise, as for the
        // first applicant.
        Assert.Equal((true, "01/09/2026", "OL-B"), (onboarding.EmployeeOnBoarding.Value, onboarding.JoiningDate, onboarding.OfferLetterNo));
        Assert.False(db.VW_EmployeeOnBoarding.Single(v => v.ApplicantID == first.ApplicantID).EmployeeOnBoarding);

        // Only the local applicant appears, with its joining date; asking for the overseas
        // applicant by ID returns nothing.
        var letters = db.SP_LocalOfferLetterReport(null).ToList();
        Assert.Contains(letters, r => r.ApplicantID == second.ApplicantID && r.JoiningDate == new DateTime(2026, 9, 1));
        Assert.DoesNotContain(letters, r => r.ApplicantID == first.ApplicantID);
        Assert.Empty(db.SP_LocalOfferLetterReport(first.ApplicantID).ToList());
    }

    [Fact]
    public void MedicalStatusIsNamedAndCountedOnTheDashboard()
    {
        using var db = new FSDEntities();
        // Counts are compared with this snapshot because the shared database holds other
        // applicants.
        var before = db.SP_Overseas_Dashboard().Single();
        var fit = db.Applicant("Overseas");
        var unfit = db.Applicant("Overseas");
        var local = db.Applicant("Local");
        var medical = db.Add(new VisaMedical { ApplicantID = fit.ApplicantID, MedicalStatus = 1 });
        db.Add(new VisaMedical { ApplicantID = unfit.ApplicantID, MedicalStatus = 2 });
        // The local applicant is also marked 1, yet MedicalFIT rises by only one, from the
        // overseas applicant.
        db.Add(new VisaMedical { ApplicantID = local.ApplicantID, MedicalStatus = 1 });
        db.Add(new EmployeeOfferDetail { ApplicantID = fit.ApplicantID, OfferStatus = 2 });
        // The offer with no status counts as pending, and the one with status 2 counts as
        // selected.
        db.Add(new EmployeeOfferDetail { ApplicantID = unfit.ApplicantID });

        var after = db.SP_Overseas_Dashboard().Single();
        Assert.Equal((2, 2, 1, 1, 1, 1), (after.TotalApplicants - before.TotalApplicants, after.TotalPendingLocalApplicants - before.TotalPendingLocalApplicants,
            after.MedicalFIT - before.MedicalFIT, after.MedicalUNFIT - before.MedicalUNFIT, after.Pendingoffer - before.Pendingoffer, after.Selectoffer - before.Selectoffer));

        if (!db.SYSCODESDs.Any(c => c.CODEM_ID == 5 && c.CODE_REF == 1)) db.Code(5, "FIT");
        var test = db.SP_ViewVisaMedicalTest().Single(m => m.ID == medical.ID);
        // The status name is the description of reference 1 in code group 5.
        Assert.Equal((fit.FullName, db.SYSCODESDs.Find(5, 1).DESCRIPTION), (test.CandidateName, test.MedicalStatusName));
    }
}
