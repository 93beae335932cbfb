/*
 * Builds a key-based equality comparer from a key-selector delegate.
 */
using System;

namespace DordeTor.Utils
{
	public static class EqualityComparerExtensions
	{
		public static EqualityComparerByPredicate<T> CreateEqualityComparer<T>(Func<T, object> expression) where T : class
		{
			return new EqualityComparerByPredicate<T>(expression);
		}
	}
}
