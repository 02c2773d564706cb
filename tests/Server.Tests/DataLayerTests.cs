/*
 * Drives the ApplicationData context directly against the database that the connection string's
 * Initial Catalog names, with no workspace or runtime in between. Each test makes a context, adds
 * or changes entities and calls SaveChanges, then reads back through a different context, so it
 * checks what was committed rather than what one context still tracks. Names get a Guid suffix
 * because every test and run writes to the same database, and lookups by name or id must only
 * match the rows of that test.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using LightSwitchApplication.Implementation;
using Xunit;

// J7: the storage tier's ApplicationData on the connection string that CreateObjectContext builds.
public class DataLayerTests
{
    // The same database as the configuration's ApplicationData connection string.
    const string ConnectionString = "metadata=res://Server/ApplicationData.csdl|res://Server/ApplicationData.ssdl|res://Server/ApplicationData.msl;"
        + "provider=System.Data.SqlClient;provider connection string=\"Initial Catalog=DataLayerTests\"";

    static readonly DateTime July1 = new DateTime(2027, 7, 1), July10 = new DateTime(2027, 7, 10);

    static Person Add(ApplicationData context, string name)
    {
        // The Id of 0 is not kept: after SaveChanges the generated key is written back into the
        // entity, which the later lookups by ann.Id and bob.Id rely on.
        var person = Person.CreatePerson(0, null, name);
        context.AddToPeople(person);
        return person;
    }

    /// <summary>
    /// Reads through a fresh context built from the configuration's connection string, so it counts
    /// only rows a save committed, never entities still pending in another context.
    /// </summary>
    static int Count(string name) => new ApplicationData().People.Count(p => p.Name == name);

    [Fact]
    public void PeopleAndVacationsAreKeptAndReadBackWithTheirRelationship()
    {
        var context = new ApplicationData(ConnectionString);
        var ann = Add(context, "Ann " + Guid.NewGuid());
        var bob = Add(context, "Bob " + Guid.NewGuid());
        // PersonId is left at 0 and only the Person reference is set. At save, added People
        // (dependent in no constraint) are inserted before Vacations (dependent in one), so Ann's
        // generated key is already known and copied into lake's foreign key.
        var lake = Vacation.CreateVacation(0, null, July1, July10, 0);
        lake.Notes = "Lake";
        lake.Person = ann;
        context.AddToVacations(lake);
        context.SaveChanges();
        // Here the reference is not set, only bob.Id, which holds Bob's generated key after the
        // first save.
        var sea = Vacation.CreateVacation(0, null, July1, July10, bob.Id);
        sea.Notes = "Sea";
        context.AddToVacations(sea);
        context.SaveChanges();

        var read = new ApplicationData(new EntityConnection(ConnectionString));
        var annRead = read.People.Single(p => p.Id == ann.Id);
        Assert.Equal(ann.Name, annRead.Name);
        Assert.Equal(new[] { "Lake" }, annRead.Vacations.Select(v => v.Notes));
        var seaRead = new ApplicationData().Vacations.Single(v => v.Id == sea.Id);
        Assert.Equal(bob.Name, seaRead.Person.Name);
        // A second read of the same principal resolves through the context's identity map, so the
        // navigation property and the reference give one and the same object.
        Assert.Same(seaRead.Person, seaRead.PersonReference.Value);
        Assert.Contains(seaRead, seaRead.Person.Vacations);
    }

    [Fact]
    public void PersonWithoutNameIsRefusedAndNothingIsKept()
    {
        var context = new ApplicationData(ConnectionString);
        var kept = "Kept " + Guid.NewGuid();
        Add(context, kept);
        Add(context, null);
        // The unnamed person fails the check, and because a save commits all or nothing, the named
        // person added alongside it is not kept either.
        Assert.Throws<UpdateException>(() => context.SaveChanges());
        Assert.Equal(0, Count(kept));
    }

    [Fact]
    public void VacationWhosePersonDoesNotExistIsRefused()
    {
        var context = new ApplicationData(ConnectionString);
        var notes = "Nobody's " + Guid.NewGuid();
        // No Person reference is set, so the foreign key stays int.MaxValue and the check at save
        // refuses it.
        var vacation = Vacation.CreateVacation(0, null, July1, July10, int.MaxValue);
        vacation.Notes = notes;
        context.AddToVacations(vacation);
        Assert.Throws<UpdateException>(() => context.SaveChanges());
        Assert.Empty(new ApplicationData().Vacations.Where(v => v.Notes == notes));
    }

    [Fact]
    public void PersonWhoseVacationsRemainCannotBeDeleted()
    {
        var context = new ApplicationData(ConnectionString);
        var ann = Add(context, "Ann " + Guid.NewGuid());
        var vacation = Vacation.CreateVacation(0, null, July1, July10, 0);
        vacation.Person = ann;
        context.AddToVacations(vacation);
        context.SaveChanges();

        var other = new ApplicationData(ConnectionString);
        // The delete comes from a different context, which loads Ann fresh; the vacation still
        // referencing her makes the constraint check fail.
        other.DeleteObject(other.People.Single(p => p.Id == ann.Id));
        Assert.Throws<UpdateException>(() => other.SaveChanges());
        Assert.Equal(1, Count(ann.Name));
    }

    [Fact]
    public void UpdateOnAStaleRowVersionIsRefused()
    {
        var context = new ApplicationData(ConnectionString);
        var ann = Add(context, "Ann " + Guid.NewGuid());
        context.SaveChanges();
        var first = new ApplicationData(ConnectionString);
        var second = new ApplicationData(ConnectionString);
        // Loaded before the first context changes the phone, so this copy holds the old row
        // version.
        var stale = second.People.Single(p => p.Id == ann.Id);

        first.People.Single(p => p.Id == ann.Id).Phone = "555-0101";
        first.SaveChanges();
        stale.Phone = "555-0102";
        Assert.Throws<OptimisticConcurrencyException>(() => second.SaveChanges());
        Assert.Equal("555-0101", new ApplicationData().People.Single(p => p.Id == ann.Id).Phone);
    }
}
