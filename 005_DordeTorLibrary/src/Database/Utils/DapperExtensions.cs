/*
 * Dapper helpers that build SQL from a caller-supplied function, which receives TypedTable
 * instances for one to three entity types, and then run that SQL on the connection. The query
 * helpers send the Dapper call through connection.Retry, while the Execute helpers call Dapper's
 * Execute directly. Rows always map to the first entity type; the other type arguments only give
 * the SQL function more tables to name. QueryEntity builds on QueryEntities, and the table-only
 * QueryEntities overload builds on the overload that takes a function.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using JetBrains.Annotations;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;

namespace DordeTor.Library.Database.Utils
{
	public static class DapperExtensions
	{
		public static TReturn QueryScalar<TReturn, TEntity>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity>, string> sqlProvider,
			object param = null,
			IDbTransaction transaction = null,
			int? commandTimeout = null,
			CommandType? commandType = null)
			where TEntity : DbObject
		{
			// The SQL text is built once before the call, so each invocation handed to Retry
			// reuses the same string.
			var sql = sqlProvider(TypedTable<TEntity>.Instance);
			// Dapper's QuerySingle throws unless the query returns exactly one row, which suits
			// single values such as a count.
			return connection.Retry(x => x.QuerySingle<TReturn>(sql, param, transaction, commandTimeout, commandType));
		}

		public static IEnumerable<TEntity> QueryEntities<TEntity>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity>, string> sqlProvider,
			object param = null,
			IDbTransaction transaction = null,
			bool buffered = true,
			int? commandTimeout = null,
			CommandType? commandType = null)
			where TEntity : DbObject
		{
			var sql = sqlProvider(TypedTable<TEntity>.Instance);
			// When buffered is false, Dapper returns the rows lazily, so they are read as the
			// result is enumerated rather than inside this call.
			return connection.Retry(x => x.Query<TEntity>(sql, param, transaction, buffered, commandTimeout, commandType));
		}

		public static IEnumerable<TEntity> QueryEntities<TEntity>(
			[NotNull] this IDbConnection connection,
			object param = null,
			IDbTransaction transaction = null,
			bool buffered = true,
			int? commandTimeout = null,
			CommandType? commandType = null)
			where TEntity : DbObject
		{
			// Selects every column and row of the entity's table by interpolating the TypedTable
			// into the SQL text.
			return connection.QueryEntities<TEntity>(
				x => $"SELECT * FROM {x}",
				param,
				transaction,
				buffered,
				commandTimeout,
				commandType);
		}

		public static IEnumerable<TEntity1> QueryEntities<TEntity1, TEntity2>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity1>, TypedTable<TEntity2>, string> sqlProvider,
			object param = null,
			IDbTransaction transaction = null,
			bool buffered = true,
			int? commandTimeout = null,
			CommandType? commandType = null)
			where TEntity1 : DbObject
			where TEntity2 : DbObject
		{
			String sql = sqlProvider(TypedTable<TEntity1>.Instance, TypedTable<TEntity2>.Instance);
			// Only TEntity1 is mapped from the rows; TEntity2's table is given to the SQL function
			// so it can join or filter on it.
			return connection.Retry(x => x.Query<TEntity1>(sql, param, transaction, buffered, commandTimeout, commandType));
		}

		public static IEnumerable<TEntity1> QueryEntities<TEntity1, TEntity2, TEntity3>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity1>, TypedTable<TEntity2>, TypedTable<TEntity3>, string> sqlProvider,
			object param = null,
			IDbTransaction transaction = null,
			bool buffered = true,
			int? commandTimeout = null,
			CommandType? commandType = null)
			where TEntity1 : DbObject
			where TEntity2 : DbObject
			where TEntity3 : DbObject
		{
			String sql = sqlProvider(TypedTable<TEntity1>.Instance, TypedTable<TEntity2>.Instance, TypedTable<TEntity3>.Instance);
			return connection.Retry(x => x.Query<TEntity1>(sql, param, transaction, buffered, commandTimeout, commandType));
		}

		public static TEntity QueryEntity<TEntity>(
			[NotNull] this IDbConnection connection,
			string entityUid)
			where TEntity : DbObject
		{
			return connection.QueryEntity<TEntity>(
				x => $"SELECT * FROM {x} WHERE {x.Column(y => y.Uid)} = @entityUid",
				new { entityUid });
		}

		public static TEntity QueryEntity<TEntity>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity>, string> sqlProvider,
			object param = null)
			where TEntity : DbObject
		{
			// SingleOrDefault returns null when no row matches and throws when more than one does;
			// only sqlProvider and param are passed on, so the other options keep their defaults.
			return connection.QueryEntities<TEntity>(sqlProvider, param)
				.SingleOrDefault();
		}

		public static int Execute<TEntity>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity>, string> sqlProvider,
			object param = null,
			IDbTransaction transaction = null,
			bool buffered = true,
			int? commandTimeout = null,
			CommandType? commandType = null)
			where TEntity : DbObject
		{
			var sql = sqlProvider(TypedTable<TEntity>.Instance);
			// Returns the affected-row count that Dapper reports; unlike the query helpers, this
			// call does not go through Retry.
			return connection.Execute(sql, param, transaction, commandTimeout, commandType);
		}

		public static int Execute<TEntity1, TEntity2>(
			[NotNull] this IDbConnection connection,
			[NotNull] Func<TypedTable<TEntity1>, TypedTable<TEntity2>, string> sqlProvider,
			object param = null,
			IDbTransaction transaction = null,
			bool buffered = true,
			int? commandTimeout = null,
			CommandType? commandType = null)
				where TEntity1 : DbObject
				where TEntity2 : DbObject
		{
			var sql = sqlProvider(TypedTable<TEntity1>.Instance, TypedTable<TEntity2>.Instance);
			// Both tables are available to the SQL function, for example to update one table using
			// values from the other.
			return connection.Execute(sql, param, transaction, commandTimeout, commandType);
		}
	}
}
