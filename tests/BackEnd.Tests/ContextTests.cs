/*
 * Checks the context itself rather than any procedure. Every DbSet property must answer a query,
 * and rows in a few tables must survive an add, read, change and remove cycle across separate
 * contexts. LINQ joins must translate as inner and left joins, and a two-column key must be found
 * with Find.
 */
using System.Data.Entity;
using BelvaVio.Database;
using Xunit;

namespace BackEnd.Tests;

/// <summary>The context opens from App.config, and every set reads and writes.</summary>
[Collection("FSD")]
public class ContextTests
{
    [Fact]
    public void EverySetCanBeQueried()
    {
        using var db = new FSDEntities();
        // Finds the DbSet<T> properties by reflection; the expected count of 136 changes as soon
        // as a set is added or removed.
        var sets = typeof(FSDEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).ToList();
        Assert.Equal(136, sets.Count);
        foreach (var set in sets)
            Assert.NotNull(((IQueryable<object>)set.GetValue(db)).Take(1).ToList());
    }

    [Fact]
    public void TableRowsAreAddedFoundChangedAndRemoved()
    {
        // The GUID tag marks this test's rows, so its filters and clean-up touch nothing else.
        var tag = Guid.NewGuid().ToString("N");
        // Each step uses a new context, so reads come from the database rather than from tracked
        // objects.
        using (var db = new FSDEntities())
        {
            db.ManpowerRequests.Add(new ManpowerRequest { JobTitle = tag, CategoryID = 3, ProposedSalary = 1234.5m, RequestDate = new DateTime(2026, 3, 4, 5, 6, 7) });
            db.ManpowerRequests.Add(new ManpowerRequest { JobTitle = tag, CategoryID = 1, NoofPositions = 2 });
            var plan = new InterviewPlan { InterviewTakenBy = tag, InterviewTime = new TimeSpan(10, 30, 0), InterviewAvailablity = true };
            db.InterviewPlans.Add(plan);
            db.SaveChanges();
            // The key is generated by the database and filled in by SaveChanges.
            Assert.True(plan.ID > 0);
        }
        using (var db = new FSDEntities())
        {
            var requests = db.ManpowerRequests.Where(r => r.JobTitle == tag).OrderBy(r => r.CategoryID).ToList();
            // Ordering by category puts the category-3 request, the one with a salary and a date,
            // at index 1.
            Assert.Equal(new[] { 1, 3 }, requests.Select(r => r.CategoryID));
            Assert.Equal(1234.5m, requests[1].ProposedSalary);
            Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), requests[1].RequestDate);
            var plan = db.InterviewPlans.Single(p => p.InterviewTakenBy == tag && p.InterviewAvailablity == true);
            Assert.Equal(new TimeSpan(10, 30, 0), plan.InterviewTime);
            plan.Feedback = "changed";
            requests[0].status = 7;
            db.SaveChanges();
        }
        using (var db = new FSDEntities())
        {
            Assert.Equal("changed", db.InterviewPlans.Single(p => p.InterviewTakenBy == tag).Feedback);
            Assert.Equal(7, db.ManpowerRequests.Single(r => r.JobTitle == tag && r.CategoryID == 1).status);
            db.ManpowerRequests.RemoveRange(db.ManpowerRequests.Where(r => r.JobTitle == tag));
            db.InterviewPlans.Remove(db.InterviewPlans.Single(p => p.InterviewTakenBy == tag));
            db.SaveChanges();
            Assert.False(db.ManpowerRequests.Any(r => r.JobTitle == tag));
            Assert.Equal(0, db.InterviewPlans.Count(p => p.InterviewTakenBy == tag));
        }
    }

    [Fact]
    public void TwoSetsAreJoined()
    {
        var tag = Guid.NewGuid().ToString("N");
        using var db = new FSDEntities();
        var category = db.Categories.Add(new Category { CategoryName = tag });
        db.SaveChanges();
        db.ManpowerRequests.Add(new ManpowerRequest { JobTitle = tag, CategoryID = category.CategoryID });
        // CategoryID -1 matches no category. The inner join drops this request, and the left join
        // keeps it with a null name, which the expected order places first by CategoryID.
        db.ManpowerRequests.Add(new ManpowerRequest { JobTitle = tag, CategoryID = -1 });
        db.SaveChanges();
        var inner = (from r in db.ManpowerRequests join c in db.Categories on r.CategoryID equals c.CategoryID
                     where r.JobTitle == tag select c.CategoryName).ToList();
        Assert.Equal(new[] { tag }, inner);
        var outer = (from r in db.ManpowerRequests where r.JobTitle == tag
                     join c in db.Categories on r.CategoryID equals c.CategoryID into cs
                     from c in cs.DefaultIfEmpty() orderby r.CategoryID select c.CategoryName).ToList();
        Assert.Equal(new[] { null, tag }, outer);
    }

    [Fact]
    public void CodedValuesKeepTheirTwoColumnKey()
    {
        using var db = new FSDEntities();
        // Adds a code group row; Code then numbers the descriptions within group 99.
        db.Add(new SYSCODESM { DESCRIPTION = "test group", CREATED_BY = 1, CREATION_DATE = DateTime.Today });
        var one = db.Code(99, "one");
        var two = db.Code(99, "two");
        // Find takes the key values in key order: group first, then reference.
        Assert.Equal("one", db.SYSCODESDs.Find(99, one).DESCRIPTION);
        Assert.Equal("two", db.SYSCODESDs.Find(99, two).DESCRIPTION);
    }
}
