using System.Collections.Generic;
using Castle.DynamicProxy;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// An interface whose property getters answer the values a test names, and every other member
    /// its return type's default (for the host program's interfaces that 002 implements with WPF).
    /// </summary>
    public static class Answers
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        public static T For<T>(params (string Property, object Value)[] answers) where T : class =>
            generator.CreateInterfaceProxyWithoutTarget<T>(new Interceptor(answers));

        private class Interceptor : IInterceptor
        {
            private readonly Dictionary<string, object> answers = new Dictionary<string, object>();

            public Interceptor((string Property, object Value)[] answers)
            {
                foreach (var (property, value) in answers)
                    this.answers["get_" + property] = value;
            }

            public void Intercept(IInvocation invocation)
            {
                var returnType = invocation.Method.ReturnType;
                invocation.ReturnValue = answers.TryGetValue(invocation.Method.Name, out var value) ? value
                    : returnType.IsValueType && returnType != typeof(void) ? System.Activator.CreateInstance(returnType) : null;
            }
        }
    }
}
