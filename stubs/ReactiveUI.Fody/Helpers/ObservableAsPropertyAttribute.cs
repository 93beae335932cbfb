// Stand-in for ReactiveUI.Fody (not served): the [ObservableAsProperty] attribute. The in-solution
// weaver (stubs/ReactiveUI.Fody/Weaver) gives a marked property a field "$Name" of type
// ObservableAsPropertyHelper<T> and makes its getter return that helper's Value; ToPropertyEx fills the field.
using System;

namespace ReactiveUI.Fody.Helpers
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ObservableAsPropertyAttribute : Attribute
    {
    }
}
