/*
 * Bundles four events for a filter region: opened, closed, cleared and filtered. Each instance
 * creates its own event objects once, and the two-parameter form fixes the cleared-source type to
 * object.
 */
namespace DordeTor.Library.Events
{
	public class FilterEvents<TEntity, TFilter> : FilterEvents<TEntity, TFilter, object>
	{
		
	}
	
	public class FilterEvents<TEntity, TFilter, TClearedSource>
	{
		public DordeTorEvent Opened { get; } = new DordeTorEvent();

		public DordeTorEvent Closed { get; } = new DordeTorEvent();

		public DordeTorEvent<FiltersClearedEventArgs<TClearedSource>> Cleared { get; } 
			= new DordeTorEvent<FiltersClearedEventArgs<TClearedSource>>();

		public DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> Filtered { get; } 
			= new DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>>();
	}
}
