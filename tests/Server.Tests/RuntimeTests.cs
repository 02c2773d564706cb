/*
 * Exercises the server through the MEF-composed application that Host creates, using generated
 * entities, workspaces and ServerApplicationContext. Nearly every step opens a new DataWorkspace,
 * so reads see only committed data and not what an earlier workspace still tracks. Names carry a
 * Guid where tests look them up, since all tests share one database and run one at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Framework.Implementation;
using Microsoft.LightSwitch.ServerGenerated;
using Xunit;

// J1, J2, J3 and J6: the project's exports and generated classes run through the runtime.
public class RuntimeTests
{
    static Person AddPerson(DataWorkspace workspace, string name)
    {
        var person = workspace.ApplicationData.People.AddNew();
        person.Name = name;
        return person;
    }

    static Vacation AddVacation(DataWorkspace workspace, Person person, DateTime start, DateTime end)
    {
        var vacation = workspace.ApplicationData.Vacations.AddNew();
        vacation.StartDate = start;
        vacation.EndDate = end;
        vacation.Person = person;
        return vacation;
    }

    /// <summary>
    /// Gives null when no person has the id, which the delete test uses to show the row is gone.
    /// </summary>
    static Person Read(int id) => Host.NewWorkspace().ApplicationData.People.GetQuery().SingleOrDefault(p => p.Id == id);

    [Fact]
    public void StartCreatesTheApplicationAndTheModuleFactoryReturnsIt()
    {
        // A container of its own, separate from Host's, so the application checked here is the one
        // this call creates.
        var container = new CompositionContainer(new AssemblyCatalog(typeof(Application).Assembly));
        var application = container.GetExportedValue<IServerApplicationFactory>().CreateApplication();

        Assert.IsType<Application>(application);
        Assert.Same(application, Application.Current);
        // The factory is picked by its Name metadata, and GetModule(null) must hand back the
        // application just created.
        var moduleFactory = container.GetExports<IModuleFactory, IDictionary<string, object>>()
            .Single(f => (string)f.Metadata["Name"] == "LightSwitchServiceApplication").Value;
        Assert.Same(application, moduleFactory.GetModule(null));
    }

    [Fact]
    public void PeopleAreAddedReadChangedAndDeleted()
    {
        var workspace = Host.NewWorkspace();
        var person = AddPerson(workspace, "Ann " + Guid.NewGuid());
        person.Phone = "555-0100";
        workspace.ApplicationData.SaveChanges();

        var read = Host.NewWorkspace();
        var ann = read.ApplicationData.People.GetQuery().Single(p => p.Id == person.Id);
        Assert.Equal((person.Name, "555-0100"), (ann.Name, ann.Phone));
        ann.Phone = "555-0199";
        read.ApplicationData.SaveChanges();
        Assert.Equal("555-0199", Read(person.Id).Phone);

        var delete = Host.NewWorkspace();
        // Deleting needs the entity loaded in the deleting workspace first; after the save, Read
        // finds no row.
        delete.ApplicationData.People.GetQuery().Single(p => p.Id == person.Id).Delete();
        delete.ApplicationData.SaveChanges();
        Assert.Null(Read(person.Id));
    }

    [Fact]
    public void VacationsAreReadBackWithTheirPersonAndDatesOfNoKind()
    {
        var workspace = Host.NewWorkspace();
        var person = AddPerson(workspace, "Ann " + Guid.NewGuid());
        // Utc and Local kinds go in; both come back as Unspecified. DateTime equality ignores
        // Kind, so the next check also shows July 1 midnight was stored without any time-zone
        // shift.
        var vacation = AddVacation(workspace, person, new DateTime(2027, 7, 1, 0, 0, 0, DateTimeKind.Utc), new DateTime(2027, 7, 10, 0, 0, 0, DateTimeKind.Local));
        workspace.ApplicationData.SaveChanges();

        var read = Host.NewWorkspace().ApplicationData.Vacations.GetQuery().Single(v => v.Id == vacation.Id);
        Assert.Equal(person.Name, read.Person.Name);
        Assert.Equal((DateTimeKind.Unspecified, DateTimeKind.Unspecified), (read.StartDate.Kind, read.EndDate.Kind));
        Assert.Equal(new DateTime(2027, 7, 1), read.StartDate);
        // Both the collection and the query give the single vacation as the same instance already
        // loaded in this workspace.
        Assert.Same(read, Assert.Single(read.Person.Vacations));
        Assert.Same(read, Assert.Single(read.Person.VacationsQuery));
    }

    [Fact]
    public void ServerCodeContextReadsAndSavesTheSameDataUntilDisposed()
    {
        var workspace = Host.NewWorkspace();
        var ann = AddPerson(workspace, "Ann " + Guid.NewGuid());
        workspace.ApplicationData.SaveChanges();
        Person bob;
        // The context becomes Current until it is disposed, and its workspace's save commits data
        // that a separate workspace can read afterwards.
        using (var context = ServerApplicationContext.CreateContext())
        {
            Assert.Same(context, ServerApplicationContext.Current);
            Assert.Equal(ann.Name, context.DataWorkspace.ApplicationData.People.GetQuery().Single(p => p.Id == ann.Id).Name);
            bob = AddPerson(context.DataWorkspace, "Bob " + Guid.NewGuid());
            context.DataWorkspace.ApplicationData.SaveChanges();
        }
        Assert.Null(ServerApplicationContext.Current);
        Assert.Equal(bob.Name, Read(bob.Id).Name);
    }

    [Fact]
    public void PersonWithoutNameIsRefusedAtSaveAndNothingOfThatSaveIsKept()
    {
        var workspace = Host.NewWorkspace();
        var kept = AddPerson(workspace, "Kept " + Guid.NewGuid());
        AddPerson(workspace, null);
        // The unnamed person fails the save, and since nothing of a failed save is kept, the named
        // person is missing too.
        Assert.Throws<UpdateException>(() => workspace.ApplicationData.SaveChanges());
        Assert.DoesNotContain(Host.NewWorkspace().ApplicationData.People.GetQuery(), p => p.Name == kept.Name);
    }

    [Fact]
    public void PersonWhoseVacationsRemainCannotBeDeleted()
    {
        var workspace = Host.NewWorkspace();
        var person = AddPerson(workspace, "Ann " + Guid.NewGuid());
        AddVacation(workspace, person, new DateTime(2027, 7, 1), new DateTime(2027, 7, 10));
        workspace.ApplicationData.SaveChanges();

        var delete = Host.NewWorkspace();
        delete.ApplicationData.People.GetQuery().Single(p => p.Id == person.Id).Delete();
        // Refused because the saved vacation still references the person, who therefore can still
        // be read.
        Assert.Throws<UpdateException>(() => delete.ApplicationData.SaveChanges());
        Assert.NotNull(Read(person.Id));
    }

    [Fact]
    public void VacationWhosePersonIsClearedIsRefusedAtSave()
    {
        var workspace = Host.NewWorkspace();
        var person = AddPerson(workspace, "Ann " + Guid.NewGuid());
        var vacation = AddVacation(workspace, person, new DateTime(2027, 7, 1), new DateTime(2027, 7, 10));
        workspace.ApplicationData.SaveChanges();

        var clear = Host.NewWorkspace();
        clear.ApplicationData.Vacations.GetQuery().Single(v => v.Id == vacation.Id).Person = null;
        // An InvalidOperationException, not an UpdateException: PersonId is non-nullable, so the
        // cleared reference is refused before any row is written, and the vacation keeps its
        // person.
        Assert.Throws<InvalidOperationException>(() => clear.ApplicationData.SaveChanges());
        Assert.Equal(person.Id, Host.NewWorkspace().ApplicationData.Vacations.GetQuery().Single(v => v.Id == vacation.Id).Person.Id);
    }

    [Fact]
    public void OfTwoWorkspacesChangingOnePersonTheSecondSaveIsRefused()
    {
        var workspace = Host.NewWorkspace();
        var person = AddPerson(workspace, "Ann " + Guid.NewGuid());
        workspace.ApplicationData.SaveChanges();
        var first = Host.NewWorkspace();
        var second = Host.NewWorkspace();
        // Read before the first workspace saves, so this entity holds the old row version and its
        // save is refused.
        var stale = second.ApplicationData.People.GetQuery().Single(p => p.Id == person.Id);

        first.ApplicationData.People.GetQuery().Single(p => p.Id == person.Id).Phone = "555-0101";
        first.ApplicationData.SaveChanges();
        stale.Phone = "555-0102";
        Assert.Throws<OptimisticConcurrencyException>(() => second.ApplicationData.SaveChanges());
        Assert.Equal("555-0101", Read(person.Id).Phone);
    }

    [Fact]
    public void ReferenceSetOnOneEndShowsOnTheOther()
    {
        var workspace = Host.NewWorkspace();
        // Nothing is saved in this test: both ends of the relationship update in memory as soon as
        // the reference changes.
        var ann = AddPerson(workspace, "Ann");
        var bob = AddPerson(workspace, "Bob");
        var vacation = AddVacation(workspace, ann, new DateTime(2027, 7, 1), new DateTime(2027, 7, 10));
        Assert.Same(vacation, Assert.Single(ann.Vacations));

        // Reassigning moves the vacation out of Ann's collection and into Bob's.
        vacation.Person = bob;
        Assert.Empty(ann.Vacations);
        Assert.Same(vacation, Assert.Single(bob.Vacations));
        Assert.Same(bob, vacation.Person);
    }
}
