using System;
using LightSwitchApplication;
using ApplicationDataDataService = LightSwitchApplication.Implementation.ApplicationDataDataService;
using Xunit;

// J5: each request to the endpoint runs in a new data workspace.
public class EndpointTests
{
    [Fact]
    public void RequestSeesWhatAnEarlierRequestSaved()
    {
        _ = Host.Application;
        var endpoint = new ApplicationDataDataService();
        var name = "Ann " + Guid.NewGuid();
        var ann = (Person)Assert.Single(endpoint.ProcessRequest("POST", "People", "Name=" + Uri.EscapeDataString(name) + "&Phone=555-0100"));
        var vacation = (Vacation)Assert.Single(endpoint.ProcessRequest("POST", "Vacations", "Person=" + ann.Id + "&StartDate=2027-07-01&EndDate=2027-07-10&Notes=Lake%20trip"));
        // A vacation with no EndDate is refused: datetime holds no date before 1753.
        Assert.Throws<System.Data.UpdateException>(() => endpoint.ProcessRequest("POST", "Vacations", "Person=" + ann.Id + "&StartDate=2027-08-01"));

        var read = (Vacation)Assert.Single(endpoint.ProcessRequest("GET", "People(" + ann.Id + ")/Vacations", ""));
        Assert.Equal((vacation.Id, "Lake trip", name), (read.Id, read.Notes, read.Person.Name));
        Assert.NotSame(vacation, read);
    }
}
