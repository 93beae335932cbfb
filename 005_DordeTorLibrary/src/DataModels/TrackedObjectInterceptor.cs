/*
 * Supplies the one proxy handler shared by all TrackedObjects. Setter calls are intercepted only
 * while the object's root has tracking enabled. The real setter always runs, and afterwards a
 * change notification is raised only if the value actually differs.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Threading.Tasks;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    public static class TrackedObjectInterceptor
    {
        public static async Task<object> InterceptMethod(Invocation invocation)
        {
            var trackedObject = (TrackedObject)invocation.Proxy;

            // Getters and other methods proceed unchanged; setters of properties whose type is a
            // child-object list also proceed with no notification.
            var isSetter = invocation.Property?.SetMethod == invocation.Method &&
                           !invocation.Property?.PropertyType.IsChildObjectList() == true;

            if (isSetter)
            {
                var type = Class.Get(trackedObject.GetType());
                var property = type.GetProperty(invocation.Method);
                // The current value is read before Proceed so the notification can carry the old
                // value.
                var currentValue = property.GetValue(trackedObject);
                var newValue = invocation.Arguments[0];
                            
                // Compares with object Equals, so boxed values and overridden equality compare by
                // value. Replacing null with an empty list counts as no change: null set to an
                // empty List gives no event.
                var isChanged = !Equals(currentValue, newValue);
                if (isChanged && currentValue == null && newValue is IList list && list.Count == 0)
                {
                    isChanged = false;
                }

                var result = await invocation.Proceed();

                if (isChanged)
                {
                    // Raised only after the real setter has stored the value, so handlers see the
                    // new state.
                    trackedObject.NotifyPropertyChanged(property, currentValue, newValue);
                }

                return result;

            }

            return await invocation.Proceed();
        }

        /// <summary>
        /// Filter for the handler: calls with no property and getter calls are never intercepted,
        /// and other property calls only when Root, which must be non-null, has tracking enabled.
        /// </summary>
        private static bool IsIntercepted(object obj, MethodInfo method, PropertyInfo property)
        {
            var trackedObj = (TrackedObject)obj;
            
            if (property == null || property.GetMethod == method)
            {
                return false;
            }
            
            return trackedObj.Root.IsTrackingEnabled;
        }

        public static readonly InvocationHandler InvocationHandler = new InvocationHandler(InterceptMethod, IsIntercepted);
    }
}
