/*
 * Extension methods that store a string sequence as one text with Environment.NewLine between
 * items and split it back.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Database.Utils
{
	public static class StringsEncoder
	{
		public static string Encode(this IEnumerable<string> tags)
		{
			return string.Join(System.Environment.NewLine, tags);
		}

		public static IEnumerable<string> Decode(this string tags)
		{
			// Null or empty text gives no items, and StringSplitOptions.None keeps empty items
			// between separators, so "a", "", "b" round-trips as long as the same platform newline
			// is used.
			return string.IsNullOrEmpty(tags) ? new string[0] : tags.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None);
		}
	}
}
