/*
 * Converts System.ComponentModel's ListSortDirection to the enum of the same name in this
 * namespace, mapping Ascending and Descending one to one.
 */
using System;
using System.ComponentModel;

namespace DordeTor.Library.Events
{
	public static class ListSortDirectionExtensions
	{
		public static ListSortDirection ToPgListSortDirection(this System.ComponentModel.ListSortDirection direction)
		{
			switch (direction)
			{
				case System.ComponentModel.ListSortDirection.Ascending:
					return ListSortDirection.Ascending;
				case System.ComponentModel.ListSortDirection.Descending:
					return ListSortDirection.Descending;
				// Any other value, such as a cast integer like (ListSortDirection)5, throws
				// instead of being mapped.
				default:
					throw new ArgumentNullException("It should not be possible to have a ListSortDirection that's not ascending or descending!");
			}
		}
	}
}
