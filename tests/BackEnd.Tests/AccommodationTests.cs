/*
 * xUnit tests that seed buildings, rooms, accommodations, employees, visits and transport rows
 * through FSDEntities and read them back through its views and stored procedures, checking the
 * columns each one returns. Each test opens its own context and links later rows by the keys that
 * earlier db.Add calls hand back, so those keys must already be set when Add returns. The
 * Collection attribute puts the class in the xUnit collection named FSD, and xUnit does not run
 * tests in the same collection in parallel with one another.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Accommodation and transport.</summary>
[Collection("FSD")]
public class AccommodationTests
{
    [Fact]
    public void ResidentsAreShownInTheirBuildingAndFlat()
    {
        using var db = new FSDEntities();
        var building = db.Add(new Building { BuildingnName = "Block " + Data.Tag(), Address = "12 Camp Road" });
        var category = db.Add(new RoomCategory { RoomCategory1 = "Double", RoomCapacity = 2 });
        var room = db.Add(new Room { BuildingID = building.BuildingID, RoomNumber = "F-101", RoomCategoryID = category.RoomCategoryID });
        var flat = db.Add(new Accommodation { BuildingID = building.BuildingID, RoomID = room.RoomID, Status = true, IsActive = true });
        var resident = db.Employee();
        var leaver = db.Employee();
        var stay = db.Add(new EmployeeAcoommdation { AccommodationID = flat.AccommodationID, EmployeeID = resident.EmployeeID, CheckINDate = new DateTime(2026, 1, 5), Status = true });
        // The leaver's stay carries a checkout date; the residents query below expects a single
        // row for this flat, so only the stay without a checkout may be listed.
        db.Add(new EmployeeAcoommdation { AccommodationID = flat.AccommodationID, EmployeeID = leaver.EmployeeID, CheckINDate = new DateTime(2026, 1, 5), CheckOutDate = new DateTime(2026, 2, 1) });

        var view = db.VW_EmployeeAccommodation.Single(v => v.EmployeeAcoommdationID == stay.EmployeeAcoommdationID);
        // The view gives dates as day/month/year text: 5 January 2026 reads "05/01/2026", and the
        // open stay's missing checkout reads null.
        Assert.Equal((building.BuildingnName, "F-101", "Double", resident.FullName, "05/01/2026", null), (view.BuildingnName, view.RoomNumber, view.RoomCategory, view.FullName, view.CheckINDates, view.CheckOutDates));
        var residents = db.SP_AccommodatioDetails().Where(r => r.AccommodationID == flat.AccommodationID).ToList();
        Assert.Equal((resident.EmployeeNumber, building.BuildingnName, "F-101", "12 Camp Road"), (residents.Single().EmployeeNo, residents.Single().BuildingName, residents.Single().FlatName, residents.Single().AccommodationAddress));
        var details = db.VW_AccommodationDetails.Single(v => v.AccommodationID == flat.AccommodationID);
        Assert.Equal((building.BuildingnName, "Double", "F-101", true), (details.BuildingnName, details.RoomCategory, details.RoomNumber, details.IsActive));
    }

    [Fact]
    public void RoomsAreListedForOneBuildingOrAll()
    {
        using var db = new FSDEntities();
        var building = db.Add(new Building { BuildingnName = "Block " + Data.Tag() });
        var room = db.Add(new Room { BuildingID = building.BuildingID, RoomNumber = "R1" });
        var elsewhere = db.Add(new Room { BuildingID = db.Add(new Building()).BuildingID, RoomNumber = "R2" });

        // A building ID limits the list to that building's rooms, null lists the rooms of every
        // building, and -1, which matches no building, gives an empty list.
        Assert.Equal(new[] { (room.RoomID, "R1") }, db.SP_GetRoomDetails(building.BuildingID).Select(r => (r.RoomID, r.RoomNumber)));
        var all = db.SP_GetRoomDetails(null).Select(r => r.RoomID).ToList();
        Assert.Contains(room.RoomID, all);
        Assert.Contains(elsewhere.RoomID, all);
        Assert.Empty(db.SP_GetRoomDetails(-1).ToList());
    }

    [Fact]
    public void VisitsAndTransportRequestsAreListed()
    {
        using var db = new FSDEntities();
        var visitor = db.Employee();
        var building = db.Add(new Building { BuildingnName = "Block " + Data.Tag() });
        var visit = db.Add(new AccommodationVisit { VisiterEmployeeID = visitor.EmployeeID, BuildingID = building.BuildingID, VisitDate = new DateTime(2026, 3, 7), VisitTime = new TimeSpan(18, 5, 0), Reason = "family" });
        var request = db.Add(new TransportationRequestMaster { FromLocation = "Camp", ToLocation = "Site" });
        var rider = db.Add(new TransportationRequestDetail { RequestID = request.RequestID, EmployeeID = visitor.EmployeeID });
        var vehicle = db.Add(new Vehicle());

        var row = db.VW_AccommodationVisiterData.Single(v => v.RequestID == visit.RequestID);
        // The visit on 7 March 2026 reads "07/03/2026", and the time 18:05:00 is cut to "18:05".
        Assert.Equal(("07/03/2026", "18:05", visitor.EmployeeNumber, building.BuildingnName, "family"), (row.VisitDate, row.VisitTime, row.EmployeeNumber, row.BuildingnName, row.Reason));
        // These three views are only checked for containing the new row; their columns are not
        // compared.
        Assert.True(db.VW_GetTransportationRequestMaster.Any(v => v.RequestID == request.RequestID));
        Assert.True(db.VW_GetTransportationReqDetails.Any(v => v.ID == rider.ID));
        Assert.True(db.VW_VehicleDetails.Any(v => v.VehicleID == vehicle.VehicleID));
    }
}
