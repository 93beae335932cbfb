// Stands in for SexyProxy's InvocationHandler: decides which calls it sees and runs them (working replacement).
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace SexyProxy
{
    public class InvocationHandler
    {
        private readonly Func<Invocation, Task<object>> handler;
        private readonly Func<object, MethodInfo, PropertyInfo, bool> predicate;

        /// <param name="handler">Runs a call; it reaches the member's own body through Invocation.Proceed.</param>
        /// <param name="predicate">Which calls the handler sees (proxy, method, property); all when null.</param>
        public InvocationHandler(Func<Invocation, Task<object>> handler, Func<object, MethodInfo, PropertyInfo, bool> predicate = null)
        {
            this.handler = handler;
            this.predicate = predicate;
        }

        public bool IsHandlerActive(object proxy, MethodInfo method, PropertyInfo property) =>
            predicate == null || predicate(proxy, method, property);

        public T InvokeT<T>(InvocationT<T> invocation)
        {
            var result = handler(invocation).GetAwaiter().GetResult();
            return result == null ? default : (T)result;
        }

        public void VoidInvoke(VoidInvocation invocation) => handler(invocation).GetAwaiter().GetResult();
    }
}
