using System;
using System.Collections.Generic;
using Castle.DynamicProxy;
using DordeTor.Library.Properties;

namespace DordeTor.Library.Integration.Tests
{
    /// <summary>
    /// Saved settings as the program reads them (DordeTorSettings reads a file under the Windows profile):
    /// the named properties answer the given values, the others their type's default.
    /// </summary>
    public class SavedSettings : IInterceptor
    {
        private readonly IDictionary<string, object> values;

        private SavedSettings(IDictionary<string, object> values) => this.values = values;

        public static ISettings Create(IDictionary<string, object> values) =>
            new ProxyGenerator().CreateInterfaceProxyWithoutTarget<ISettings>(new SavedSettings(values));

        public void Intercept(IInvocation invocation)
        {
            var name = invocation.Method.Name;
            if (name.StartsWith("set_"))
                values[name.Substring(4)] = invocation.Arguments[0];
            else if (name.StartsWith("get_") && values.TryGetValue(name.Substring(4), out var value))
                invocation.ReturnValue = value;
            else if (invocation.Method.ReturnType != typeof(void))
                invocation.ReturnValue = invocation.Method.ReturnType.IsValueType ? Activator.CreateInstance(invocation.Method.ReturnType) : null;
        }
    }
}
