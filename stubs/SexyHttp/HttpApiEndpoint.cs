// Stands in for SexyHttp's HttpApiEndpoint and HttpApiArguments: the interface method being called and the values it was called with (working replacement).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;

namespace SexyHttp
{
    public class HttpApiEndpoint
    {
        public HttpApiEndpoint(MethodInfo method)
        {
            Method = method;
            var attribute = method.GetCustomAttribute<HttpMethodAttribute>()
                            ?? throw new InvalidOperationException($"{method.DeclaringType}.{method.Name} has no [Get], [Post], [Put] or [Delete] attribute");
            HttpMethod = attribute.Method;
            Path = attribute.Path;
            var returnType = method.ReturnType;
            ResultType = returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(System.Threading.Tasks.Task<>)
                ? returnType.GetGenericArguments()[0]
                : null;
        }

        public MethodInfo Method { get; }
        public HttpMethod HttpMethod { get; }

        /// <summary>The URL template below the base URL; {name} stands for the method's parameter name.</summary>
        public string Path { get; }

        /// <summary>T of the method's Task&lt;T&gt;, or null for a plain Task.</summary>
        public Type ResultType { get; }
    }

    public class HttpApiArguments
    {
        private readonly Dictionary<string, object> values;

        public HttpApiArguments(MethodInfo method, object[] arguments)
        {
            values = method.GetParameters()
                .Select((parameter, index) => (parameter.Name, Value: arguments[index]))
                .ToDictionary(x => x.Name, x => x.Value);
        }

        /// <summary>The value passed for the parameter of this name.</summary>
        public object this[string name] => values[name];

        public bool Contains(string name) => values.ContainsKey(name);
    }
}
