// Stands in for SexyInject's binding builder, the x in Bind<T>(x => x.To...().Cache(...)) (working replacement, written from its callers).
using System;
using SexyInject.Context;

namespace SexyInject
{
    public class Binding<T>
    {
        private readonly object gate = new object();
        private Func<ResolverContext, object> factory = context => context.Construct(typeof(T));
        private bool singleton;
        private bool built;
        private object instance;

        /// <summary>T is built through its own constructor.</summary>
        public Binding<T> To() => To<T>();

        /// <summary>TImpl is built through its constructor whenever T is asked for.</summary>
        public Binding<T> To<TImpl>()
        {
            factory = context => context.Construct(typeof(TImpl));
            return this;
        }

        /// <summary>T is answered with this instance.</summary>
        public Binding<T> To<TImpl>(TImpl value)
        {
            factory = _ => value;
            return this;
        }

        /// <summary>T is answered by the lambda, given the context and the type asked for.</summary>
        public Binding<T> To<TImpl>(Func<ResolverContext, Type, TImpl> resolver)
        {
            factory = context => resolver(context, typeof(T));
            return this;
        }

        /// <summary>T is answered by the lambda, given the context.</summary>
        public Binding<T> To<TImpl>(Func<ResolverContext, TImpl> resolver)
        {
            factory = context => resolver(context);
            return this;
        }

        public Binding<T> Cache(SexyInject.Cache cache)
        {
            singleton = cache == SexyInject.Cache.Singleton;
            return this;
        }

        internal object Resolve(ResolverContext context)
        {
            if (!singleton)
                return factory(context);
            lock (gate)
            {
                if (!built)
                {
                    instance = factory(context);
                    built = true;
                }
                return instance;
            }
        }
    }
}
