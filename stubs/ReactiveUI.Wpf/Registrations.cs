// Working replacement for ReactiveUI.WPF: ReactiveUI finds this class by its name when RxApp is first used
// and calls Register, which hands ReactiveUI the WPF services the views rely on.
using System;
using ReactiveUI;

namespace ReactiveUI.Wpf {
    public class Registrations : IWantsToRegisterStuff {
        public void Register ( Action<Func<object>, Type> registerFunction ) {
            registerFunction ( () => new FrameworkElementActivationFetcher (), typeof ( IActivationForViewFetcher ) );
            registerFunction ( () => new DependencyPropertyObservableForProperty (), typeof ( ICreatesObservableForProperty ) );
            registerFunction ( () => new BooleanToVisibilityConverter (), typeof ( IBindingTypeConverter ) );
            RxApp.MainThreadScheduler=new DispatcherMainThreadScheduler ();
        }
    }
}
