// Stands in for SexyProxy's invocations: one call of a routed member, which the handler may inspect,
// change (Arguments) and carry on to the member's own body (Proceed) (working replacement).
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace SexyProxy
{
    public abstract class Invocation
    {
        protected Invocation(object proxy, InvocationHandler invocationHandler, MethodInfo method, PropertyInfo property, object[] arguments)
        {
            Proxy = proxy;
            InvocationHandler = invocationHandler;
            Method = method;
            Property = property;
            Arguments = arguments;
        }

        public object Proxy { get; }
        public InvocationHandler InvocationHandler { get; }
        public MethodInfo Method { get; }

        /// <summary>The property when the member is one of its accessors, else null.</summary>
        public PropertyInfo Property { get; }

        public object[] Arguments { get; set; }

        /// <summary>Runs the member's own body with the current Arguments.</summary>
        public abstract Task<object> Proceed();
    }

    public class InvocationT<T> : Invocation
    {
        private readonly Func<Invocation, T> implementation;

        public InvocationT(object proxy, InvocationHandler invocationHandler, MethodInfo method, PropertyInfo property, object[] arguments,
            Func<Invocation, T> implementation) : base(proxy, invocationHandler, method, property, arguments)
        {
            this.implementation = implementation;
        }

        public override Task<object> Proceed() => Task.FromResult<object>(implementation(this));
    }

    public class VoidInvocation : Invocation
    {
        private readonly Action<Invocation> implementation;

        public VoidInvocation(object proxy, InvocationHandler invocationHandler, MethodInfo method, PropertyInfo property, object[] arguments,
            Action<Invocation> implementation) : base(proxy, invocationHandler, method, property, arguments)
        {
            this.implementation = implementation;
        }

        public override Task<object> Proceed()
        {
            implementation(this);
            return Task.FromResult<object>(null);
        }
    }
}
