// Stand-in for the runtime that hosts the server tier (a host program that can't be had here): the
// application, its details, its context for server code, and the factories that the host composes by MEF.
using System;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Implementation;
using Microsoft.LightSwitch.Framework.Implementation.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Security;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IApplication<W>
    {
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
    }

    public interface IServiceApplicationDefinition
    {
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
        IDataWorkspace CreateDataWorkspace();
    }
}

namespace Microsoft.LightSwitch.Security
{
    public interface IServerApplicationContext : IDisposable
    {
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication();

        IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.Framework.Implementation
{
    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Framework.Implementation.Server
{
    // The runtime's state: the exported factory that the host composed, and what MEF hands it.
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        internal static ServerApplicationFactory Current;
        internal IServerApplication Application;

        protected ServerApplicationFactory()
        {
            Current = this;
        }

        [Import]
        internal IDataServiceFactory DataServiceFactory { get; set; }

        [Import]
        internal ITypeMappingProvider TypeMapping { get; set; }

        IServerApplication IServerApplicationFactory.CreateApplication() => Application = CreateApplication(null, null);

        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<A, D> : IServerApplication where A : ServerApplication<A, D>
    {
        protected ServerApplication()
        {
            Current = this;
            RuntimeHelpers.RunClassConstructor(typeof(D).TypeHandle);
            ApplicationDetails<A, D>.Entry.Current?.Initialized((A)this);
        }

        public static ServerApplication<A, D> Current { get; private set; }

        public abstract IDataWorkspace CreateDataWorkspace();
    }

    public abstract class ServerApplication<A, D, W> : ServerApplication<A, D>, IApplication<W> where A : ServerApplication<A, D> where W : IDataWorkspace, new()
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
        }

        public override IDataWorkspace CreateDataWorkspace() => new W();
    }

    public abstract class ServerApplicationContext<C, A, W> : IServerApplicationContext where C : ServerApplicationContext<C, A, W> where W : class, IDataWorkspace, new()
    {
        W dataWorkspace;

        protected ServerApplicationContext()
        {
            Current = (C)this;
        }

        public static C Current { get; private set; }

        public W DataWorkspace => dataWorkspace ??= new W();

        public static C CreateContext() => (C)ServerApplicationFactory.Current.CreateContext();

        public void Dispose()
        {
            if (Current == this)
            {
                Current = null;
            }
            dataWorkspace = null;
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<A, D>
    {
        public abstract class Entry
        {
            internal static Entry Current;
            internal readonly Action<A> Initialized;

            protected Entry(Action<A> initialized)
            {
                Initialized = initialized;
                Current = this;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    public abstract class ServerApplicationDetails<A, D> : ApplicationDetails<A, D>
    {
        public new sealed class Entry : ApplicationDetails<A, D>.Entry
        {
            public Entry(Action<A> initialized) : base(initialized)
            {
            }
        }
    }

    public abstract class ServerApplicationDetails<A, D, P, C, M> : ServerApplicationDetails<A, D> where P : new() where C : new() where M : new()
    {
        public P Properties { get; } = new P();

        public C Commands { get; } = new C();

        public M Methods { get; } = new M();
    }

    public abstract class ServerApplicationPropertySet<A, D>
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Implementation.Server
{
    public abstract class ServerApplicationCommandSet<A, D>
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Implementation.Base
{
    public abstract class ServerApplicationMethodSet<A, D>
    {
    }
}
