// Stands in for SexyInject's ResolverContext: one resolution through the registry (working replacement, written from its callers).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace SexyInject.Context
{
    public class ResolverContext
    {
        private readonly HashSet<Type> constructing = new HashSet<Type>();
        private readonly Dictionary<Type, object> resolved = new Dictionary<Type, object>();

        public ResolverContext(Registry registry)
        {
            Registry = registry;
        }

        public Registry Registry { get; }

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (Registry.CachesPerResolution && resolved.TryGetValue(type, out var cached))
                return cached;
            var result = ResolveCore(type);
            if (Registry.CachesPerResolution)
                resolved[type] = result;
            return result;
        }

        private object ResolveCore(Type type)
        {
            if (Registry.TryGetBinding(type, out var binding))
                return binding(this);
            foreach (var pattern in Registry.Patterns)
            {
                if (pattern(this, type, out var result))
                    return result;
            }
            throw new ResolveException($"No binding or pattern resolves {type}");
        }

        /// <summary>
        /// Partial application in a factory lambda (x => x.Inject(a, b)): the result builds the type it
        /// is converted to, the factory's T, with the given arguments; T's other parameters are resolved.
        /// </summary>
        public dynamic Inject(params object[] arguments) => new Injection(this, arguments);

        private class Injection : System.Dynamic.DynamicObject
        {
            private readonly ResolverContext context;
            private readonly object[] arguments;

            public Injection(ResolverContext context, object[] arguments)
            {
                this.context = context;
                this.arguments = arguments;
            }

            public override bool TryConvert(System.Dynamic.ConvertBinder binder, out object result)
            {
                result = context.Construct(binder.Type, arguments);
                return true;
            }
        }

        /// <summary>
        /// Builds type through the public or internal constructor with the most parameters that the
        /// given arguments fit; each parameter takes the first unused given argument of its type (the
        /// declared givenTypes when known, so a null argument still finds its parameter), else is
        /// resolved (a binding first: a type that is being built answers through its binding, and
        /// depends on itself only when it is built again), else (when optional) keeps its default.
        /// </summary>
        public object Construct(Type type, params object[] given) => Construct(type, given, null);

        public object Construct(Type type, object[] given, Type[] givenTypes)
        {
            if (type.IsAbstract || type.IsInterface)
                throw new ResolveException($"{type} is not a class that can be built");
            if (!constructing.Add(type))
                throw new ResolveException($"{type} depends on itself");
            try
            {
                return ConstructCore(type, given, givenTypes);
            }
            finally
            {
                constructing.Remove(type);
            }
        }

        private object ConstructCore(Type type, object[] given, Type[] givenTypes)
        {
            var constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(x => x.IsPublic || x.IsAssembly)
                .OrderByDescending(x => x.GetParameters().Length);
            ResolveException failure = null;
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                var used = new bool[given.Length];
                var arguments = new object[parameters.Length];
                try
                {
                    FillArguments(parameters, arguments, given, givenTypes, used);
                }
                catch (ResolveException e)
                {
                    failure = e;
                    continue;
                }
                if (used.All(x => x))
                    return Invoke(constructor, arguments);
            }
            throw failure ?? new ResolveException($"No constructor of {type} takes the given arguments");
        }

        private void FillArguments(ParameterInfo[] parameters, object[] arguments, object[] given, Type[] givenTypes, bool[] used)
        {
            for (var i = 0; i < parameters.Length; i++)
            {
                var index = FindGiven(parameters[i].ParameterType, given, givenTypes, used);
                if (index >= 0)
                {
                    used[index] = true;
                    arguments[i] = given[index];
                }
                else if (parameters[i].IsOptional)
                    arguments[i] = TryResolve(parameters[i].ParameterType, out var value) ? value : parameters[i].HasDefaultValue ? parameters[i].DefaultValue : null;
                else
                    arguments[i] = Resolve(parameters[i].ParameterType);
            }
        }

        private static int FindGiven(Type parameterType, object[] given, Type[] givenTypes, bool[] used)
        {
            for (var i = 0; i < given.Length; i++)
            {
                var fits = givenTypes != null ? parameterType.IsAssignableFrom(givenTypes[i]) : given[i] != null && parameterType.IsInstanceOfType(given[i]);
                if (!used[i] && fits)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Resolves a type that an optional parameter may take from the registry: a bound type, a
        /// constructor or factory delegate, a Lazy of those, or a service class (one whose public
        /// constructor takes only interfaces and delegates). Values and model objects (strings,
        /// numbers, a Punch built on a Project) keep the parameter's default.
        /// </summary>
        internal bool TryResolve(Type type, out object value)
        {
            value = null;
            if (!IsFillable(type))
                return false;
            try
            {
                value = Resolve(type);
                return true;
            }
            catch (ResolveException)
            {
                return false;
            }
        }

        private bool IsFillable(Type type)
        {
            if (Registry.TryGetBinding(type, out _))
                return true;
            if (type.IsValueType || type == typeof(string) || type.IsArray || type.IsPointer || type.IsByRef)
                return false;
            if (type.IsGenericType)
            {
                var definition = type.GetGenericTypeDefinition();
                if (definition == typeof(Constructor<>) || definition == typeof(Constructor<,>))
                    return true;
                if (definition == typeof(Lazy<>))
                    return IsFillable(type.GetGenericArguments()[0]);
            }
            if (typeof(Delegate).IsAssignableFrom(type))
            {
                var returnType = type.GetMethod("Invoke")?.ReturnType;
                return returnType != null && returnType != typeof(void)
                       && (IsFillable(returnType) || returnType.IsClass && !returnType.IsAbstract && !IsFrameworkAssembly(returnType.Assembly));
            }
            if (type.IsAbstract || type.IsInterface || IsFrameworkAssembly(type.Assembly))
                return false;
            return type.GetConstructors().Any(constructor => constructor.GetParameters()
                .All(x => x.ParameterType.IsInterface || typeof(Delegate).IsAssignableFrom(x.ParameterType)));
        }

        internal static bool IsFrameworkAssembly(Assembly assembly)
        {
            var name = assembly.GetName().Name ?? "";
            return name == "mscorlib" || name == "netstandard" || name.StartsWith("System") || name.StartsWith("Microsoft")
                   || name.StartsWith("Presentation") || name == "WindowsBase";
        }

        private static object Invoke(ConstructorInfo constructor, object[] arguments)
        {
            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
