using System;
using System.Collections.Generic;

namespace DordeTor.Utils
{
	/// <summary>
	/// Compares objects by the key a delegate extracts from them, using the key's own Equals and
	/// GetHashCode.
	/// </summary>
	public class EqualityComparerByPredicate<T> : IEqualityComparer<T> where T : class
	{
		private Func<T, object> predicate;

		public EqualityComparerByPredicate(Func<T, object> predicate)
		{
			this.predicate = predicate;
		}

		public bool Equals(T x, T y)
		{
			var xEqualityObject = predicate(x);
			var yEqualityObject = predicate(y);

			if (xEqualityObject == null)
			{
				return false;
			}

			return xEqualityObject.Equals(yEqualityObject);
		}

		public int GetHashCode(T obj)
		{
			// A null key hashes to 0.
			return predicate(obj)?.GetHashCode() ?? 0;
		}
	}
}
