using System;
using System.Windows;
using DordeTor.Foundation;
using DordeTor.Library.WireProtocol;
using SexyInject;

namespace DordeTor
{
    /// <summary>
    /// The injection scope a project is built in (DordeTorApplication.LoadProject): it resolves
    /// the way DordeTorRegistry does, takes the application's shared services from the
    /// application's registry, and holds the bindings particular to the project, such as its own
    /// SyncManager.
    /// </summary>
    public class InitialScope : Registry
    {
        /// <summary>
        /// The resolution patterns of DordeTorRegistry, and the application's services that the
        /// project's builders take (the project sync's API clients, GalbeVan and task runner).
        /// </summary>
        public InitialScope InitializeBase()
        {
            this.RegisterImplicitPattern();
            this.RegisterPartialApplicationPattern();
            this.RegisterFactoryPattern();
            this.RegisterLazyPattern();
            this.RegisterTransientCachingPattern();

            var application = (Application.Current as App)?.Registry;
            if (application != null)
            {
                Forward<IDordeTorApi>(application);
                Forward<ICapiApi>(application);
                Forward<IGalbeVan>(application);
                Forward<ISyncTaskRunner>(application);
            }

            return this;
        }

        /// <summary>
        /// Adds the bindings that follow the base ones.
        /// </summary>
        public InitialScope InitializeAfter(Action<InitialScope> initialize)
        {
            initialize(this);
            return this;
        }

        /// <summary>
        /// Binds T, in this scope, to the one instance that the given construction builds (its
        /// omitted optional parameters resolved in this scope), and returns that instance.
        /// </summary>
        public Constructor<T> Instance<T>()
        {
            return constructor =>
            {
                var instance = Get<Constructor<T>>()(constructor);
                Bind<T>(x => x.To(instance));
                return instance;
            };
        }

        private void Forward<T>(Registry application)
        {
            Bind<T>(x => x.To(_ => application.Get<T>()));
        }
    }
}
