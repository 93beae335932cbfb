/*
 * Wraps a provider parameter collection and passes every change and lookup through to it. It also
 * keeps its own list of the parameters added, inserted, replaced or removed through the wrapper.
 * That list stays at the same positions as the source, so each write applies one index to both.
 * Lookups, counts and the non-generic enumerator read the source; only the typed
 * IEnumerable<DbParameter> enumerator and SqlLoggingParameters read the local list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using JetBrains.Annotations;

namespace DordeTor.Library.Database.Loggers
{
	public class SqlLoggingParameterCollection : DbParameterCollection, IEnumerable<DbParameter>
	{
		private DbParameterCollection source;
		/// <summary>
		/// Mirrors the source only for changes made through this wrapper; parameters already in the
		/// source when it was wrapped are not in this list.
		/// </summary>
		private List<DbParameter> parameters = new List<DbParameter>();

		public IEnumerable<DbParameter> SqlLoggingParameters => parameters;

		public SqlLoggingParameterCollection(DbParameterCollection source)
		{
			this.source = source;
		}

		public override int Add(object value)
		{
			var index = source.Add(value);
			// Stores the object the source holds at the returned index rather than the raw value,
			// so the list keeps the same DbParameter instance as the provider.
			parameters.Add(source[index]);
			return index;
		}

		public override void AddRange(Array values)
		{
			foreach (var value in values) Add(value);
		}

		public override void Clear()
		{
			source.Clear();
			parameters.Clear();
		}

		public override void Insert(int index, object value)
		{
			source.Insert(index, value);
			parameters.Insert(index, source[index]);
		}

		public override void Remove(object value)
		{
			var index = source.IndexOf(value);
			// The value is first resolved to a position, so the source and the list both drop the
			// same index.
			RemoveAt(index);
		}

		public override void RemoveAt(int index)
		{
			source.RemoveAt(index);
			parameters.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			// The name is looked up in the source, which stays index-aligned with the local list.
			var index = IndexOf(parameterName);
			RemoveAt(index);
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			source[index] = value;
			parameters[index] = value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			var index = IndexOf(parameterName);
			SetParameter(index, value);
		}

		public override bool Contains(object value) => source.Contains(value);

		public override bool Contains(string value) => source.Contains(value);

		public override void CopyTo(Array array, int index) => source.CopyTo(array, index);

		public override IEnumerator GetEnumerator() => source.GetEnumerator();

		public override int IndexOf(object value) => source.IndexOf(value);

		public override int IndexOf(string parameterName) => source.IndexOf(parameterName);

		public override int Count => source.Count;

		public override object SyncRoot => source.SyncRoot;

		protected override DbParameter GetParameter(int index) => source[index];

		protected override DbParameter GetParameter(string parameterName) => source[IndexOf(parameterName)];

		/// <summary>
		/// Because this is an explicit implementation, foreach over this type as
		/// IEnumerable&lt;DbParameter&gt; yields the local list, while plain foreach uses the
		/// public override above and yields the source's items.
		/// </summary>
		IEnumerator<DbParameter> IEnumerable<DbParameter>.GetEnumerator() => parameters.GetEnumerator();
	}
}
