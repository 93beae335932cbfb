/*
 * Per-type reflection cache: Get returns one shared Class instance per Type, built once from that
 * type's declared fields and properties. Property lookups, by name or by accessor method, search
 * the declared members first and then climb the base types through their own cached instances
 * until object is reached. Field lookup searches declared fields only. ConvertPropertyPathToLambda
 * builds a typed lambda from a dotted property path, starting at this type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils
{
    public class Class
    {
        /// <summary>
        /// Shared across threads; under a race GetOrAdd may run the constructor more than once for
        /// a type, but only one instance is stored and returned.
        /// </summary>
        private static ConcurrentDictionary<Type, Class> cache = new ConcurrentDictionary<Type, Class>();

        private Type type;
        private Dictionary<string, FieldInfo> fields;
        private Dictionary<string, PropertyInfo> properties;
        private Dictionary<MethodInfo, PropertyInfo> propertiesByGetterOrSetter;

        private Class(Type type)
        {
            this.type = type;

            // DeclaredOnly keeps inherited members out of these maps; inherited properties are
            // reached through the base-type recursion instead.
            const BindingFlags bindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Public |
                                              BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

            fields = type.GetFields(bindingFlags).ToDictionary(x => x.Name);
            properties = type.GetProperties(bindingFlags).ToDictionary(x => x.Name);
            // Maps each property's getter and setter MethodInfo back to its property; a property
            // lacking one of them contributes only the accessor it has.
            propertiesByGetterOrSetter = properties.Values
                .Select(x => new { Property = x, GetterOrSetter = x.GetMethod })
                .Concat(properties.Values.Select(x => new { Property = x, GetterOrSetter = x.SetMethod }))
                .Where(x => x.GetterOrSetter != null)
                .ToDictionary(x => x.GetterOrSetter, x => x.Property);
        }

        public static Class Get(Type type)
        {
            return cache.GetOrAdd(type, x => new Class(x));
        }

        public FieldInfo GetField(string name)
        {
            // Searches only this type's declared fields, with no base-type walk, so a field
            // declared in a base class ends in KeyNotFoundException here.
            var fieldInfo = fields.Get(name);
            if (fieldInfo != null)
            {
                return fieldInfo;
            }

            throw new KeyNotFoundException($"Field '{name}' not found");
        }

        public PropertyInfo GetProperty(string name)
        {
            if (TryGetProperty(name, out var propertyInfo))
            {
                return propertyInfo;
            }

            throw new KeyNotFoundException($"Property '{name}' not found in {type.FullName}");
        }

        public bool TryGetProperty(string name, out PropertyInfo property)
        {
            property = properties.Get(name);
            if (property != null)
            {
                return true;
            }

            // The recursion stops at object; e.g. for C : B : object, a property declared in B is
            // found by the second call, from Get(typeof(B)).
            if (type.BaseType != typeof(object) && Get(type.BaseType).TryGetProperty(name, out property))
            {
                return true;
            }

            return false;
        }

        public PropertyInfo GetProperty(MethodInfo getterOrSetter)
        {
            var currentProperty = propertiesByGetterOrSetter.Get(getterOrSetter);
            if (currentProperty != null)
            {
                return currentProperty;
            }

            if (type.BaseType != typeof(object))
            {
                return Get(type.BaseType).GetProperty(getterOrSetter);
            }

            throw new KeyNotFoundException($"No property found for method: {getterOrSetter.DeclaringType.FullName}.{getterOrSetter.Name}");
        }

        // Converts a string such as "Foo.Bar.Baz" into its corresponding lambda:
        // x => x.Foo.Bar.Baz
        public LambdaExpression ConvertPropertyPathToLambda(string path)
        {
            var parameter = Expression.Parameter(type);
            var member = (Expression)parameter;
            foreach (var part in path.Split('.'))
            {
                // Each part is looked up on the type of the previous property, not on the root
                // type.
                var childProperty = member.Type.GetProperty(part);
                if (childProperty == null)
                {
                    throw new ArgumentException($"Invaild path '{path}': part '{part}' not found in type {member.Type.FullName}");
                }

                member = Expression.MakeMemberAccess(member, childProperty);
            }

            var lambdaType = typeof(Func<,>).MakeGenericType(type, member.Type);
            return Expression.Lambda(lambdaType, member, parameter);
        }

    }
}
