using System;
using System.Linq;
using System.Reflection;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// AllowMultiple is true, yet GetDbBackReferenceProperty calls Single, which throws when a
    /// property carries more than one instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DbContainerPropertyAttribute : Attribute
    {
        public DbContainerPropertyType Type { get; }
        public string DbBackReferenceProperty { get; }

        public DbContainerPropertyAttribute(DbContainerPropertyType type)
        {
            this.Type = type;
        }

        /// <summary>
        /// Using a back-reference name always marks the container as Child.
        /// </summary>
        public DbContainerPropertyAttribute(string dbBackReferenceProperty)
        {
            this.Type = DbContainerPropertyType.Child;
            this.DbBackReferenceProperty = dbBackReferenceProperty;
        }

        /// <summary>
        /// Maps the list element type of a container property to its database type.
        /// </summary>
        public static Type GetChildDbType(PropertyInfo containerProperty)
        {
            var elementType = containerProperty.PropertyType.GetListElementType();
            return DbTypeAttribute.GetDatabaseType(elementType);
        }

        public static (DbContainerPropertyType Type, PropertyInfo DbBackReferenceProperty) GetDbBackReferenceProperty(
            PropertyInfo containerProperty)
        {
            var childType = GetChildDbType(containerProperty);
            var attrib = containerProperty.GetCustomAttributes(typeof(DbContainerPropertyAttribute), true)
                .Single() as DbContainerPropertyAttribute;
            // Only Child containers name a back-reference; Global and Array ones give null. A named
            // property is looked up on the child type and may be null if absent.
            return (attrib.Type, attrib.Type != DbContainerPropertyType.Child ? null : childType.GetProperty(attrib.DbBackReferenceProperty));
        }
    }
}
