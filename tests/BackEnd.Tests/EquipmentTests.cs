/*
 * Checks equipment availability for a monitor, the equipment views, and the item-master listing
 * with its category and unit. Four items share one procurement: a truck item, plus crane items
 * that are free, booked for May 2026, or inactive. The monitor asks for cranes. Each availability
 * call then shows which items a period, a monitor, or neither of them excludes.
 */
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>Equipment and items.</summary>
[Collection("FSD")]
public class EquipmentTests
{
    [Fact]
    public void ItemsFreeInAPeriodAreAvailable()
    {
        using var db = new FSDEntities();
        var type = db.Add(new EquipmentType { EquipmentTypeName = "Crane" });
        var crane = db.Add(new Equipment { EquipmentName = "Crane 50t", EquipmentTypeID = type.EquipmentTypeID, EquipmentGroup = "Heavy" });
        var truck = db.Add(new Equipment { EquipmentName = "Truck" });
        var procurement = db.Add(new Equipment_Procurement());
        var owner = db.Code(12, "Hired");
        var truckItem = EquipmentItem(db, truck, procurement, null);
        var free = EquipmentItem(db, crane, procurement, owner);
        var booked = EquipmentItem(db, crane, procurement, owner);
        var retired = EquipmentItem(db, crane, procurement, owner);
        // Written by the next Add's SaveChanges.
        retired.IsActive = false;
        var monitor = db.Add(new EquipmentMonitorMaster());
        var need = db.Add(new EquipmentMonitorDetail { EquipmentMonitorID = monitor.EquipmentMonitorID, EquipmentID = crane.EquipmentID });
        db.Add(new EquipmentItemMobalization { Equipment_ItemID = booked.Equipment_ItemID, EquipmentMonitorID = monitor.EquipmentMonitorID, StartDate = new DateTime(2026, 5, 1), EndDate = new DateTime(2026, 5, 31) });

        // 10 to 20 May overlaps the booking, the retired item is inactive and the truck is not a
        // crane, so only the free item remains.
        var available = db.SP_EquipmentAvailablity(new DateTime(2026, 5, 10), new DateTime(2026, 5, 20), monitor.EquipmentMonitorID).ToList();
        Assert.Equal(new[] { free.Equipment_ItemID }, available.Select(i => i.Equipment_ItemID));
        // The booking ends on 31 May, so 10:00 that day is still inside it even with no end date
        // given.
        Assert.Equal(new[] { free.Equipment_ItemID }, db.SP_EquipmentAvailablity(new DateTime(2026, 5, 31, 10, 0, 0), null, monitor.EquipmentMonitorID).Select(i => i.Equipment_ItemID));
        Assert.Equal(("Crane", "Crane 50t", "Heavy", "Hired", monitor.EquipmentMonitorID), (available[0].EquipmentTypeName, available[0].EquipmentName, available[0].EquipmentGroup, available[0].EuipmentOwnerType, available[0].EquipmentMonitorID.Value));
        var ids = new List<int> { truckItem.Equipment_ItemID, free.Equipment_ItemID, booked.Equipment_ItemID, retired.Equipment_ItemID };
        // With no monitor, the truck counts, and from 1 June the booking is over, so only the
        // inactive item drops out. Where(ids.Contains) keeps the returned order, which is expected
        // to follow the item IDs.
        Assert.Equal(ids.Take(3), db.SP_EquipmentAvailablity(new DateTime(2026, 6, 1), null, null).Select(i => i.Equipment_ItemID).Where(ids.Contains));
        // The details view lists items whatever their state, so all four appear.
        Assert.Equal(ids, db.VW_EqupmentItemsDetails.Where(v => ids.Contains(v.Equipment_ItemID)).OrderBy(v => v.Equipment_ItemID).Select(v => v.Equipment_ItemID));
        Assert.True(db.VW_EquipmentProejctDetails.Any(v => v.ID == need.ID) && db.VW_EquipmentProjetsData.Any(v => v.EquipmentMonitorID == monitor.EquipmentMonitorID));
    }

    private static Equipment_ItemDetail EquipmentItem(FSDEntities db, Equipment equipment, Equipment_Procurement procurement, int? owner) => db.Add(new Equipment_ItemDetail
    {
        EquipmentID = equipment.EquipmentID, Equipment_ProcurementID = procurement.Equipment_ProcurementID, EuipmentOwner = owner, IsActive = true, Capcity = "50t",
    });

    [Fact]
    public void ItemMasterShowsItsCategoryAndUnit()
    {
        using var db = new FSDEntities();
        var unit = db.Add(new UOM_Master { UOM_CODE = "PCS", UOM = "Pieces" });
        // Item_Category is a reference in code group 10 and Item_UOM is the unit row's ID; the
        // procedure returns their names.
        var item = db.Add(new ItemMaster { Item_Code = "IT-1", Item_Category = db.Code(10, "Safety"), Item_UOM = unit.ID, ItemDescription = "gloves", status = 1 });
        var noUnit = db.Add(new ItemMaster { Item_Code = "IT-2" });

        var rows = db.SP_ViewItemMasterDetails().Where(i => i.ID == item.ID || i.ID == noUnit.ID).ToList();
        // With no category or unit, the item is still listed and its names come back null.
        Assert.Equal(new[] { ("IT-1", "Safety", "Pieces"), ("IT-2", null, null) }, rows.Select(i => (i.Item_Code, i.Category, i.UOM)));
    }
}
