/*
 * Adds one new person with six July vacations through a workspace and saves them. It then calls
 * GetVacationsBetweenDates from fresh workspaces, keeping only that person's vacations so data
 * from other tests doesn't interfere.
 */
using System;
using System.Linq;
using LightSwitchApplication;
using Xunit;

// J4: GetVacationsBetweenDates keeps the vacations that overlap the range.
public class QueryTests
{
    [Fact]
    public void VacationsBetweenDatesAreThoseThatOverlapTheRange()
    {
        var workspace = Host.NewWorkspace();
        var person = workspace.ApplicationData.People.AddNew();
        person.Name = "Ann " + Guid.NewGuid();
        void Add(string notes, int startDay, int endDay)
        {
            var vacation = workspace.ApplicationData.Vacations.AddNew();
            vacation.StartDate = new DateTime(2027, 7, startDay);
            vacation.EndDate = new DateTime(2027, 7, endDay);
            vacation.Notes = notes;
            vacation.Person = person;
        }
        Add("before", 1, 9);
        Add("across the start", 5, 10);
        Add("inside", 12, 15);
        Add("across the end", 20, 25);
        Add("around", 8, 22);
        Add("after", 21, 30);
        workspace.ApplicationData.SaveChanges();

        string[] Between(DateTime? start, DateTime? end) => Host.NewWorkspace().ApplicationData.GetVacationsBetweenDates(start, end)
            .Where(v => v.Person.Id == person.Id).Select(v => v.Notes).OrderBy(n => n).ToArray();
        // For July 10 to 20, "before" (ends 9) and "after" (starts 21) fall outside. "across the
        // start" ends exactly on the 10th, so touching the range start counts as overlapping.
        Assert.Equal(new[] { "across the end", "across the start", "around", "inside" }, Between(new DateTime(2027, 7, 10), new DateTime(2027, 7, 20)));
        // A null start removes the lower bound, so "before" now overlaps, while "after" still
        // starts past the 20th.
        Assert.Equal(new[] { "across the end", "across the start", "around", "before", "inside" }, Between(null, new DateTime(2027, 7, 20)));
    }
}
