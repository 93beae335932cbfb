// Stand-in for ReactiveUI.Fody (not served): the [Reactive] attribute. The in-solution weaver
// (stubs/ReactiveUI.Fody/Weaver) turns the setter of a marked auto-property into
// this.RaiseAndSetIfChanged(ref backingField, value, "Name").
using System;

namespace ReactiveUI.Fody.Helpers
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ReactiveAttribute : Attribute
    {
    }
}
