// Stand-in for the runtime that hosts the server tier: entities, their details and properties, each entity
// bound to the implementation object that the storage tier reads and writes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch
{
    public interface IEntityObject
    {
        EntityDetails Details { get; }

        void Delete();
    }

    public sealed class EntityValidationResultsBuilder
    {
        internal readonly List<string> Errors = new List<string>();

        internal EntityValidationResultsBuilder()
        {
        }

        public void AddPropertyError(string message) => Errors.Add(message);
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<E, D> : IEntityObject where E : EntityObject<E, D> where D : EntityDetails<E, D>, new()
    {
        internal readonly EntitySet<E> EntitySet;
        internal D details;

        protected EntityObject(EntitySet<E> entitySet)
        {
            EntitySet = entitySet;
        }

        public D Details => details;

        EntityDetails IEntityObject.Details => details;

        public void Delete() => details.DataService.Implementation.Delete(details.Implementation);
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class BusinessDetails<E, D>
    {
        public static DateTime ClearDateTimeKind(DateTime value) => DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
    }

    // What the runtime asks of any entity's details; the host that its implementation object reports to.
    public abstract class EntityDetails : IEntityImplementationHost
    {
        internal object Entity;
        internal IEntityImplementation Implementation;
        internal DataServiceDetails DataService;

        internal bool Changed => ((System.Data.Objects.DataClasses.EntityObject)Implementation).EntityState is System.Data.EntityState.Added or System.Data.EntityState.Modified;

        internal void Bind(object entity, IEntityImplementation implementation, DataServiceDetails dataService)
        {
            Entity = entity;
            Implementation = implementation;
            DataService = dataService;
            implementation.Initialize(this);
            dataService.Entities.Add(this);
        }

        // Runs the Validate actions of the entity's properties: false where errors aren't allowed at save.
        internal abstract bool Validate();

        public abstract void RaisePropertyChanged(string propertyName);
    }

    public abstract class EntityDetails<E, D> : EntityDetails where E : EntityObject<E, D> where D : EntityDetails<E, D>, new()
    {
        static Entry current;

        public EntitySet<E> EntitySet { get; private set; }

        public static void Initialize(E entity)
        {
            entity.details = new D { EntitySet = entity.EntitySet };
        }

        public static T GetValue<T>(E entity, EntityStorageProperty<E, D, T>.Entry entry) => entry.GetImplementationValue(entity.Details);

        public static void SetValue<T>(E entity, EntityStorageProperty<E, D, T>.Entry entry, T value)
        {
            ReadOnlyCheck(entity, entry.ComputeIsReadOnly, entry);
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        public static T GetValue<T>(E entity, EntityReferenceProperty<E, D, T>.Entry entry) where T : class => entry.GetImplementationValue(entity.Details);

        public static void SetValue<T>(E entity, EntityReferenceProperty<E, D, T>.Entry entry, T value) where T : class
        {
            ReadOnlyCheck(entity, entry.ComputeIsReadOnly, entry);
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        public static EntityCollection<T> GetValue<T>(E entity, EntityCollectionProperty<E, D, T>.Entry entry) => new EntityCollection<T>(entry.GetReferencedEntities(entity.Details));

        public static IDataServiceQueryable<T> GetQuery<T>(E entity, EntityCollectionProperty<E, D, T>.Entry entry) => GetValue(entity, entry);

        static void ReadOnlyCheck(E entity, Func<E, bool> computeIsReadOnly, DetailsEntry<D> entry)
        {
            if (computeIsReadOnly(entity))
            {
                throw new InvalidOperationException(entry.Name + " is read-only.");
            }
        }

        internal override bool Validate()
        {
            var results = new EntityValidationResultsBuilder();
            foreach (var entry in DetailsEntry<D>.All)
            {
                entry.Validate(Entity, results);
            }
            return results.Errors.Count == 0 || current.AllowSaveWithErrors((E)Entity);
        }

        public override void RaisePropertyChanged(string propertyName)
        {
            foreach (var entry in DetailsEntry<D>.All.Where(e => e.Name == propertyName))
            {
                entry.Refresh((D)this);
            }
        }

        public sealed class Entry
        {
            internal readonly Func<E, bool> AllowSaveWithErrors;

            public Entry(Func<EntitySet<E>, E> createNew, Action<E> created, Func<E, bool> allowSaveWithErrors)
            {
                EntitySet<E>.CreateNew = createNew;
                EntitySet<E>.Created = created;
                AllowSaveWithErrors = allowSaveWithErrors;
                current = this;
            }
        }
    }

    public abstract class EntityDetails<E, D, I, P, C, M> : EntityDetails<E, D>
        where E : EntityObject<E, D> where D : EntityDetails<E, D>, new() where I : class, IEntityImplementation where P : EntityPropertySet<E, D>, new() where C : new() where M : new()
    {
        protected EntityDetails()
        {
            Properties.Details = (D)(object)this;
        }

        public I ImplementationEntity => (I)Implementation;

        public P Properties { get; } = new P();

        public C Commands { get; } = new C();

        public M Methods { get; } = new M();

        public IEnumerable<TRef> GetReferencedEntities<TRef, TRefD>(EntityCollectionProperty<E, D, TRef>.Entry entry, ref EntityCollectionProperty<E, D, TRef>.Data data)
            where TRef : EntityObject<TRef, TRefD> where TRefD : EntityDetails<TRef, TRefD>, new()
        {
            return entry.GetEntityCollection((D)(object)this).Cast<IEntityImplementation>().Select(DataService.GetEntitySet<TRef>().Wrap);
        }

        public TRef GetImplementationValue<TRef, TRefD>(EntityReferenceProperty<E, D, TRef>.Entry entry, ref EntityReferenceProperty<E, D, TRef>.Data data)
            where TRef : EntityObject<TRef, TRefD> where TRefD : EntityDetails<TRef, TRefD>, new()
        {
            if (!data.Loaded)
            {
                var implementation = entry.GetCoreImplementationValue((D)(object)this);
                data.Value = implementation == null ? null : DataService.GetEntitySet<TRef>().Wrap(implementation);
                data.Loaded = true;
            }
            return data.Value;
        }

        public void SetImplementationValue<TRef, TRefD>(EntityReferenceProperty<E, D, TRef>.Entry entry, ref EntityReferenceProperty<E, D, TRef>.Data data, Action<I, IEntityImplementation> setValue, TRef value)
            where TRef : EntityObject<TRef, TRefD> where TRefD : EntityDetails<TRef, TRefD>, new()
        {
            setValue(ImplementationEntity, value?.Details.Implementation);
            data = default;
        }

        public void RefreshNavigationProperty<TRef>(EntityReferenceProperty<E, D, TRef>.Entry entry, ref EntityReferenceProperty<E, D, TRef>.Data data) where TRef : class
        {
            data = default;
        }
    }

    public abstract class EntityPropertySet<E, D> : DetailsPropertySet<D>
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntityCommandSet<E, D>
    {
    }

    public sealed class EntityMethodSet<E, D>
    {
    }

    public sealed class EntityStorageProperty<E, D, T>
    {
        internal readonly D Details;

        internal EntityStorageProperty(D details)
        {
            Details = details;
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry<D>
        {
            internal readonly Func<E, bool> ComputeIsReadOnly;
            internal readonly Func<D, T> GetImplementationValue;
            internal readonly Action<D, T> SetImplementationValue;
            internal readonly Action<E> OnValueChanged;
            readonly Action<E, EntityValidationResultsBuilder> validate;

            public Entry(string name, DetailsStub<D, Data> stub, Func<E, bool> computeIsReadOnly, Action<E, EntityValidationResultsBuilder> validate, Func<D, T> getImplementationValue, Action<D, T> setImplementationValue, Action<E> onValueChanged)
                : base(name)
            {
                ComputeIsReadOnly = computeIsReadOnly;
                this.validate = validate;
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
            }

            internal override object Bind(D details) => new EntityStorageProperty<E, D, T>(details);

            internal override void Validate(object entity, EntityValidationResultsBuilder results) => validate((E)entity, results);
        }
    }

    public sealed class EntityReferenceProperty<E, D, T> where T : class
    {
        internal readonly D Details;

        internal EntityReferenceProperty(D details)
        {
            Details = details;
        }

        public struct Data
        {
            internal T Value;
            internal bool Loaded;
        }

        public sealed class Entry : DetailsEntry<D>
        {
            internal readonly Func<E, bool> ComputeIsReadOnly;
            internal readonly Func<D, IEntityImplementation> GetCoreImplementationValue;
            internal readonly Func<D, T> GetImplementationValue;
            internal readonly Action<D, T> SetImplementationValue;
            internal readonly Action<E> OnValueChanged;
            readonly Action<E, EntityValidationResultsBuilder> validate;
            readonly Action<D> refresh;

            public Entry(string name, DetailsStub<D, Data> stub, Func<E, bool> computeIsReadOnly, Action<E, EntityValidationResultsBuilder> validate, Func<D, IEntityImplementation> getCoreImplementationValue, Func<D, T> getImplementationValue, Action<D, T> setImplementationValue, Action<D> refresh, Action<E> onValueChanged)
                : base(name)
            {
                ComputeIsReadOnly = computeIsReadOnly;
                this.validate = validate;
                GetCoreImplementationValue = getCoreImplementationValue;
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                this.refresh = refresh;
                OnValueChanged = onValueChanged;
            }

            internal override object Bind(D details) => new EntityReferenceProperty<E, D, T>(details);

            internal override void Validate(object entity, EntityValidationResultsBuilder results) => validate((E)entity, results);

            internal override void Refresh(D details) => refresh(details);
        }
    }

    public sealed class EntityCollectionProperty<E, D, T>
    {
        internal readonly D Details;

        internal EntityCollectionProperty(D details)
        {
            Details = details;
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry<D>
        {
            internal readonly Func<D, IEnumerable<T>> GetReferencedEntities;
            internal readonly Func<D, IEnumerable> GetEntityCollection;

            public Entry(string name, DetailsStub<D, Data> stub, Func<D, IEnumerable<T>> getReferencedEntities, Func<D, IEnumerable> getEntityCollection)
                : base(name)
            {
                GetReferencedEntities = getReferencedEntities;
                GetEntityCollection = getEntityCollection;
            }

            internal override object Bind(D details) => new EntityCollectionProperty<E, D, T>(details);
        }
    }
}
