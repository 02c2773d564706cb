using System.ComponentModel.Composition.Hosting;
using LightSwitchApplication;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Does the host's part: composes the server assembly's MEF exports and creates the application.
static class Host
{
    internal static readonly CompositionContainer Container = new CompositionContainer(new AssemblyCatalog(typeof(Application).Assembly));

    internal static readonly IServerApplication Application = Container.GetExportedValue<IServerApplicationFactory>().CreateApplication();

    internal static DataWorkspace NewWorkspace()
    {
        return (DataWorkspace)Application.CreateDataWorkspace();
    }
}
