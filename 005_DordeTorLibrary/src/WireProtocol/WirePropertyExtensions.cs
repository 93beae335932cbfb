/*
 * Reflection helpers that link three kinds of names: JSON names from DataMemberAttribute,
 * properties of wire classes, and data-model properties. A data-model type names its wire class
 * through WireTypeAttribute, and each WirePropertyAttribute names the matching wire property,
 * either for one class or generically. Two per-type caches are built once per generic argument on
 * first use. One turns a JSON name into a wire PropertyInfo, and the other turns a wire
 * PropertyInfo into its data-model PropertyInfo, so repeated lookups skip reflection.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public static class WirePropertyExtensions
    {
        /// <summary>
        /// Returns null both when the attribute is absent and when its EmptyValue is null, so
        /// callers cannot tell the two apart. SingleOrDefault throws InvalidOperationException if
        /// the property carries more than one attribute.
        /// </summary>
        public static object GetEmptyValueProperty(this PropertyInfo property)
        {
            IEnumerable<UseValueWhenEmptyAttribute> attributes = property.GetCustomAttributes<UseValueWhenEmptyAttribute>(false);
            UseValueWhenEmptyAttribute useValueWhenEmptyAttr =
                    attributes.SingleOrDefault();
            return useValueWhenEmptyAttr?.EmptyValue;
        }

        /// <summary>
        /// An attribute whose Class equals wireClass wins over one with a null Class. For example,
        /// {Class=WirePunch, Name="Title"} plus {Class=null, Name="Caption"} gives WirePunch.Title
        /// for WirePunch, and the Caption property of any other class. Each SingleOrDefault throws
        /// if two attributes share the same Class value.
        /// </summary>
        public static PropertyInfo GetWireProperty(this PropertyInfo property, Type wireClass)
        {
            // Check for WirePropertyAttributes defining this property
            IEnumerable<WirePropertyAttribute> attributes =
                property.GetCustomAttributes<WirePropertyAttribute>(false);
            WirePropertyAttribute wirePropertyAttribute =
                attributes.SingleOrDefault(x => x.Class == wireClass);
            
            // If we couldn't find a WirePropertyAttribute for this specific class, see if there is a generically
            // defined property
            if (wirePropertyAttribute == null)
            {
                wirePropertyAttribute =
                    attributes.SingleOrDefault(x => x.Class == null);
            }

            // If we've found a match, return the result
            if (wirePropertyAttribute != null && wirePropertyAttribute.Name != null)
            {
                return wireClass.GetProperty(wirePropertyAttribute.Name);
            }

            // Didn't find a match, so return null
            return null;
        }

        /// <summary>
        /// Takes the JSON name, not the C# name. For example,
        /// "project_name".GetWireProperty&lt;WireProjectListItem&gt;() yields the Name property,
        /// which is the reverse of GetJsonName.
        /// </summary>
        public static PropertyInfo GetWireProperty<T>(this string wirePropertyName) where T : WireBaseObject
        {
            return WirePropertyCache<T>.Instance[wirePropertyName];
        }

        private class WirePropertyCache<T> where T : WireBaseObject
        {
            /// <summary>
            /// Covers the public properties of T, inherited ones included, that carry a
            /// DataMemberAttribute. Because each generic instantiation has its own static Instance,
            /// this runs once per T. A duplicate or null Name makes ToDictionary throw, and first
            /// use of Instance then fails with TypeInitializationException.
            /// </summary>
            private Dictionary<string, PropertyInfo> propertiesByWirePropertyName =
                typeof(T)
                    .GetProperties()
                    .Select(x => new { PropertyInfo = x, DataMemberAttribute = x.GetCustomAttribute<DataMemberAttribute>() })
                    .Where(x => x.DataMemberAttribute != null)
                    .ToDictionary(x => x.DataMemberAttribute.Name, x => x.PropertyInfo);

            public static WirePropertyCache<T> Instance { get; } = new WirePropertyCache<T>();

            public PropertyInfo this[string wirePropertyName]
            {
                get => this.propertiesByWirePropertyName.Get(wirePropertyName); 
            }
        }

        /// <summary>
        /// The class is private to WirePropertyExtensions, so outside code can catch this error
        /// only as Exception.
        /// </summary>
        class InvalidWirePropertyAttributeException : Exception
        {
            public InvalidWirePropertyAttributeException(string message) : base(message)
            {
            }
        }

        /// <summary>
        /// A null result from the cache means no data-model property names this wire property, and
        /// the method then throws. TDataModel must carry WireTypeAttribute, because both the cache
        /// constructor and the error message call GetWireType.
        /// </summary>
        public static PropertyInfo GetDataModelProperty<TDataModel>(this PropertyInfo wireProperty) where TDataModel : BaseObject
        {
            PropertyInfo propertyInfo = DataModelPropertyCache<TDataModel>.Instance[wireProperty];
            if (propertyInfo == null)
            {
                throw new InvalidWirePropertyAttributeException("No mapping to a data model property found for " +
                                                                typeof(TDataModel).GetWireType().Name +
                                                                wireProperty.Name + " in data model " +
                                                                typeof(TDataModel).Name);
            }

            return propertyInfo;
        }

        /// <summary>
        /// Reverse map from wire PropertyInfo to data-model PropertyInfo. It is filled in the
        /// constructor when Instance is first touched, and a failure there surfaces as
        /// TypeInitializationException.
        /// </summary>
        private class DataModelPropertyCache<TDataModel> where TDataModel : BaseObject
        {
            private Dictionary<PropertyInfo, PropertyInfo> propertiesByWirePropertyInfo =
                new Dictionary<PropertyInfo, PropertyInfo>();

            public static DataModelPropertyCache<TDataModel> Instance { get; } =
                new DataModelPropertyCache<TDataModel>();

            public DataModelPropertyCache()
            {
                // Reads the WirePropertyAttributes on each property, preferring one that names
                // the wire class over a generic one.
                PropertyInfo[] properties = typeof(TDataModel).GetProperties();
                // FirstOrDefault only decides whether a property takes part at all.
                // GetWireProperty then reads every attribute on the property to pick the mapping.
                foreach(var tup in properties.Select(x => new {PropertyInfo = x, WirePropertyAttribute = x.GetCustomAttributes<WirePropertyAttribute>().FirstOrDefault() })
                    .Where(x => x.WirePropertyAttribute != null))
                {
                    Type wireClass = typeof(TDataModel).GetWireType();
                    // GetWireProperty returns null for a name that does not exist on the wire type
                    // or for an attribute without a name, so such entries are skipped.
                    PropertyInfo wirePropInfo = tup.PropertyInfo.GetWireProperty(wireClass);
                    if (wirePropInfo != null)
                    {
                        // This is an indexer assignment, not Add. If two data-model properties
                        // resolve to the same wire property, the later one replaces the earlier
                        // without an error.
                        this.propertiesByWirePropertyInfo[wirePropInfo] = tup.PropertyInfo;
                    }
                }
            }

            public PropertyInfo this[PropertyInfo wirePropertyInfo]
            {
                get => this.propertiesByWirePropertyInfo.Get(wirePropertyInfo);
            }
        }

        /// <summary>
        /// Reverse of the string GetWireProperty: "Name".GetJsonName&lt;WireProjectListItem&gt;()
        /// gives "project_name". It reflects on every call without a cache. It also expects the
        /// property to exist and to carry a DataMemberAttribute.
        /// </summary>
        public static string GetJsonName<T>(this string wirePropertyName) where T : WireBaseObject
        {
            return typeof (T).GetProperty(wirePropertyName).GetCustomAttribute<DataMemberAttribute>()
                .Name;
        }

        /// <summary>
        /// The type must carry WireTypeAttribute, because the attribute is dereferenced directly.
        /// </summary>
        public static Type GetWireType(this Type dataModelType)
        {
            return dataModelType.GetCustomAttribute<WireTypeAttribute>().Type;
        }
    }
}
