// Stand-in for Entity Framework 4's ObjectContext, ObjectSet and EntityConnection (System.Data.Entity.dll,
// .NET Framework only): the members that the server's storage tier calls, over the in-memory Database.
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;

namespace System.Data
{
    public enum EntityState { Detached = 1, Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }

    public class UpdateException : Exception
    {
        public UpdateException(string message) : base(message) { }
    }

    public class OptimisticConcurrencyException : UpdateException
    {
        public OptimisticConcurrencyException(string message) : base(message) { }
    }
}

namespace System.Data.EntityClient
{
    public sealed class EntityConnection
    {
        /// <summary>
        /// Only stores the string. Entity Framework's EntityConnection parses it when constructed
        /// and throws ArgumentException for a malformed one.
        /// </summary>
        public EntityConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; }
    }
}

namespace System.Data.Objects
{
    public class ObjectContext
    {
        readonly Model model;
        readonly Database database;
        readonly List<EntityObject> added = new List<EntityObject>();
        readonly Dictionary<(string, object), EntityObject> identityMap = new Dictionary<(string, object), EntityObject>();

        /// <summary>
        /// defaultContainerName is ignored in this stub, whereas Entity Framework keeps it as
        /// DefaultContainerName. Here the store is simply the in-memory Database named by the
        /// provider string's Initial Catalog.
        /// </summary>
        public ObjectContext(string connectionString, string defaultContainerName)
        {
            if (connectionString.StartsWith("name=", StringComparison.OrdinalIgnoreCase))
            {
                var name = connectionString.Substring("name=".Length).Trim();
                connectionString = ConfigurationManager.ConnectionStrings[name]?.ConnectionString
                    ?? throw new ArgumentException("The connection string '" + name + "' is not in the configuration.");
            }
            var entity = new DbConnectionStringBuilder { ConnectionString = connectionString };
            model = new Model(GetType().Assembly, ((string)entity["metadata"]).Split('|'));
            var store = new DbConnectionStringBuilder { ConnectionString = (string)entity["provider connection string"] };
            database = Database.Named((string)store["Initial Catalog"]);
        }

        public ObjectContext(EntityClient.EntityConnection connection, string defaultContainerName)
            : this(connection.ConnectionString, defaultContainerName)
        {
        }

        public ObjectSet<T> CreateObjectSet<T>(string entitySetName) where T : class
        {
            return new ObjectSet<T>(this, model.Sets[entitySetName]);
        }

        public void AddObject(string entitySetName, object entity)
        {
            // Only EntityObject subclasses are accepted here, and any other object fails the cast.
            // Entity Framework 4 also tracks plain POCO entities.
            var e = (EntityObject)entity;
            e.Attach(this, model.Sets[entitySetName], EntityState.Added);
            added.Add(e);
        }

        public void DeleteObject(object entity)
        {
            var e = (EntityObject)entity;
            if (e.EntityState != EntityState.Added)
            {
                e.EntityState = EntityState.Deleted;
                return;
            }
            added.Remove(e);
            Detach(e);
        }

        // Writes every change in one transaction of the database: all of it is kept, or none.
        public int SaveChanges()
        {
            var modified = identityMap.Values.Where(e => e.EntityState == EntityState.Modified).ToList();
            var deleted = identityMap.Values.Where(e => e.EntityState == EntityState.Deleted).ToList();
            var saved = new Dictionary<EntityObject, Dictionary<string, object>>();
            lock (database)
            {
                var work = database.Copy();
                foreach (var e in added.OrderBy(e => model.Constraints.Count(c => c.Dependent == e.Set)))
                {
                    FixForeignKeys(e, saved);
                    saved[e] = work.Insert(e.Set, Row(e));
                }
                foreach (var e in modified)
                {
                    FixForeignKeys(e, saved);
                    saved[e] = work.Update(e.Set, Row(e));
                }
                foreach (var e in deleted)
                {
                    work.Delete(e.Set, Row(e));
                }
                work.Check(model.Constraints);
                database.Commit(work);
            }
            foreach (var (e, row) in saved)
            {
                foreach (var p in e.Set.Properties.Where(p => e.Set.Generated.Contains(e.Set.Columns[p.Name])))
                {
                    p.SetValue(e, row[e.Set.Columns[p.Name]]);
                }
                e.EntityState = EntityState.Unchanged;
                identityMap[(e.Set.Name, row[e.Set.KeyColumn])] = e;
            }
            foreach (var e in deleted)
            {
                identityMap.Remove((e.Set.Name, e.Set.Key.GetValue(e)));
                Detach(e);
            }
            added.Clear();
            return saved.Count + deleted.Count;
        }

        internal List<EntityObject> Query(EntitySetInfo set, string property = null, object value = null)
        {
            List<Dictionary<string, object>> rows;
            lock (database)
            {
                rows = database.Table(set.Table).Rows.Values.Where(r => property == null || Equals(r[set.Columns[property]], value)).ToList();
            }
            return rows.Select(row => Materialize(set, row)).ToList();
        }

        internal EntityObject FindPrincipal(EntityObject dependent, string relationshipName)
        {
            var c = model.Constraints.First(c => c.RelationshipName == relationshipName);
            var key = c.ForeignKey.GetValue(dependent);
            return identityMap.TryGetValue((c.Principal.Name, key), out var principal) ? principal : Query(c.Principal, c.Principal.Key.Name, key).FirstOrDefault();
        }

        internal List<EntityObject> FindDependents(EntityObject principal, string relationshipName)
        {
            var c = model.Constraints.First(c => c.RelationshipName == relationshipName);
            return Query(c.Dependent, c.ForeignKey.Name, c.Principal.Key.GetValue(principal));
        }

        // The foreign key follows the referenced principal; one saved in the same transaction has its key in pending.
        // At save, a reference set to none can't be followed: the foreign key is non-nullable.
        internal void FixForeignKeys(EntityObject dependent, Dictionary<EntityObject, Dictionary<string, object>> pending = null)
        {
            foreach (var end in ((IEntityWithRelationships)dependent).RelationshipManager.Ends)
            {
                var c = model.Constraints.FirstOrDefault(c => c.RelationshipName == end.RelationshipName && c.Dependent == dependent.Set);
                if (c != null && pending != null && end.Severed)
                {
                    throw new InvalidOperationException("The relationship '" + c.RelationshipName + "' could not be changed because the foreign-key property '" + c.ForeignKey.Name + "' is non-nullable.");
                }
                if (c == null || end.Referenced == null)
                {
                    continue;
                }
                var key = pending != null && pending.TryGetValue(end.Referenced, out var row) ? row[c.Principal.KeyColumn] : c.Principal.Key.GetValue(end.Referenced);
                if (!Equals(c.ForeignKey.GetValue(dependent), key))
                {
                    c.ForeignKey.SetValue(dependent, key);
                }
            }
        }

        EntityObject Materialize(EntitySetInfo set, Dictionary<string, object> row)
        {
            if (!identityMap.TryGetValue((set.Name, row[set.KeyColumn]), out var entity))
            {
                entity = (EntityObject)Activator.CreateInstance(set.Type);
                foreach (var p in set.Properties)
                {
                    p.SetValue(entity, row[set.Columns[p.Name]]);
                }
                entity.Attach(this, set, EntityState.Unchanged);
                identityMap[(set.Name, row[set.KeyColumn])] = entity;
            }
            return entity;
        }

        static Dictionary<string, object> Row(EntityObject e)
        {
            return e.Set.Properties.ToDictionary(p => e.Set.Columns[p.Name], p => p.GetValue(e));
        }

        static void Detach(EntityObject e)
        {
            foreach (var end in ((IEntityWithRelationships)e).RelationshipManager.Ends.Where(end => end.Referenced != null))
            {
                end.Inverse(end.Referenced).Unlink(e);
            }
            e.Attach(null, null, EntityState.Detached);
        }
    }

    public class ObjectSet<T> : IQueryable<T> where T : class
    {
        readonly IQueryable<T> query;

        internal ObjectSet(ObjectContext context, EntitySetInfo set)
        {
            // Queries run as LINQ to Objects over the rows read from the table, not translated to
            // store SQL as in Entity Framework. Predicates that Entity Framework would reject with
            // NotSupportedException therefore still run here.
            query = new EnumerableQuery<T>(Read(context, set));
        }

        public Type ElementType => typeof(T);

        public Expression Expression => query.Expression;

        public IQueryProvider Provider => query.Provider;

        public IEnumerator<T> GetEnumerator() => query.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Each enumeration reads the table anew.
        static IEnumerable<T> Read(ObjectContext context, EntitySetInfo set)
        {
            foreach (var e in context.Query(set))
            {
                yield return (T)(object)e;
            }
        }
    }
}
