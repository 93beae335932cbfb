// Stands in for SexyInject's Registry, the container that DordeTorRegistry derives from (working replacement, written from its callers).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using SexyInject.Context;

namespace SexyInject
{
    public class Registry
    {
        private readonly ConcurrentDictionary<Type, Func<ResolverContext, object>> bindings =
            new ConcurrentDictionary<Type, Func<ResolverContext, object>>();

        /// <summary>Tried in order for a type that has no binding; each answers whether it handled the type.</summary>
        internal readonly List<ResolverPattern> Patterns = new List<ResolverPattern>();

        /// <summary>Set by RegisterTransientCachingPattern: one resolution hands out one instance of each type.</summary>
        internal bool CachesPerResolution { get; set; }

        /// <summary>Binds T; a later Bind of the same type replaces the earlier one.</summary>
        public void Bind<T>(Action<Binding<T>> configure)
        {
            var binding = new Binding<T>();
            configure(binding);
            bindings[typeof(T)] = binding.Resolve;
        }

        public T Get<T>() => (T)Get(typeof(T));

        public object Get(Type type) => new ResolverContext(this).Resolve(type);

        internal bool TryGetBinding(Type type, out Func<ResolverContext, object> binding) => bindings.TryGetValue(type, out binding);
    }

    internal delegate bool ResolverPattern(ResolverContext context, Type type, out object result);
}
