/*
 * Joins assignee strings with commas for storage and splits them back, so an assignee that
 * contains a comma would come back as separate entries.
 */
using JetBrains.Annotations;
using DordeTor.Utils.Extensions;
using System.Collections.Generic;

namespace DordeTor.Library.Database.Utils
{
	public class RfiAssignedToEncoder
	{
		// ReSharper disable once InconsistentNaming
		[NotNull]
		public static string Encode([NotNull] IEnumerable<string> assignedTo)
		{
			return string.Join(",", assignedTo);
		}

		[CanBeNull]
		public static string[] Decode([CanBeNull] string assignedTo)
		{
			// When NullIfEmpty returns null, an empty array is returned instead of splitting;
			// otherwise "a,b" gives ["a", "b"].
			return assignedTo.NullIfEmpty() == null
						? new string[0]
						: assignedTo.Split(',');
		}
	}
}
