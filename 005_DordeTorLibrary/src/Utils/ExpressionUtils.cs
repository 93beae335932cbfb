/*
 * Reads, writes and copies an object's property chosen by a lambda such as x => x.Name. The lambda
 * body is reduced to its member, that member's name is looked up through Class.Get on the object's
 * runtime type, and the PropertyInfo found does the reflective get or set. SetTo chains GetValue
 * into SetValue.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
    public class ExpressionUtils
    {
        public static TValue GetValue<TSource, TValue>(
            TSource source,
            Expression<Func<TSource, TValue>> property)
        {
            var propertyInfo = GetPropertyFromExpression(source, property);
            object value = propertyInfo.GetValue(source, null);
            // A value already of TValue, or null, is cast straight back; any other value is
            // converted, to the underlying type when TValue is nullable. Example: an int property
            // holding 5 read as long? converts to long and returns 5L.
            if (value is TValue || value == null)
            {
                return (TValue) value;
            }
            return (TValue) Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue));
        }

        public static void SetValue<TSource, TValue>(
            TSource source,
            Expression<Func<TSource, TValue>> property,
            TValue value)
        {
            var propertyInfo = GetPropertyFromExpression(source, property);
            propertyInfo.SetValue(source, value);
        }

        public static void SetTo<TSource, TDestination, TValue>(TSource source,
            Expression<Func<TSource, TValue>> sourceProperty,
            TDestination destination,
            Expression<Func<TDestination, TValue>> destinationProperty)
        {
            TValue value = GetValue(source, sourceProperty);
            SetValue(destination, destinationProperty, value);
        }

        /// <summary>
        /// The expression supplies only the property name, and the PropertyInfo returned comes from
        /// obj's runtime type, so obj has to be non-null.
        /// </summary>
        public static PropertyInfo GetPropertyFromExpression<T, T1>(T obj, Expression<Func<T, T1>> property)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            var propertyExpressionInfo = GetPropertyFromExpression(property.Body);
            var reflectionClass = Class.Get(obj.GetType());
            return reflectionClass.GetProperty(propertyExpressionInfo.Name);
        }

        private static PropertyInfo GetPropertyFromExpression(Expression body)
        {
            MemberExpression memberExpression;

            const string memberName = "body";
            // A conversion node wraps the member access when the lambda's result type differs from
            // the property's, as with boxing to object or widening to long?, so its operand is
            // unwrapped.
            if (body is UnaryExpression unaryExpression)
            {
                if (unaryExpression.Operand is MemberExpression operand)
                {
                    memberExpression = operand;
                }
                else
                {
                    throw new ArgumentException(string.Format("Unknown expression type {0}", body.GetType()), memberName);
                }
            }
            else if (body is MemberExpression)
            {
                memberExpression = (MemberExpression)body;
            }
            else
            {
                throw new ArgumentException(string.Format("Unknown expression type {0}", body.GetType()), memberName);
            }

            // The member must be a property; a lambda that selects a field fails this cast.
            return (PropertyInfo)memberExpression.Member;
        }
    }
}
