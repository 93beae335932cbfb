/*
 * Lets a model class name its database entity type, and finds that type for any model class by
 * searching its class hierarchy.
 */
using System;
using System.Reflection;

namespace DordeTor.Library.Database
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DbTypeAttribute : Attribute
    {
        public Type DatabaseType { get; }
        public DbTypeAttribute(Type databaseType)
        {
            DatabaseType = databaseType;
        }

        /// <summary>
        /// Checks modelType and then each base type. The attribute lookup also sees inherited
        /// attributes, so for B : A with only A marked [DbType(typeof(DbSheet))], the first pass
        /// already returns DbSheet. [DbUnpersisted] anywhere wins and gives null, while a chain
        /// with neither attribute, or a null modelType, throws.
        /// </summary>
        public static Type GetDatabaseType(Type modelType)
        {
            for (var type = modelType; type != null; type = type.BaseType)
            {
                var dbTypeAttr = type.GetCustomAttribute<DbTypeAttribute>();
                var unpersistedAttr = type.GetCustomAttribute<DbUnpersistedAttribute>();

                if (unpersistedAttr != null) // DbUnpersistedAttribute have priority
                {
                    return null;
                }
                if (dbTypeAttr != null) // DbType can not be used in conjunction with DbUnpersisted so null check is not neceserry here
                {
                    return dbTypeAttr.DatabaseType;
                }
            }
            throw new Exception($"Type {modelType} must specify a [DbType] or [DbUnpersisted] attribute.");
        }
    }
}
