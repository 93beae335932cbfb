using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DordeTor.Utils.Extensions
{

    public static class TypeExtensions
    {
        static ConcurrentDictionary<Type, Type[]> subtypeCache = new ConcurrentDictionary<Type, Type[]>();
        /// <summary>
        /// Yields obj and then each next(...) result, until next returns null.
        /// </summary>
        public static IEnumerable<T> SelectRecursive<T>(this T obj, Func<T, T> next) where T : class
        {
            T? current = obj;
            while (current != null)
            {
                yield return current;
                current = next(current);
            }
        }

        public static IEnumerable<MemberInfo> GetPropertyPath(this LambdaExpression expression)
        {
            var body = expression.Body;
            // A value-type member wrapped in object is reached through a Convert node, which is
            // unwrapped here.
            if (body.NodeType == ExpressionType.Convert)
            {
                // Handle boxing conversions
                body = (body as UnaryExpression)!.Operand;
            }
            if (!(body is MemberExpression memberExpression))
            {
                // Anything that is not a member access gives an empty path, so GetMemberInfo's
                // Last() would throw.
                return Enumerable.Empty<MemberInfo>();
            }

            // The chain is walked from the outermost member inward, then reversed. For x => x.A.B
            // the path is A, then B.
            return memberExpression.SelectRecursive(x => x.Expression as MemberExpression).Select(x => x.Member).Reverse();
        }

        public static MemberInfo GetMemberInfo(this LambdaExpression expression)
        {
            return expression.GetPropertyPath().Last();
        }

        public static PropertyInfo GetPropertyInfo(this LambdaExpression expression)
        {
            return (PropertyInfo)expression.GetMemberInfo();
        }

        public static string GetFullPropertyName(this PropertyInfo property)
        {
            return property.DeclaringType!.FullName + "." + property.Name;
        }

        /// <summary>
        /// The T of a Nullable&lt;T&gt;, or null for any other type.
        /// </summary>
        public static Type GetNullableType(this Type type) => Nullable.GetUnderlyingType(type);

        public static bool IsNullableType(this Type type) => Nullable.GetUnderlyingType(type) != null;

        /// <summary>
        /// True for List&lt;T&gt; and other generic types that implement IList&lt;T&gt;.
        /// </summary>
        public static bool IsGenericList(this Type type) =>
            type.IsGenericType && type.GetInterfaces().Any(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IList<>));

        /// <summary>
        /// The T of the IList&lt;T&gt; or IEnumerable&lt;T&gt; that type implements (an array's element type).
        /// </summary>
        public static Type GetListElementType(this Type type)
        {
            if (type.IsArray)
                return type.GetElementType();
            var sequence = new[] { type }.Concat(type.GetInterfaces())
                .FirstOrDefault(x => x.IsGenericType && (x.GetGenericTypeDefinition() == typeof(IList<>) || x.GetGenericTypeDefinition() == typeof(IEnumerable<>)));
            return sequence?.GetGenericArguments()[0];
        }

        /// <summary>
        /// True when type is other or derives from it; other may be an open generic type such as
        /// List&lt;&gt;.
        /// </summary>
        public static bool IsType(this Type type, Type other) =>
            type.GetAncestry().Any(x => x == other || (other.IsGenericTypeDefinition && x.IsGenericType && x.GetGenericTypeDefinition() == other));

        /// <summary>
        /// The type argument at index of genericTypeDefinition (such as IList&lt;&gt;) as type is,
        /// derives from or implements it; null when it does none of these. For example
        /// List&lt;string&gt; with IList&lt;&gt; and 0 gives string.
        /// </summary>
        public static Type GetGenericArgument(this Type type, Type genericTypeDefinition, int index) =>
            type.GetAncestry().Concat(type.GetInterfaces())
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == genericTypeDefinition)
                ?.GetGenericArguments()[index];

        /// <summary>
        /// The type itself, then its base types up to object.
        /// </summary>
        public static IEnumerable<Type> GetAncestry(this Type type)
        {
            return type.SelectRecursive(x => x.BaseType);
        }

        /// <summary>
        /// Scans only the assembly that declares baseType. One scan caches the subtypes of every
        /// ancestor found there.
        /// </summary>
        public static Type[] GetSubTypes(this Type baseType)
        {
            return subtypeCache.GetOrAdd(baseType, _ =>
            {
                var types = new Dictionary<Type, List<Type>>();

                foreach (var type in baseType.Assembly.GetTypes())
                {
                    // Skip(1) leaves out the type itself, so a type is never listed as its own
                    // subtype.
                    foreach (var inheritedType in type.GetAncestry().Skip(1))
                    {
                        types.GetOrAdd(inheritedType, () => new List<Type>()).Add(type);
                    }
                }

                foreach (var entry in types)
                {
                    // Writes from a single scan overwrite earlier entries for the same ancestor.
                    subtypeCache[entry.Key] = entry.Value.ToArray();
                }

                return types.Get(baseType)?.ToArray() ?? Type.EmptyTypes;
            }).ToArray();
        }
    }

}
