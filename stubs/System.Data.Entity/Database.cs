// Stand-in for SQL Server behind Entity Framework 4: the model read from the csdl, ssdl and msl resources
// that the metadata names, and an in-memory database, one for each database name, shared by the process.
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.Data.Objects
{
    // An entity set of the conceptual model, mapped to its table.
    sealed class EntitySetInfo
    {
        internal string Name, Table, KeyColumn;
        internal Type Type;
        internal PropertyInfo Key;
        internal PropertyInfo[] Properties;
        internal Dictionary<string, string> Columns;
        internal HashSet<string> Identity, Computed, Generated, NotNull, DateTimes;
    }

    // A referential constraint: the dependent's foreign key refers to the principal's key.
    sealed class Constraint
    {
        internal string RelationshipName;
        internal EntitySetInfo Principal, Dependent;
        internal PropertyInfo ForeignKey;
        internal string ForeignKeyColumn => Dependent.Columns[ForeignKey.Name];
    }

    sealed class Model
    {
        internal readonly Dictionary<string, EntitySetInfo> Sets = new Dictionary<string, EntitySetInfo>();
        internal readonly List<Constraint> Constraints = new List<Constraint>();

        internal Model(Assembly objectAssembly, string[] metadata)
        {
            XElement csdl = Load(metadata, ".csdl"), ssdl = Load(metadata, ".ssdl"), msl = Load(metadata, ".msl");
            var types = objectAssembly.GetTypes().Where(t => t.GetCustomAttribute<EdmEntityTypeAttribute>() != null)
                .ToDictionary(t => t.GetCustomAttribute<EdmEntityTypeAttribute>().NamespaceName + "." + t.GetCustomAttribute<EdmEntityTypeAttribute>().Name);
            foreach (var mapping in All(msl, "EntitySetMapping"))
            {
                var name = (string)mapping.Attribute("Name");
                var typeName = (string)All(csdl, "EntitySet").First(s => (string)s.Attribute("Name") == name).Attribute("EntityType");
                var entityType = All(csdl, "EntityType").First(t => (string)t.Attribute("Name") == Local(typeName));
                var fragment = All(mapping, "MappingFragment").First();
                var table = (string)fragment.Attribute("StoreEntitySet");
                var storeTypeName = (string)All(ssdl, "EntitySet").First(s => (string)s.Attribute("Name") == table).Attribute("EntityType");
                var columns = All(All(ssdl, "EntityType").First(t => (string)t.Attribute("Name") == Local(storeTypeName)), "Property").ToList();
                var type = types[typeName];
                var set = new EntitySetInfo
                {
                    Name = name,
                    Table = table,
                    Type = type,
                    Key = type.GetProperty((string)All(entityType, "PropertyRef").First().Attribute("Name")),
                    Properties = type.GetProperties().Where(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>() != null).ToArray(),
                    Columns = All(fragment, "ScalarProperty").ToDictionary(p => (string)p.Attribute("Name"), p => (string)p.Attribute("ColumnName")),
                    Identity = Columns(columns, c => (string)c.Attribute("StoreGeneratedPattern") == "Identity"),
                    Computed = Columns(columns, c => (string)c.Attribute("StoreGeneratedPattern") == "Computed"),
                    NotNull = Columns(columns, c => (string)c.Attribute("Nullable") == "false"),
                    DateTimes = Columns(columns, c => (string)c.Attribute("Type") == "datetime"),
                };
                set.KeyColumn = set.Columns[set.Key.Name];
                set.Generated = new HashSet<string>(set.Identity.Concat(set.Computed));
                Sets[name] = set;
            }
            var container = All(csdl, "EntityContainer").First();
            foreach (var association in All(csdl, "Association"))
            {
                var relationshipName = (string)csdl.Attribute("Namespace") + "." + (string)association.Attribute("Name");
                var ends = All(container, "AssociationSet").First(s => (string)s.Attribute("Association") == relationshipName).Elements()
                    .ToDictionary(e => (string)e.Attribute("Role"), e => Sets[(string)e.Attribute("EntitySet")]);
                foreach (var constraint in All(association, "ReferentialConstraint"))
                {
                    XElement principal = All(constraint, "Principal").First(), dependent = All(constraint, "Dependent").First();
                    var dependentSet = ends[(string)dependent.Attribute("Role")];
                    Constraints.Add(new Constraint
                    {
                        RelationshipName = relationshipName,
                        Principal = ends[(string)principal.Attribute("Role")],
                        Dependent = dependentSet,
                        ForeignKey = dependentSet.Type.GetProperty((string)All(dependent, "PropertyRef").First().Attribute("Name")),
                    });
                }
            }
        }

        // res://assembly/resource: an error if the metadata names no such resource.
        static XElement Load(string[] metadata, string extension)
        {
            var uri = metadata.Select(m => m.Trim()).FirstOrDefault(m => m.EndsWith(extension)) ?? throw new ArgumentException("The metadata names no " + extension + " resource.");
            var path = uri.Substring("res://".Length);
            var slash = path.IndexOf('/');
            using var stream = Assembly.Load(path.Substring(0, slash)).GetManifestResourceStream(path.Substring(slash + 1))
                ?? throw new ArgumentException("Unable to load the specified metadata resource " + uri + ".");
            return XElement.Load(stream);
        }

        static IEnumerable<XElement> All(XElement element, string localName) => element.Descendants().Where(e => e.Name.LocalName == localName);

        static string Local(string qualifiedName) => qualifiedName.Substring(qualifiedName.LastIndexOf('.') + 1);

        static HashSet<string> Columns(IEnumerable<XElement> columns, Func<XElement, bool> which) => new HashSet<string>(columns.Where(which).Select(c => (string)c.Attribute("Name")));
    }

    sealed class Table
    {
        internal Dictionary<object, Dictionary<string, object>> Rows = new Dictionary<object, Dictionary<string, object>>();
        internal int Identity;
    }

    // What SQL Server does with this schema: identity keys, row versions, NOT NULL, the range of datetime,
    // foreign keys and optimistic concurrency on the row version. A save works on a copy that is committed whole.
    sealed class Database
    {
        /// <summary>
        /// The data lives only in memory for the life of the process, unlike a SQL Server database.
        /// </summary>
        static readonly Dictionary<string, Database> databases = new Dictionary<string, Database>();
        Dictionary<string, Table> tables = new Dictionary<string, Table>();
        long rowVersion;

        internal static Database Named(string name)
        {
            lock (databases)
            {
                if (!databases.TryGetValue(name, out var database))
                {
                    databases[name] = database = new Database();
                }
                return database;
            }
        }

        internal Table Table(string name)
        {
            if (!tables.TryGetValue(name, out var table))
            {
                tables[name] = table = new Table();
            }
            return table;
        }

        internal Database Copy()
        {
            // Identity values taken during a save that is never committed are given back with the
            // copy, unlike SQL Server, where identity values used by a rolled-back transaction
            // stay used.
            return new Database { rowVersion = rowVersion, tables = tables.ToDictionary(t => t.Key, t => new Table { Rows = new Dictionary<object, Dictionary<string, object>>(t.Value.Rows), Identity = t.Value.Identity }) };
        }

        internal void Commit(Database work)
        {
            tables = work.tables;
            rowVersion = work.rowVersion;
        }

        internal Dictionary<string, object> Insert(EntitySetInfo set, Dictionary<string, object> row)
        {
            var table = Table(set.Table);
            foreach (var column in set.Identity)
            {
                // Every identity column counts from 1 in steps of 1, whereas SQL Server uses the
                // seed and increment declared for the column.
                row[column] = ++table.Identity;
            }
            Write(set, table, row);
            return row;
        }

        internal Dictionary<string, object> Update(EntitySetInfo set, Dictionary<string, object> row)
        {
            var table = Table(set.Table);
            Current(set, table, row);
            Write(set, table, row);
            return row;
        }

        internal void Delete(EntitySetInfo set, Dictionary<string, object> row)
        {
            var table = Table(set.Table);
            Current(set, table, row);
            table.Rows.Remove(row[set.KeyColumn]);
        }

        /// <summary>
        /// Checks every dependent row of every constraint in one pass whenever called, whereas SQL
        /// Server checks a foreign key as each statement runs.
        /// </summary>
        internal void Check(IEnumerable<Constraint> constraints)
        {
            foreach (var c in constraints)
            {
                var principals = Table(c.Principal.Table).Rows;
                if (Table(c.Dependent.Table).Rows.Values.Any(r => !principals.ContainsKey(r[c.ForeignKeyColumn])))
                {
                    throw new UpdateException("The statement conflicted with the FOREIGN KEY constraint \"" + c.RelationshipName + "\" on table \"" + c.Dependent.Table + "\".");
                }
            }
        }

        // The row as the entity read it: gone, or with another row version, refuses the statement.
        static void Current(EntitySetInfo set, Table table, Dictionary<string, object> row)
        {
            // Every store-computed column serves as a concurrency token here, whereas Entity
            // Framework checks only properties marked with ConcurrencyMode Fixed.
            if (!table.Rows.TryGetValue(row[set.KeyColumn], out var current) || set.Computed.Any(c => !StructuralComparisons.StructuralEqualityComparer.Equals(current[c], row[c])))
            {
                throw new OptimisticConcurrencyException("Store update, insert, or delete statement affected an unexpected number of rows (0). Entities may have been modified or deleted since entities were loaded.");
            }
        }

        void Write(EntitySetInfo set, Table table, Dictionary<string, object> row)
        {
            foreach (var column in set.Computed)
            {
                var version = new byte[8];
                BinaryPrimitives.WriteInt64BigEndian(version, ++rowVersion);
                row[column] = version;
            }
            var missing = set.NotNull.FirstOrDefault(c => row[c] == null);
            if (missing != null)
            {
                throw new UpdateException("Cannot insert the value NULL into column '" + missing + "', table '" + set.Table + "'; column does not allow nulls.");
            }
            var outOfRange = set.DateTimes.FirstOrDefault(c => row[c] is DateTime d && (d < SqlDateTime.MinValue.Value || d > SqlDateTime.MaxValue.Value));
            if (outOfRange != null)
            {
                throw new UpdateException("SqlDateTime overflow in column '" + outOfRange + "', table '" + set.Table + "'. Must be between 1/1/1753 12:00:00 AM and 12/31/9999 11:59:59 PM.");
            }
            // Date values are stored exactly, whereas SQL Server's datetime rounds them to .000,
            // .003 or .007 seconds.
            table.Rows[row[set.KeyColumn]] = row;
        }
    }
}
