namespace DordeTor.Utils
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    public static class ReflectionUtils
    {
        /// <summary>
        /// Converts a PropertyInfo.GetValue() call to something that's faster to call repeatedly.
        /// This is done by creating and compiling a lambda expression that does basically the same thing as the call to GetValue() but without
        /// all the reflection overhead.
        ///
        /// In one experiment this lambda call was about 8 times as fast as the call to PropertyInfo.GetValue().
        /// </summary>
        /// <param name="property">The property info to lambdify</param>
        /// <returns>A delegate that can be called to get the property's value but without all the reflection sluggishness associated with <see cref="PropertyInfo.GetValue(object, object[])"/></returns>
        public static Delegate LambdifyGetter(this PropertyInfo property)
        {
            // build the function signature that represents a function that takes an instance of the class that declared this property
            var functionType = typeof(Func<,>).MakeGenericType(property.DeclaringType, property.PropertyType);
            // build a parameter expression that matches the first argument (a TInstance) of the function we're trying to build
            var argument = Expression.Parameter(property.DeclaringType);
            // build an expression that calls the given property on the parameter we just built
            var propertyAccess = Expression.MakeMemberAccess(argument, property);
            // package together the information needed to create a lambda function with one argument and build it
            return Expression.Lambda(functionType, propertyAccess, argument).Compile();
        }

        /// <summary>
        /// Traverses through its hierarchy of base-classes seeking a private named property
        /// </summary>
        /// <param name="owner">The owner of the property</param>
        /// <param name="propertyName">The name of the property</param>
        /// <returns>The value of the property or null if it's not found</returns>
        public static T GetPropertyValue<T>(object owner, string propertyName)
            where T : class
        {
            // Walks up the base types because GetProperty with NonPublic does not return private
            // properties declared on a base class. Public properties are never matched. Null is
            // returned when nothing is found or when the value is not a T.
            Type type = owner.GetType();
            PropertyInfo property = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.NonPublic);
            while (property == null && type.BaseType != null)
            {
                type = type.BaseType;
                property = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.NonPublic);
            }
            return property?.GetValue(owner, null) as T;
        }

        public static object GetPropertyValue(object obj, string propertyName)
        {
            var propertyInfo = obj.GetType().GetProperty(propertyName);
            return propertyInfo.GetValue(obj, null);
        }

        /// <summary>
        /// Traverses through its hierarchy of base-classes seeking a private method to execute.
        /// </summary>
        /// <param name="owner">The owner of the method</param>
        /// <param name="methodName">The name of the method</param>
        /// <param name="parameters">The parameters to be passed to the method</param>
        public static void Execute(object owner, string methodName, params object[] parameters)
        {
            // Same base-type walk as GetPropertyValue<T>, but for non-public instance methods.
            Type type = owner.GetType();
            // GetMethod by name alone throws AmbiguousMatchException if one type declares several
            // overloads with this name.
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            while (method == null)
            {
                type = type.BaseType;
                method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            }
            // An exception thrown inside the target method reaches the caller wrapped in a
            // TargetInvocationException.
            method.Invoke(owner, parameters);
        }
    }
}
