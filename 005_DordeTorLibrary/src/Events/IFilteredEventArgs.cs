/*
 * Filter events name the filtered type and property through reflection, together with the chosen
 * values. The generic forms add the filter just activated and the full active set. The last form
 * narrows Values to IEnumerable<TValue>.
 */
using System.Collections;
using System.Reflection;

namespace DordeTor.Library.Events
{
    public interface IFilteredEventArgs
    {
        System.Type TargetType { get; }
        PropertyInfo Property { get; }
        IEnumerable Values { get; }
    }

    public interface IFilteredEventArgs<out TEntity, out TFilter> : IFilteredEventArgs
    {
        TFilter ActivatedFilter { get; }
        TFilter ActiveFilters { get; }
    }
    
    public interface IFilteredEventArgs<out TEntity, out TFilter, out TValue> : IFilteredEventArgs<TEntity, TFilter>
    {
        new System.Collections.Generic.IEnumerable<TValue> Values { get; }
    }
}
