// Stand-in for the runtime that hosts the server tier: the details pattern of the generated classes
// (entries, stubs, property sets) and the data workspace with its data services.
using System.Collections.Generic;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Implementation.Server;

namespace Microsoft.LightSwitch
{
    public interface IDataWorkspace
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    // One property of the details class D; each entry made by the generated code is kept here.
    public abstract class DetailsEntry<D>
    {
        internal static readonly List<DetailsEntry<D>> All = new List<DetailsEntry<D>>();
        internal readonly string Name;

        protected DetailsEntry(string name)
        {
            Name = name;
            lock (All)
            {
                All.Add(this);
            }
        }

        // The property bound to one details object.
        internal abstract object Bind(D details);

        internal virtual void Validate(object entity, EntityValidationResultsBuilder results)
        {
        }

        internal virtual void Refresh(D details)
        {
        }
    }

    public abstract class DetailsPropertySet<D>
    {
        internal D Details;

        protected object GetItem(DetailsEntry<D> entry) => entry.Bind(Details);
    }

    public abstract class DataWorkspaceDetails<W, D> where W : Microsoft.LightSwitch.Framework.Base.DataWorkspace<W, D> where D : DataWorkspaceDetails<W, D>, new()
    {
        // The data service of the property, made through the exported data service factory on first use.
        public static S GetValue<S>(W dataWorkspace, DataWorkspaceDataServiceProperty<W, D, S>.Entry entry) where S : class, IDataService
        {
            S service = null;
            entry.Stub((D d, ref DataWorkspaceDataServiceProperty<W, D, S>.Data data, object state) =>
            {
                if (data.Service == null)
                {
                    data.Service = (S)ServerApplicationFactory.Current.DataServiceFactory.CreateDataService(typeof(S));
                    data.Service.Details.DataWorkspace = dataWorkspace;
                }
                service = data.Service;
            }, dataWorkspace.Details, null);
            return service;
        }
    }

    public abstract class DataWorkspaceDetails<W, D, P> : DataWorkspaceDetails<W, D> where W : Microsoft.LightSwitch.Framework.Base.DataWorkspace<W, D> where D : DataWorkspaceDetails<W, D>, new() where P : DataWorkspacePropertySet<W, D>, new()
    {
        protected DataWorkspaceDetails()
        {
            Properties.Details = (D)(object)this;
        }

        public P Properties { get; } = new P();
    }

    public abstract class DataWorkspacePropertySet<W, D> : DetailsPropertySet<D>
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class DataWorkspaceDataServiceProperty<W, D, S>
    {
        internal readonly D Details;

        internal DataWorkspaceDataServiceProperty(D details)
        {
            Details = details;
        }

        public struct Data
        {
            internal S Service;
        }

        public sealed class Entry : DetailsEntry<D>
        {
            internal readonly DetailsStub<D, Data> Stub;

            public Entry(string name, DetailsStub<D, Data> stub) : base(name)
            {
                Stub = stub;
            }

            internal override object Bind(D details) => new DataWorkspaceDataServiceProperty<W, D, S>(details);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataWorkspace<W, D> : IDataWorkspace where W : DataWorkspace<W, D> where D : DataWorkspaceDetails<W, D>, new()
    {
        protected DataWorkspace()
        {
        }

        public D Details { get; } = new D();
    }
}
