// Part of the SexyProxy replacement: what a property setter of an IProxy class does once the weaver
// (Weaver/SexyProxy.Fody) has rewritten it. The setter's own body becomes `original`; the handler sees the
// call when it is active for this proxy, method and property, and reaches the body through Proceed.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace SexyProxy
{
    public static class WovenSetter
    {
        private static readonly ConcurrentDictionary<(RuntimeMethodHandle, RuntimeTypeHandle), (MethodInfo Method, PropertyInfo Property)> members =
            new ConcurrentDictionary<(RuntimeMethodHandle, RuntimeTypeHandle), (MethodInfo, PropertyInfo)>();

        public static void Invoke<T>(IProxy proxy, RuntimeMethodHandle setter, RuntimeTypeHandle declaringType, T value, Action<T> original)
        {
            var handler = proxy.InvocationHandler;
            var (method, property) = members.GetOrAdd((setter, declaringType), key =>
            {
                var found = (MethodInfo)MethodBase.GetMethodFromHandle(key.Item1, key.Item2);
                var owner = found.DeclaringType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .First(x => x.SetMethod != null && x.SetMethod.MetadataToken == found.MetadataToken);
                return (found, owner);
            });
            if (!handler.IsHandlerActive(proxy, method, property))
            {
                original(value);
                return;
            }
            handler.VoidInvoke(new VoidInvocation(proxy, handler, method, property, new object[] { value },
                invocation => original((T)invocation.Arguments[0])));
        }
    }
}
