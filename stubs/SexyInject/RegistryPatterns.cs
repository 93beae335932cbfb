// Stands in for SexyInject's resolution patterns that DordeTorRegistry registers (working replacement, written from its callers).
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SexyInject.Context;

namespace SexyInject
{
    public static class RegistryPatterns
    {
        /// <summary>A class with no binding is built through its constructor.</summary>
        public static void RegisterImplicitPattern(this Registry registry)
        {
            registry.Patterns.Add((ResolverContext context, Type type, out object result) =>
            {
                result = null;
                if (!type.IsClass || type.IsAbstract || type == typeof(string) || typeof(Delegate).IsAssignableFrom(type)
                    || type.ContainsGenericParameters || ResolverContext.IsFrameworkAssembly(type.Assembly))
                    return false;
                result = context.Construct(type);
                return true;
            });
        }

        /// <summary>Constructor&lt;T, A&gt; builds T with the argument given and the rest resolved.</summary>
        public static void RegisterPartialApplicationPattern(this Registry registry)
        {
            registry.Patterns.Add((ResolverContext context, Type type, out object result) =>
            {
                result = null;
                if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(Constructor<,>))
                    return false;
                result = CreateFactory(registry, type);
                return true;
            });
        }

        /// <summary>
        /// Constructor&lt;T&gt; runs the caller's construction lambda with its omitted optional
        /// parameters resolved; any other delegate that returns a value (Func&lt;A, T&gt;, a
        /// nested Constructor delegate) builds its return type with the delegate's arguments.
        /// </summary>
        public static void RegisterFactoryPattern(this Registry registry)
        {
            registry.Patterns.Add((ResolverContext context, Type type, out object result) =>
            {
                result = null;
                if (!typeof(Delegate).IsAssignableFrom(type) || type.IsAbstract)
                    return false;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Constructor<>))
                {
                    var method = typeof(ConstructorLambda).GetMethod(nameof(ConstructorLambda.CreateConstructor))
                        .MakeGenericMethod(type.GetGenericArguments());
                    result = method.Invoke(null, new object[] { registry });
                    return true;
                }
                var invoke = type.GetMethod("Invoke");
                if (invoke == null || invoke.ReturnType == typeof(void))
                    return false;
                result = CreateFactory(registry, type);
                return true;
            });
        }

        /// <summary>Lazy&lt;T&gt; resolves T on first use.</summary>
        public static void RegisterLazyPattern(this Registry registry)
        {
            registry.Patterns.Add((ResolverContext context, Type type, out object result) =>
            {
                result = null;
                if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(Lazy<>))
                    return false;
                var valueType = type.GetGenericArguments()[0];
                var factory = Expression.Lambda(
                    Expression.Convert(
                        Expression.Call(Expression.Constant(registry), typeof(Registry).GetMethod(nameof(Registry.Get), new[] { typeof(Type) }),
                            Expression.Constant(valueType, typeof(Type))),
                        valueType)).Compile();
                result = Activator.CreateInstance(type, factory);
                return true;
            });
        }

        /// <summary>Within one resolution, each type is built once and shared.</summary>
        public static void RegisterTransientCachingPattern(this Registry registry)
        {
            registry.CachesPerResolution = true;
        }

        /// <summary>
        /// A delegate of the given type whose call builds its return type from the call's arguments,
        /// resolving the constructor's other parameters; with no arguments it resolves the return type.
        /// </summary>
        private static Delegate CreateFactory(Registry registry, Type delegateType)
        {
            var invoke = delegateType.GetMethod("Invoke");
            var parameters = invoke.GetParameters().Select(x => Expression.Parameter(x.ParameterType, x.Name)).ToArray();
            var build = typeof(RegistryPatterns).GetMethod(nameof(Build), BindingFlags.NonPublic | BindingFlags.Static);
            var call = Expression.Call(build, Expression.Constant(registry), Expression.Constant(invoke.ReturnType, typeof(Type)),
                Expression.NewArrayInit(typeof(object), parameters.Select(x => (Expression)Expression.Convert(x, typeof(object)))),
                Expression.Constant(parameters.Select(x => x.Type).ToArray()));
            return Expression.Lambda(delegateType, Expression.Convert(call, invoke.ReturnType), parameters).Compile();
        }

        private static object Build(Registry registry, Type type, object[] arguments, Type[] argumentTypes)
        {
            var context = new ResolverContext(registry);
            if (arguments.Length == 0 || type.IsAbstract || type.IsInterface)
                return context.Resolve(type);
            return context.Construct(type, arguments, argumentTypes);
        }
    }
}
