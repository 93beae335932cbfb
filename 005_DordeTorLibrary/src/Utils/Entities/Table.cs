/*
 * Wraps EntityMetaDataManager lookups so callers can get table and column names from a Type, a
 * MemberInfo or a property lambda. The non-generic Table takes the entity type at run time and
 * reports a missing column with EntityMetadataException; Table<T> fixes the entity at compile
 * time, and its dictionary indexers throw KeyNotFoundException on a miss. Because column names
 * equal property names, Column mainly checks that the member is a mapped scalar column.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using DordeTor.Library.Database;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils.Entities
{
    public class Table
    {
        /// <summary>
        /// A type with no metadata throws EntityMetadataException from GetMetaData.
        /// </summary>
        public static string GetName(Type entityType)
        {
            return EntityMetaDataManager.GetMetaData(entityType).TableName;
        }

        public static string Column(Type entityType, MemberInfo member)
        {
            if (!EntityMetaDataManager.GetMetaData(entityType).Columns.TryGetValue(member.Name, out var column))
            {
                throw new EntityMetadataException("Column not found for " + member.Name + " in " + entityType.FullName);
            }

            return column.Name;
        }

    }

    public class Table<T>
        where T : DbObject
    {
        public static string Name => EntityMetaDataManager.GetMetaData<T>().TableName;


        public static string Column<TColumn>(Expression<Func<T, TColumn>> property)
        {
            return Column((LambdaExpression)property);
        }

        /// <summary>
        /// GetPropertyInfo resolves the lambda's member; a navigation property is not in Columns
        /// and throws, as does any other unmapped member.
        /// </summary>
        public static string Column(LambdaExpression property)
        {
            PropertyInfo prop = property.GetPropertyInfo();
            return EntityMetaDataManager.GetMetaData<T>().Columns[prop.Name].Name;
        }

        public static string Column(MemberInfo property)
        {
            return EntityMetaDataManager.GetMetaData<T>().Columns[property.Name].Name;
        }

        public static EntityRelationship Relationship<TValue>(Expression<Func<T, TValue>> relationship)
        {
            return Relationship((LambdaExpression)relationship);
        }

        public static EntityRelationship Relationship(LambdaExpression relationship)
        {
            PropertyInfo prop = relationship.GetPropertyInfo();
            return Relationship(prop);
        }

        public static EntityRelationship Relationship(MemberInfo relationship)
        {
            // Looked up by navigation property name, e.g. x => x.Customer; passing the id property
            // instead, such as CustomerId, throws KeyNotFoundException.
            return EntityMetaDataManager.GetMetaData<T>().Relationships[relationship.Name];
        }
    }


}
