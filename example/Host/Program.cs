// The example host: does the runtime host's part for the server tier and no more. It composes the
// server assembly's MEF exports, creates the application and takes its module, then answers one
// request a line from standard input through the ApplicationDataDataService endpoint.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using LightSwitchApplication;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch.Framework.Implementation;
using Microsoft.LightSwitch.ServerGenerated;

var container = new CompositionContainer(new AssemblyCatalog(typeof(Application).Assembly));
container.GetExportedValue<IServerApplicationFactory>().CreateApplication();
var module = container.GetExports<IModuleFactory, IDictionary<string, object>>()
    .Single(f => (string)f.Metadata["Name"] == "LightSwitchServiceApplication").Value.GetModule(null);
var endpoint = new ApplicationDataDataService();

string line;
while ((line = Console.ReadLine()) != null)
{
    var request = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    if (request.Length == 0)
    {
        continue;
    }
    try
    {
        foreach (var entity in endpoint.ProcessRequest(request[0], request.Length > 1 ? request[1] : "", request.Length > 2 ? request[2] : ""))
        {
            Console.WriteLine(entity switch
            {
                LightSwitchApplication.Person p => $"Person {p.Id}: {p.Name}, {p.Phone}, {p.Email}",
                LightSwitchApplication.Vacation v => $"Vacation {v.Id}: {v.StartDate:yyyy-MM-dd} to {v.EndDate:yyyy-MM-dd}, {v.Person?.Name}, {v.Notes}",
                _ => entity.ToString(),
            });
        }
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.GetBaseException().Message);
    }
}
