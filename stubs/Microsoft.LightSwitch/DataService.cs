// Stand-in for the runtime that hosts the server tier: data services, their entity sets and queries,
// the generated storage tier's bases (factory, implementation over an ObjectContext) and the endpoint.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Implementation.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch
{
    public interface IDataService
    {
        DataServiceDetails Details { get; }
    }

    public interface IDataServiceQueryable<T> : IEnumerable<T>
    {
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    public interface IDataServiceImplementation
    {
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }
}

namespace Microsoft.LightSwitch.Framework
{
    // Entities listed live: each enumeration reads them anew.
    public sealed class EntityCollection<T> : IDataServiceQueryable<T>
    {
        readonly IEnumerable<T> entities;

        internal EntityCollection(IEnumerable<T> entities)
        {
            this.entities = entities;
        }

        public IEnumerator<T> GetEnumerator() => entities.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal interface IEntitySet
    {
        Type ImplementationType { get; }

        IEnumerable<object> Entities();

        object Add(object implementation);
    }

    public sealed class EntitySet<E> : IEntitySet where E : class
    {
        internal static Func<EntitySet<E>, E> CreateNew;
        internal static Action<E> Created;
        readonly DataServiceDetails dataService;
        readonly string name;

        // The entity's details class makes its entry, which hands this set the entity's delegates.
        static EntitySet()
        {
            RuntimeHelpers.RunClassConstructor(typeof(E).BaseType.GetGenericArguments()[1].TypeHandle);
        }

        internal EntitySet(DataServiceDetails dataService, string name)
        {
            this.dataService = dataService;
            this.name = name;
            Details = new EntitySetDetails(dataService.Service);
        }

        public EntitySetDetails Details { get; }

        Type IEntitySet.ImplementationType => ServerApplicationFactory.Current.TypeMapping.GetImplementationType(typeof(E));

        public E AddNew() => Add(dataService.Implementation.CreateEntityImplementation<E>());

        public IDataServiceQueryable<E> GetQuery()
        {
            var implementationType = ((IEntitySet)this).ImplementationType;
            return new EntityCollection<E>(dataService.Implementation.Query(implementationType, name).Cast<IEntityImplementation>().Select(Wrap));
        }

        IEnumerable<object> IEntitySet.Entities() => GetQuery();

        object IEntitySet.Add(object implementation) => Add((IEntityImplementation)implementation);

        E Add(IEntityImplementation implementation)
        {
            var entity = Wrap(implementation);
            dataService.Implementation.Add(name, implementation);
            Created(entity);
            return entity;
        }

        // The entity of an implementation object: the one bound to it, or a new one of this set.
        internal E Wrap(IEntityImplementation implementation)
        {
            if (implementation.Host is EntityDetails host)
            {
                return (E)host.Entity;
            }
            var entity = CreateNew(this);
            ((IEntityObject)entity).Details.Bind(entity, implementation, dataService);
            return entity;
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(IDataService dataService)
        {
            DataService = dataService;
        }

        public IDataService DataService { get; }
    }

    public abstract class DataServiceDetails
    {
        internal IDataService Service;
        internal DataServiceImplementation Implementation;
        internal readonly List<EntityDetails> Entities = new List<EntityDetails>();

        public IDataWorkspace DataWorkspace { get; internal set; }

        internal abstract IEntitySet GetEntitySet(Func<string, Type, bool> match);

        internal EntitySet<E> GetEntitySet<E>() where E : class => (EntitySet<E>)GetEntitySet((name, type) => type == typeof(E));

        // Each changed entity is validated first; a refused save keeps nothing.
        internal void SaveChanges()
        {
            var invalid = Entities.FirstOrDefault(e => e.Changed && !e.Validate());
            if (invalid != null)
            {
                throw new ValidationException(invalid.Entity.GetType().Name + " has validation errors.");
            }
            Implementation.SaveChanges();
        }
    }

    public abstract class DataServiceDetails<S, D> : DataServiceDetails where S : IDataService where D : DataServiceDetails<S, D>
    {
        public static EntitySet<E> GetValue<E>(S dataService, DataServiceEntitySetProperty<S, D, E>.Entry entry) where E : class => entry.Get((D)dataService.Details);

        // Runs the implementation's query of that name; the filter keeps what the data service's query returns.
        public static IDataServiceQueryable<E> ExecuteQuery<E>(S dataService, string queryName, object[] parameters, Func<E, bool> filter) where E : class
        {
            var details = (D)dataService.Details;
            var implementation = details.Implementation;
            var results = (IEnumerable)implementation.GetType().GetMethod(queryName).Invoke(implementation, parameters);
            return new EntityCollection<E>(results.Cast<IEntityImplementation>().Select(details.GetEntitySet<E>().Wrap).Where(filter));
        }

        internal override IEntitySet GetEntitySet(Func<string, Type, bool> match)
        {
            return DetailsEntry<D>.All.OfType<IEntitySetEntry>().Where(e => match(e.Name, e.EntityType)).Select(e => e.Get(this)).FirstOrDefault();
        }
    }

    public abstract class DataServiceDetails<S, D, P> : DataServiceDetails<S, D> where S : IDataService where D : DataServiceDetails<S, D> where P : DataServicePropertySet<S, D>, new()
    {
        protected DataServiceDetails()
        {
            Properties.Details = (D)(object)this;
        }

        public P Properties { get; } = new P();
    }

    public abstract class DataServicePropertySet<S, D> : DetailsPropertySet<D>
    {
    }

    internal interface IEntitySetEntry
    {
        string Name { get; }

        Type EntityType { get; }

        IEntitySet Get(object details);
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class DataServiceEntitySetProperty<S, D, E> where D : DataServiceDetails where E : class
    {
        internal readonly D Details;

        internal DataServiceEntitySetProperty(D details)
        {
            Details = details;
        }

        public struct Data
        {
            internal EntitySet<E> EntitySet;
        }

        public sealed class Entry : DetailsEntry<D>, IEntitySetEntry
        {
            readonly DetailsStub<D, Data> stub;

            public Entry(string name, DetailsStub<D, Data> stub) : base(name)
            {
                this.stub = stub;
            }

            string IEntitySetEntry.Name => Name;

            Type IEntitySetEntry.EntityType => typeof(E);

            IEntitySet IEntitySetEntry.Get(object details) => Get((D)details);

            // The data service's entity set of this property, made on first use.
            internal EntitySet<E> Get(D details)
            {
                EntitySet<E> set = null;
                stub((D d, ref Data data, object state) => set = data.EntitySet ??= new EntitySet<E>(d, Name), details, null);
                return set;
            }

            internal override object Bind(D details) => new DataServiceEntitySetProperty<S, D, E>(details);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class DataService<S, D> : IDataService where S : DataService<S, D> where D : DataServiceDetails<S, D>, new()
    {
        // The implementation comes from the exported data service factory.
        protected DataService()
        {
            Details.Service = this;
            Details.Implementation = (DataServiceImplementation)ServerApplicationFactory.Current.DataServiceFactory.CreateDataServiceImplementation((S)this);
        }

        public D Details { get; } = new D();

        DataServiceDetails IDataService.Details => Details;

        public void SaveChanges() => Details.SaveChanges();
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType) => null;

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) => null;

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType) => CreateDataService(dataServiceType);

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService) => CreateDataServiceImplementation(dataService);
    }

    // What the runtime asks of a data service's implementation, whatever its context.
    public abstract class DataServiceImplementation : IDataServiceImplementation
    {
        protected internal abstract IEntityImplementation CreateEntityImplementation<T>();

        protected internal virtual object CreateObject(Type type) => Activator.CreateInstance(type);

        internal abstract IEnumerable Query(Type implementationType, string entitySetName);

        internal abstract void Add(string entitySetName, object entity);

        internal abstract void Delete(object entity);

        internal abstract void SaveChanges();
    }

    public abstract class DataServiceImplementation<TContext> : DataServiceImplementation where TContext : ObjectContext
    {
        TContext context;

        protected DataServiceImplementation(IDataService dataService)
        {
        }

        TContext Context => context ??= CreateObjectContext();

        protected abstract TContext CreateObjectContext();

        // The entity connection string on the named connection string of the configuration.
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName, bool multipleActiveResultSets)
        {
            var store = new DbConnectionStringBuilder
            {
                ConnectionString = ConfigurationManager.ConnectionStrings[connectionStringName]?.ConnectionString
                    ?? throw new InvalidOperationException("The connection string '" + connectionStringName + "' is not in the configuration."),
            };
            if (multipleActiveResultSets)
            {
                store["MultipleActiveResultSets"] = true;
            }
            return new DbConnectionStringBuilder { ["metadata"] = metadata, ["provider"] = providerName, ["provider connection string"] = store.ConnectionString }.ConnectionString;
        }

        protected IQueryable<T> GetQuery<T>(string entitySetName, object[] parameters) where T : class => Context.CreateObjectSet<T>(entitySetName);

        internal override IEnumerable Query(Type implementationType, string entitySetName)
        {
            return (IEnumerable)typeof(ObjectContext).GetMethod(nameof(ObjectContext.CreateObjectSet)).MakeGenericMethod(implementationType).Invoke(Context, new object[] { entitySetName });
        }

        internal override void Add(string entitySetName, object entity) => Context.AddObject(entitySetName, entity);

        internal override void Delete(object entity) => Context.DeleteObject(entity);

        internal override void SaveChanges() => Context.SaveChanges();
    }

    // The endpoint that clients call: each request runs in a new data workspace, and a change is saved
    // before the answer. A request is a method, a path (Set, Set(key), Set(key)/Property or Query?a=b)
    // and for POST and PATCH a body of name=value pairs; the answer is the entities, none for a DELETE.
    public abstract class DataService<T> where T : ObjectContext
    {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        /// <summary>
        /// This stub takes a request as plain strings with a body of name=value pairs and returns a
        /// list, unlike LightSwitch, whose data service endpoints speak OData over HTTP.
        /// </summary>
        public IList<object> ProcessRequest(string method, string uri, string body)
        {
            var service = GetDataService(ServerApplicationFactory.Current.Application.CreateDataWorkspace());
            var parts = uri.Split('?', 2);
            var path = Regex.Match(parts[0], @"^(\w+)(?:\((\w+)\))?(?:/(\w+))?$");
            if (!path.Success)
            {
                throw new ArgumentException("Not a request: " + uri);
            }
            var name = path.Groups[1].Value;
            var set = service.Details.GetEntitySet((n, t) => n == name);
            if (set == null)
            {
                var query = service.GetType().GetMethod(name) ?? throw new ArgumentException("No entity set or query is named " + name + ".");
                var arguments = Values(parts.Length > 1 ? parts[1] : "");
                var values = query.GetParameters().Select(p => arguments.TryGetValue(p.Name, out var v) ? Convert(v, p.ParameterType, service.Details) : null).ToArray();
                return ((IEnumerable)query.Invoke(service, values)).Cast<object>().ToList();
            }
            var entity = path.Groups[2].Success ? Find(set, path.Groups[2].Value) : null;
            switch (method)
            {
                case "GET":
                    if (entity == null || !path.Groups[3].Success)
                    {
                        return entity == null ? set.Entities().ToList() : new List<object> { entity };
                    }
                    var value = entity.GetType().GetProperty(path.Groups[3].Value)?.GetValue(entity) ?? throw new ArgumentException(uri + " is not found.");
                    return value is IEnumerable<object> many ? many.ToList() : new List<object> { value };
                case "POST":
                    entity = set.Add(service.Details.Implementation.CreateObject(set.ImplementationType));
                    break;
                case "PATCH":
                    break;
                case "DELETE":
                    ((IEntityObject)entity).Delete();
                    break;
                default:
                    throw new ArgumentException("Not a method: " + method);
            }
            foreach (var (property, text) in Values(body))
            {
                var p = entity.GetType().GetProperty(property) ?? throw new ArgumentException(entity.GetType().Name + " has no " + property + ".");
                p.SetValue(entity, Convert(text, p.PropertyType, service.Details));
            }
            service.Details.SaveChanges();
            return method == "DELETE" ? new List<object>() : new List<object> { entity };
        }

        static Dictionary<string, string> Values(string pairs)
        {
            return pairs.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p.Length > 1 ? p[1] : ""));
        }

        // An entity is named by its key; other values by their text.
        static object Convert(string text, Type type, DataServiceDetails details)
        {
            return typeof(IEntityObject).IsAssignableFrom(type)
                ? Find(details.GetEntitySet((n, t) => t == type), text)
                : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }

        static object Find(IEntitySet set, string key)
        {
            var keyName = set.ImplementationType.GetProperties().First(p => p.GetCustomAttribute<System.Data.Objects.DataClasses.EdmScalarPropertyAttribute>()?.EntityKeyProperty == true).Name;
            return set.Entities().FirstOrDefault(e => e.GetType().GetProperty(keyName).GetValue(e).ToString() == key)
                ?? throw new ArgumentException("No entity has the key " + key + ".");
        }
    }
}
