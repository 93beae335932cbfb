/*
 * Event data for applying a filter: the reflected property filtered on, its values, the filter
 * just activated and the active filters. The non-generic interface reports typeof(TEntity) as the
 * target type and exposes the values as a plain IEnumerable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace DordeTor.Library.Events
{
	public class FilteredEventArgs<TEntity, TFilter, TValue> : IFilteredEventArgs<TEntity, TFilter, TValue>
	{
		public PropertyInfo Property { get; }

		public IEnumerable<TValue> Values { get; }

		public TFilter ActivatedFilter { get; }

		public TFilter ActiveFilters { get; }

		public FilteredEventArgs(PropertyInfo property, IEnumerable<TValue> values, TFilter activatedFilter, TFilter activeFilters)
		{
			Property = property;
			ActivatedFilter = activatedFilter;
			ActiveFilters = activeFilters;
			Values = values;
		}

		Type IFilteredEventArgs.TargetType => typeof(TEntity);
		IEnumerable IFilteredEventArgs.Values => Values;
	}
}
