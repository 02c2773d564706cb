// Stand-in for Entity Framework 4's System.Data.Objects.DataClasses: the base of the implementation entities,
// their mapping attributes, change tracking, and both ends of a relationship kept in step.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }

        public bool IsNullable { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
            RelationshipNamespaceName = relationshipNamespaceName;
            RelationshipName = relationshipName;
            TargetRoleName = targetRoleName;
        }

        public string RelationshipNamespaceName { get; }

        public string RelationshipName { get; }

        public string TargetRoleName { get; }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    public abstract class StructuralObject
    {
        public static byte[] GetValidValue(byte[] currentValue) => (byte[])currentValue?.Clone();
    }

    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        RelationshipManager relationshipManager;

        internal ObjectContext Context;
        internal EntitySetInfo Set;

        public EntityState EntityState { get; internal set; } = EntityState.Detached;

        RelationshipManager IEntityWithRelationships.RelationshipManager => relationshipManager ??= new RelationshipManager(this);

        /// <summary>
        /// Does nothing in this stub, whereas in Entity Framework it tells the entity's change
        /// tracker that the named property is about to change.
        /// </summary>
        protected void ReportPropertyChanging(string property)
        {
        }

        protected void ReportPropertyChanged(string property)
        {
            if (EntityState == EntityState.Unchanged)
            {
                EntityState = EntityState.Modified;
            }
            OnPropertyChanged(property);
        }

        protected virtual void OnPropertyChanged(string property)
        {
        }

        internal void Attach(ObjectContext context, EntitySetInfo set, EntityState state)
        {
            Context = context;
            Set = set;
            EntityState = state;
        }

        // Not yet read from a context: a new or detached entity has only the relationships set in memory.
        internal bool Loads => Context != null && EntityState != EntityState.Added;
    }

    public class RelationshipManager
    {
        readonly EntityObject owner;
        readonly Dictionary<(string, string), RelatedEnd> ends = new Dictionary<(string, string), RelatedEnd>();

        internal RelationshipManager(EntityObject owner)
        {
            this.owner = owner;
        }

        internal IEnumerable<RelatedEnd> Ends => ends.Values;

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : class
        {
            return (EntityCollection<T>)End(relationshipName, targetRoleName, () => new EntityCollection<T>());
        }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : class
        {
            return (EntityReference<T>)End(relationshipName, targetRoleName, () => new EntityReference<T>());
        }

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) where T : class
        {
            Initialize(relationshipName, targetRoleName, entityCollection);
        }

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) where T : class
        {
            Initialize(relationshipName, targetRoleName, entityReference);
        }

        RelatedEnd End(string relationshipName, string targetRoleName, Func<RelatedEnd> create)
        {
            if (!ends.TryGetValue((relationshipName, targetRoleName), out var end))
            {
                Initialize(relationshipName, targetRoleName, end = create());
            }
            return end;
        }

        void Initialize(string relationshipName, string targetRoleName, RelatedEnd end)
        {
            end.Owner = owner;
            end.RelationshipName = relationshipName;
            end.TargetRoleName = targetRoleName;
            ends[(relationshipName, targetRoleName)] = end;
        }
    }

    public abstract class RelatedEnd
    {
        internal EntityObject Owner;
        internal string RelationshipName, TargetRoleName;

        // What a reference refers to, as it stands in memory.
        internal virtual EntityObject Referenced => null;

        // A reference that referred to an entity and has been set to none.
        internal virtual bool Severed => false;

        internal abstract void Link(EntityObject target);

        internal abstract void Unlink(EntityObject target);

        internal abstract void Load();

        // The end of the same relationship on the target, found through the target's navigation property.
        internal RelatedEnd Inverse(EntityObject target)
        {
            foreach (var property in target.GetType().GetProperties())
            {
                var a = property.GetCustomAttribute<EdmRelationshipNavigationPropertyAttribute>();
                if (a != null && a.RelationshipNamespaceName + "." + a.RelationshipName == RelationshipName && a.TargetRoleName != TargetRoleName)
                {
                    var type = property.PropertyType;
                    var get = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(EntityCollection<>) ? nameof(RelationshipManager.GetRelatedCollection) : nameof(RelationshipManager.GetRelatedReference);
                    var manager = ((IEntityWithRelationships)target).RelationshipManager;
                    return (RelatedEnd)typeof(RelationshipManager).GetMethod(get).MakeGenericMethod(Owner.GetType()).Invoke(manager, new object[] { RelationshipName, a.TargetRoleName });
                }
            }
            throw new InvalidOperationException(target.GetType().Name + " has no end of " + RelationshipName + ".");
        }
    }

    public sealed class EntityReference<T> : RelatedEnd where T : class
    {
        T value;
        bool loaded;

        // An entity read from a context finds what it refers to by its foreign key.
        public T Value
        {
            get
            {
                // Loads whenever the owner was read from a context and nothing is held yet,
                // whereas Entity Framework loads on reading Value only when lazy loading is
                // enabled on the context.
                Load();
                return value;
            }
            set
            {
                if (Value == value)
                {
                    return;
                }
                if (this.value != null)
                {
                    Inverse((EntityObject)(object)this.value).Unlink(Owner);
                }
                this.value = value;
                loaded = true;
                if (value != null)
                {
                    Inverse((EntityObject)(object)value).Link(Owner);
                }
                else if (Owner.EntityState == EntityState.Unchanged)
                {
                    Owner.EntityState = EntityState.Modified;
                }
                Owner.Context?.FixForeignKeys(Owner);
            }
        }

        internal override EntityObject Referenced => (EntityObject)(object)value;

        internal override bool Severed => loaded && value == null;

        internal override void Link(EntityObject target)
        {
            value = (T)(object)target;
            loaded = true;
        }

        internal override void Unlink(EntityObject target)
        {
            if (value == target)
            {
                value = null;
            }
        }

        internal override void Load()
        {
            if (value != null || loaded || !Owner.Loads)
            {
                return;
            }
            loaded = true;
            var principal = Owner.Context.FindPrincipal(Owner, RelationshipName);
            if (principal != null)
            {
                value = (T)(object)principal;
                Inverse(principal).Link(Owner);
            }
        }
    }

    public sealed class EntityCollection<T> : RelatedEnd, IEnumerable<T> where T : class
    {
        readonly List<T> items = new List<T>();
        bool loaded;

        public IEnumerator<T> GetEnumerator()
        {
            Load();
            // Deleted entities stay in the list and are only skipped here, whereas Entity
            // Framework removes a deleted entity from its related collections; loading here also
            // ignores any lazy-loading setting.
            return items.Where(e => ((EntityObject)(object)e).EntityState != EntityState.Deleted).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal override void Link(EntityObject target)
        {
            if (!items.Contains((T)(object)target))
            {
                items.Add((T)(object)target);
            }
        }

        internal override void Unlink(EntityObject target)
        {
            items.Remove((T)(object)target);
        }

        // An entity read from a context lists the dependents whose foreign key is its key.
        internal override void Load()
        {
            if (loaded || !Owner.Loads)
            {
                return;
            }
            loaded = true;
            foreach (var dependent in Owner.Context.FindDependents(Owner, RelationshipName))
            {
                Inverse(dependent).Load();
            }
        }
    }
}
