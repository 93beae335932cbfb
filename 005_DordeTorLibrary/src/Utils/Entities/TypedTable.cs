/*
 * Looks up database table and column names for an entity type from EntityMetaDataManager metadata.
 * This lets code name columns through typed property expressions instead of literal strings.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils.Entities
{
    using Database;

    public class TypedTable<T> where T : DbObject
    {
        public static TypedTable<T> Instance { get; } = new TypedTable<T>();

        public string Name => EntityMetaDataManager.GetMetaData<T>().TableName;
        public string Column<TColumn>(Expression<Func<T, TColumn>> property) => Column((LambdaExpression)property);

        public string Column(LambdaExpression property)
        {
            // The lambda must select a property, and its name keys the metadata's column map: x =>
            // x.Id gives the column mapped for Id.
            PropertyInfo propertyInfo = property.GetPropertyInfo();
            return EntityMetaDataManager.GetMetaData<T>().Columns[propertyInfo.Name].Name;
        }

        public string Column(MemberInfo property) => EntityMetaDataManager.GetMetaData<T>().Columns[property.Name].Name;

        /// <summary>
        /// Lets an instance be interpolated directly as the table name.
        /// </summary>
        public override string ToString() => Name;
    }
}
