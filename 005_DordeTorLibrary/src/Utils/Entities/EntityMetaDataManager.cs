/*
 * Builds, once per process in the static constructor, a mapping from every concrete DbObject type
 * in this assembly to its table name, columns, relationships, Uid primary key and dependency rank,
 * then serves those lookups through the GetMetaData overloads. Columns come from scalar
 * properties, relationships from DbObject-typed properties tied to an id column, and SQL type
 * names from a fixed type switch. Any mapping error surfaces as a TypeInitializationException on
 * first use of the class, after which every call into the class fails the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Text;
using DordeTor.Library.Database;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils.Entities
{
    public static class EntityMetaDataManager
    {
        /// <summary>
        /// Written only by the static constructor and afterwards read through the GetMetaData
        /// overloads; keyed by the concrete entity CLR type.
        /// </summary>
        private static readonly Dictionary<Type, EntityMetaData> metaData = new Dictionary<Type, EntityMetaData>();

        static EntityMetaDataManager()
        {
            try
            {
                Type[] types;
                try
                {
                    types = typeof(EntityMetaDataManager).Assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // Off Windows the WPF types some settings classes name cannot load; the
                    // entities are among the types that do.
                    types = ex.Types.Where(x => x != null).ToArray();
                }
                // Every non-abstract type assignable to DbObject becomes an entity, including
                // DbObject itself if it is concrete; interfaces count as abstract and are skipped.
                var entityTypes = types
                    .Where(x => typeof(DbObject).IsAssignableFrom(x)
                                && !x.IsAbstract)
                    .ToArray();

                foreach (var entityType in entityTypes)
                {
                    // The TableAttribute name wins; otherwise the class name is the table name,
                    // e.g. a class Customer without the attribute maps to table Customer.
                    var tableName = entityType.GetCustomAttribute<TableAttribute>()?.Name ?? entityType.Name;
                    // Scalar properties become columns keyed by property name; DbObject-typed
                    // properties and any IList type, which includes arrays such as byte[], are
                    // left out. A property type that GetSqlColumnType cannot map throws here and
                    // aborts the whole constructor.
                    var keyValueColumns = entityType.GetProperties()
                        .Where(x => !typeof(DbObject).IsAssignableFrom(x.PropertyType) && !typeof(IList).IsAssignableFrom(x.PropertyType))
                        .Select(x => new EntityColumn
                        {
                            Property = x,
                            Name = x.Name,
                            ColumnType = GetColumnType(x.PropertyType),
                            SqlColumnType = GetSqlColumnType(x.PropertyType)
                        }).ToDictionary(x => x.Name);

                    // Each DbObject-typed property needs an id column among the scalar columns,
                    // named by RelationshipAttribute.IdColumn or else by the property name plus
                    // Id, e.g. Customer needs CustomerId; if it is missing the indexer throws
                    // KeyNotFoundException.
                    var entityRelationships = entityType.GetProperties()
                        .Where(x => typeof(DbObject).IsAssignableFrom(x.PropertyType))
                        .Select(x => new EntityRelationship
                        {
                            Property = x,
                            Column = keyValueColumns[x.GetCustomAttribute<RelationshipAttribute>()?.IdColumn ?? (x.Name + "Id")].Property
                        }).ToDictionary(x => x.Property.Name);

                    // Back-links each id column to its relationship, so
                    // Columns["CustomerId"].Relationship leads to the Customer property; columns
                    // with no navigation property keep a null Relationship.
                    foreach (var relationship in entityRelationships.Values)
                    {
                        keyValueColumns[relationship.Column.Name].Relationship = relationship;
                    }

                    var entityMetaData = new EntityMetaData()
                    {
                        TableName = tableName,
                        Columns = keyValueColumns,
                        Relationships = entityRelationships,
                        EntityType = entityType
                    };
                    // Every entity must expose a property named exactly Uid; without it this
                    // lookup throws and no metadata is built.
                    entityMetaData.PrimaryKey =
                        entityMetaData.Columns["Uid"];

                    metaData[entityType] = entityMetaData;
                }

                // order so most dependent entites first
                var entityMetaDataSorted = metaData.Values.ToList();
                // Whenever an entity referenced by the current one sits later in the list, it
                // moves to the front and the scan restarts at index 0 (counter = -1 becomes 0
                // after the increment). E.g. [Order, Customer] with Order.Customer: Customer at
                // index 1 > 0 moves to the front giving [Customer, Order], and the rescan finds
                // nothing more to move. A self-reference never moves because its index equals
                // counter.
                for (int counter = 0; counter < entityMetaDataSorted.Count; counter++)
                {
                    var entityMeta = entityMetaDataSorted[counter];
                    foreach (var relationship in entityMeta.Relationships.Values)
                    {
                        // Throws KeyNotFoundException if a navigation property's type has no
                        // metadata, such as an abstract DbObject subclass.
                        var relMeta = metaData[relationship.Property.PropertyType];
                        var relIndex = entityMetaDataSorted.IndexOf(relMeta);
                        if (relIndex > counter)
                        {
                            entityMetaDataSorted.Remove(relMeta);
                            entityMetaDataSorted.Insert(0, relMeta);

                            counter = -1; //gross, but fine- O(n^4)
                            break;
                        }
                    }
                }

                // DependencyOrder is the final list position, so a referenced entity gets a lower
                // number than the entities that point to it.
                for (int counter = 0; counter < entityMetaDataSorted.Count; counter++)
                {
                    var entityMeta = entityMetaDataSorted[counter];
                    entityMeta.DependencyOrder = counter;
                }
            }
            catch (System.Reflection.ReflectionTypeLoadException reflEx)
            {
                // Joins every loader exception message, plus the fusion log of any
                // FileNotFoundException that has one, separated by blank lines, and rethrows with
                // the original as inner exception.
                var sb = new StringBuilder();
                foreach (var ex in reflEx.LoaderExceptions)
                {
                    sb.AppendLine(ex.Message);
                    if (ex is System.IO.FileNotFoundException)
                    {
                        var fileNotFoundException = ex as System.IO.FileNotFoundException;
                        if (!string.IsNullOrEmpty(fileNotFoundException.FusionLog))
                        {
                            sb.AppendLine("Fusion Log:");
                            sb.AppendLine(fileNotFoundException.FusionLog);
                        }
                    }

                    sb.AppendLine();
                }

                throw new Exception(sb.ToString(), reflEx);
            }
        }

        /// <summary>
        /// Returns the live dictionary values in dictionary order, not sorted by DependencyOrder.
        /// </summary>
        public static IEnumerable<EntityMetaData> GetMetaData()
        {
            return metaData.Values;
        }

        /// <summary>
        /// An unknown type throws a plain KeyNotFoundException, unlike the Type overload below,
        /// which names the type.
        /// </summary>
        public static EntityMetaData GetMetaData<T>()
        {
            return metaData[typeof(T)];
        }

        /// <summary>
        /// Extension on Type, so callers can write typeof(X).GetMetaData(); a missing type throws
        /// EntityMetadataException carrying its full name.
        /// </summary>
        public static EntityMetaData GetMetaData(this Type type)
        {
            if (!metaData.TryGetValue(type, out var entityMetadata))
            {
                throw new EntityMetadataException("No meta data for: " + type.FullName);
            }

            return entityMetadata;
        }

        /// <summary>
        /// Returns the property type unchanged, so ColumnType equals Property.PropertyType.
        /// </summary>
        private static Type GetColumnType(Type columnType)
        {
            return columnType;
        }

        /// <summary>
        /// Maps a CLR property type to a SQL type name by exact type match; enums and nullables
        /// recurse to an inner type, and anything else, such as Guid, throws.
        /// </summary>
        private static string GetSqlColumnType(Type columnType)
        {
            if (columnType == typeof(int))
            {
                return "int";
            }

            if (columnType == typeof(decimal))
            {
                // The interpolation yields decimal(30, 2).
                return $"decimal({30}, {2})";
            }

            if (columnType == typeof(float))
            {
                return "float(24)";
            }

            if (columnType == typeof(double))
            {
                return "float(53)";
            }

            if (columnType == typeof(string))
            {
                // No length is added, so the result is just nvarchar.
                return "nvarchar";
            }

            if (columnType == typeof(bool))
            {
                return "bit";
            }

            // short maps to "smallint".
            if (columnType == typeof(short))
            {
                return "smallint";
            }

            if (columnType == typeof(long))
            {
                return "bigint";
            }

            if (columnType == typeof(DateTime))
            {
                return "datetime";
            }

            // An enum resolves through its underlying integral type, e.g. an int-backed enum gives
            // int and a long-backed one bigint; a byte-backed enum throws because byte is not
            // mapped.
            if (columnType.IsEnum)
            {
                return GetSqlColumnType(columnType.GetEnumUnderlyingType());
            }

            // Nullable wrappers recurse on the type GetNullableType returns, so int? gives int
            // when that is the wrapped type.
            if (columnType.IsNullableType())
            {
                return GetSqlColumnType(columnType.GetNullableType());
            }

            throw new EntityMetadataException("Unexpected column type: " + columnType);
        }

    }
}
