/*
 * Event data for a list sorted by a column in a direction, built in two forms: one records a task
 * list type, the other a count.
 */
namespace DordeTor.Library.Events
{
	public class ListSortedEventArgs : IListSortedEventArgs
	{
		public ListSortedEventArgs(ListIdentifier list,
		                           Feature.Collaboration.Tasks.ListType type,
		                           string column,
		                           ListSortDirection direction)
		{
			List = list;
			Type = type;
			Column = column;
			Direction = direction;
		}

		public ListSortedEventArgs(ListIdentifier list,
		                           string column,
		                           ListSortDirection direction,
		                           int count)
		{
			List = list;
			Column = column;
			Direction = direction;
			Count = count;
		}



		public string Column { get; }

		public ListSortDirection Direction { get; }

		public ListIdentifier List { get; }

		/// <summary>
		/// Nullable because only the first constructor sets it; after the count constructor it
		/// stays null.
		/// </summary>
		public Feature.Collaboration.Tasks.ListType? Type { get; }

		/// <summary>
		/// The only settable property, so a count can be added or changed after construction; it
		/// stays null unless the second constructor or a setter gives one.
		/// </summary>
		public int? Count { get; set; }
	}
}
