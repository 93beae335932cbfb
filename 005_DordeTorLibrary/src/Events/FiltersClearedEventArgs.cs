using System;

namespace DordeTor.Library.Events
{
	public class FiltersClearedEventArgs : FiltersClearedEventArgs<object>
	{
		/// <summary>
		/// The source is the default, so Source is null.
		/// </summary>
		public FiltersClearedEventArgs(bool isExplicit) : base(default, isExplicit)
		{
		}
	}
	
	public class FiltersClearedEventArgs<TSource> : EventArgs
	{
		/// <summary>
		/// Used to track which filter region which triggered a clear event
		/// </summary>
		public TSource Source { get; }

		/// <summary>
		/// Determines if a user explicitly cleared the filter or if it was cleared as a side effect.
		/// e.g. explicit would be clicking the 'Clear' button and implicit might be deleting the only
		/// annotation of a particular type while you're filtering by it, causing the manager to not have
		/// anything to show and you losing your filters.
		/// </summary>
		public bool IsExplicit { get; }

		public FiltersClearedEventArgs(TSource source, bool isExplicit)
		{
			Source = source;
			IsExplicit = isExplicit;
		}
	}
}
