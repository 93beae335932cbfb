/*
 * Invokes a delegate with arguments taken by name from the properties of a single object, such as
 * an anonymous object.
 */
using System;
using System.Reflection;

namespace DordeTor.Foundation.Utils
{
    static class DelegateUtils
    {
        /// <summary>
        /// Each delegate parameter needs a property with the same name and exactly the same type;
        /// extra properties are ignored. For example, a delegate taking (int count, string name)
        /// called with new { count = 3, name = "a" } is invoked with [3, "a"]. A long count
        /// property would be rejected. DynamicInvoke wraps any exception thrown by the delegate in
        /// a TargetInvocationException.
        /// </summary>
        public static object Call(Delegate @delegate, object paramValues)
        {
            var paramValueType = paramValues.GetType();
            var parameters = @delegate.Method.GetParameters();
            
            var parameterValues = new object[parameters.Length];

            for (var i = 0; i < parameters.Length; i++)
            {
                var parameter = parameters[i];
                var property = paramValueType.GetProperty(parameter.Name);
                if (property == null)
                {
                    throw new ArgumentException("Missing parameter value " + parameter.Name + " of type " + parameter.ParameterType.FullName);
                }
                
                if (property.PropertyType != parameter.ParameterType)
                {
                    throw new ArgumentException("Found property " + parameter.Name + " of type " + property.PropertyType.FullName + " but expected it to be a " + parameter.ParameterType.FullName);
                }
                
                parameterValues[i] = property.GetValue(paramValues);
            }

            return @delegate.DynamicInvoke(parameterValues);
        }
    }
}
