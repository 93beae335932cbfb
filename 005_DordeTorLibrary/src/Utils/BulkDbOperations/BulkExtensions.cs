/*
 * Extension methods that run set-based SQL through Dapper on a DatabaseContext's connection and
 * transaction. Most operations first copy their input ids into a temporary table with
 * LoadIntoTempTable and then filter with `IN (SELECT Value ...)`. That call returns an IDisposable
 * that drops the table, and callers hold it in a using block. Because the temp table names are
 * fixed strings, each block must end before the same name is loaded again. The BulkContext structs
 * returned by Bulk bind the context to one entity type, or to a parent/child pair, and derive
 * table and column names from those types.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using Dapper;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Loggers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public static class BulkExtensions
    {
        public static void DeleteUpdatePlansById(this DatabaseContext db, IReadOnlyList<string> planIds)
        {
            var changeTable = TypedTable<DbUpdateChange>.Instance;
            var taskTable = TypedTable<DbUpdateTask>.Instance;
            var planTable = TypedTable<DbUpdatePlan>.Instance;

            var changeIdSelect = $@"
SELECT {changeTable.Column<string>(x => x.ChangeId)} FROM {changeTable} WHERE TaskId in (SELECT {taskTable.Column<string>(x => x.Uid)} FROM {taskTable} WHERE {taskTable.Column<string>(x => x.PlanId)} in @planIds);
";
            // Accumulates ids across all partitions. The select is not DISTINCT, so an id can
            // appear more than once; DeleteByUids filters with IN, which tolerates duplicates.
            var changeIds = new List<string>();
            foreach (var idPartition in planIds.Partition(999))
            {
                changeIds.AddRange(db.Connection.Query<string>(changeIdSelect, new {planIds = idPartition}, db.Transaction).ToArray());
            }

            // Runs in child-to-parent order: link rows, then tasks, then plans. The first
            // statement's subquery needs the task rows to still exist, so the order cannot be
            // swapped.
            var deleteSql = $@"
DELETE FROM {changeTable}
WHERE TaskId IN (SELECT Uid FROM {taskTable} WHERE {taskTable.Column<string>(x => x.PlanId)} in @planIds);

DELETE FROM {taskTable}
WHERE {taskTable.Column<string>(x => x.PlanId)} in @planIds;

DELETE FROM {planTable}
WHERE {planTable.Column<string>(x => x.Uid)} in @planIds;
";
            // The triple braces put literal braces around the id list, so the ids a and b give a
            // message ending in "orphaned.{a, b}".
            Logger.LogInfo($"Deleting {planIds.Count} update plans because their targets were orphaned.{{{planIds.ToDelimitedString(", ")}}}");
            foreach (var idPartition in planIds.Partition(999))
            {
                db.Connection.Execute(deleteSql, new {planIds = idPartition}, db.Transaction);
            }

            // Deletes the DbChange rows found earlier. If the plans had no changes, the list is
            // empty and DeleteByUids returns without running a query.
            db.Bulk<DbChange>().DeleteByUids(changeIds.ToArray());
        }

        /// <summary>
        /// Returns the distinct plan uids that have a change touching any of the given ids. A
        /// change touches an id when the id is its target, when it is the new value of an Add, or
        /// when it is the old value of a Remove. The ids are staged once in TMP_ids and read by all
        /// three subqueries, so their count adds no statement parameters.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities", Justification = "Adding query parameters is problematic because we insert the same uncertain number of parameters into two separate queries for ids and willImmediatelyClosePlan")]
        public static string[] GetOrphanedUpdatePlanIds(this DatabaseContext db, IReadOnlyList<string> ids)
        {
            var connection = db.Connection;
            var transaction = db.Transaction;
            var idsTable = "TMP_ids";
            var changeTable = TypedTable<DbChange>.Instance;
            var planTable = TypedTable<DbUpdatePlan>.Instance;
            var changeComponentTable = TypedTable<DbUpdateChange>.Instance;
            var taskTable = TypedTable<DbUpdateTask>.Instance;
            using (connection.LoadIntoTempTable(transaction, idsTable, ids, "varchar(448)"))
            {
                var sql = $@"
SELECT DISTINCT {planTable}.{planTable.Column<string>(x => x.Uid)}
FROM {changeTable}
JOIN {changeComponentTable} ON {changeComponentTable}.{changeComponentTable.Column<string>(x => x.ChangeId)} = {changeTable}.{changeTable.Column<string>(x => x.Uid)}
JOIN {taskTable} ON {taskTable}.{taskTable.Column<string>(x => x.Uid)} = {changeComponentTable}.{changeComponentTable.Column<string>(x => x.TaskId)}
JOIN {planTable} ON {planTable}.{planTable.Column<string>(x => x.Uid)} = {taskTable}.{taskTable.Column<string>(x => x.PlanId)}
WHERE
(
    ({changeTable}.{changeTable.Column<string>(x => x.TargetUid)} IN (SELECT Value FROM {idsTable})) OR
    ({changeTable}.{changeTable.Column<ChangeType>(x => x.ChangeType)} = {(int) ChangeType.Add} AND {changeTable}.{changeTable.Column<string>(x => x.NewValue)} IN (SELECT Value FROM {idsTable})) OR
    ({changeTable}.{changeTable.Column<ChangeType>(x => x.ChangeType)} = {(int) ChangeType.Remove} AND {changeTable}.{changeTable.Column<string>(x => x.OldValue)} IN (SELECT Value FROM {idsTable}))
)
";
                // ToArray reads all rows inside the using block, before disposal drops TMP_ids.
                return connection.Query<string>(sql, transaction: transaction).ToArray();
            }
        }

        /// <summary>
        /// Creates a one-column table named Value with the given SQL type. It then runs the insert
        /// with one parameter object per value, so Dapper executes the insert once per element. An
        /// empty sequence leaves an empty table. The table name and type are concatenated as SQL
        /// text. The returned disposable drops the table within the same transaction.
        /// </summary>
        public static IDisposable LoadIntoTempTable<TValue>(this DbConnection connection, DbTransaction transaction, string tableName, IEnumerable<TValue> values, string valueSqlType)
        {
            var createTempTableSql = "CREATE TEMPORARY TABLE " + tableName + " (Value " + valueSqlType + ")";
            connection.Execute(createTempTableSql, transaction: transaction);
            connection.Execute("INSERT INTO " + tableName + " (Value) VALUES (@Value)", values.Select(x => new {Value = x}).ToArray(), transaction);
            return Disposable.Create(() => connection.Execute("DROP TABLE " + tableName, transaction: transaction));
        }

        /// <summary>
        /// Flattens each parent's PreservedUids into (ParentUid, ChildUid) rows. For example,
        /// parent P with [c1, c2] gives rows (P, c1) and (P, c2), and a parent with an empty list
        /// gives no rows. The index on both columns matches the LEFT JOIN in GetDeletedValues.
        /// </summary>
        public static IDisposable LoadIntoTempTable(this DbConnection connection, DbTransaction transaction, string tableName, IEnumerable<DbPreservedChildren> values)
        {
            var createTempTableSql = $@"
CREATE TEMPORARY TABLE {tableName} (ParentUid varchar(448), ChildUid varchar(448));
CREATE INDEX [IX_{tableName}] ON [{tableName}](ParentUid, ChildUid);
";
            connection.Execute(createTempTableSql, transaction: transaction);
            var valuesToInsert = values
                .SelectMany(preservedChildren => preservedChildren.PreservedUids.Select(childUid => new {preservedChildren.ParentUid, ChildUid = childUid}))
                .ToArray();
            var insertSql = $@"
INSERT INTO {tableName}
    (ParentUid, ChildUid)
VALUES
    (@ParentUid, @ChildUid);
";
            connection.Execute(insertSql, valuesToInsert, transaction);
            return Disposable.Create(() => connection.Execute("DROP TABLE " + tableName, transaction: transaction));
        }

        /// <summary>
        /// Builds the table and its index from the key column declarations. It reduces each changed
        /// object to the entries whose Key names a key column, so each insert parameter binds by
        /// column name. The values are passed to Execute without first being copied to an array.
        /// </summary>
        public static IDisposable LoadIntoTempTable(this DbConnection connection, DbTransaction transaction, string tableName, IEnumerable<DbChangedObject> values, IReadOnlyList<BulkUpsertColumn> keyColumns)
        {
            var createTempTableSql = $@"
CREATE TEMPORARY TABLE {tableName} ({string.Join(", ", keyColumns.Select(x => x.ToColumnDeclaration()))});
CREATE INDEX [IX_{tableName}] ON [{tableName}]({string.Join(", ", keyColumns.Select(x => "[" + x.Name + "]"))});
";
            connection.Execute(createTempTableSql, transaction: transaction);
            var keyColumnsSet = keyColumns.Select(x => x.Name).ToHashSet();
            var insertSql = $@"
INSERT INTO {tableName}
    ({string.Join(", ", keyColumns.Select(x => x.Name))})
VALUES
    ({string.Join(", ", keyColumns.Select(x => "@" + x.Name))})
";
            connection.Execute(insertSql, values.Select(x => x.Where(y => keyColumnsSet.Contains(y.Key))), transaction);
            return Disposable.Create(() => connection.Execute("DROP TABLE " + tableName, transaction: transaction));
        }

        /// <summary>
        /// Looks up the SQL column type of the chosen property in the entity metadata, so that the
        /// output table's Value column has the same type as the column copied into it. The table is
        /// created empty and dropped on dispose.
        /// </summary>
        private static IDisposable CreateOutputTableForProperty<TDbEntity, TReturnType>(DbConnection connection, DbTransaction transaction, string tableName, Expression<Func<TDbEntity, TReturnType>> property)
        {
            var valueSqlType = EntityMetaDataManager.GetMetaData<TDbEntity>().Columns[property.GetPropertyInfo().Name].SqlColumnType;
            var createTempTableSql = "CREATE TEMPORARY TABLE " + tableName + " (Value " + valueSqlType + ")";
            connection.Execute(createTempTableSql, transaction: transaction);
            return Disposable.Create(() => connection.Execute("DROP TABLE " + tableName, transaction: transaction));
        }

        /// <summary>
        /// Empties every table whose entity type derives from DbProjectObject or DbSyncObject, with
        /// no WHERE clause. Tables are emptied in descending DependencyOrder, so entities with a
        /// higher order are cleared first.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities", Justification = "IDs are validated to be GUIDs.")]
        public static void DeleteProjectTableData(this DatabaseContext db, string uid)
        {
            var connection = db.Connection;
            var transaction = db.Transaction;
            var entityMetaData = EntityMetaDataManager.GetMetaData();

            var dbObjects = entityMetaData
                .Select(x => x.EntityType)
                .Where(x => typeof(DbProjectObject).IsAssignableFrom(x) || typeof(DbSyncObject).IsAssignableFrom(x));
            foreach (var dbEntity in dbObjects.OrderByDescending(x => EntityMetaDataManager.GetMetaData(x).DependencyOrder))
            {
                DeleteFromTable(dbEntity);
            }
            // Resolves the table name from the runtime type, because the entity type is only known
            // as a Type value here.
            void DeleteFromTable(Type entityType)
            {
                var table = Table.GetName(entityType);
                var sql = $"DELETE FROM {table}";
                connection.Execute(sql, transaction: transaction);
            }
        }

        /// <summary>
        /// Returns a struct whose only state is the context, so each call is cheap and shares the
        /// context's connection and transaction.
        /// </summary>
        public static BulkContext<TDbEntity> Bulk<TDbEntity>(this DatabaseContext db)
            where TDbEntity : DbObject
        {
            return new BulkContext<TDbEntity>(db);
        }

        public static BulkContext<TDbParent, TDbChild> Bulk<TDbParent, TDbChild>(this DatabaseContext db)
            where TDbParent : DbObject
            where TDbChild : DbObject
        {
            return new BulkContext<TDbParent, TDbChild>(db);
        }

        /// <summary>
        /// Every method derives the table name from TDbEntity and runs on db's connection and
        /// transaction. Methods that stage uids all use the table name TMP_uids, so calls must not
        /// overlap.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities", Justification = "Uids are validated to be GUIDs.")]
        public struct BulkContext<TDbEntity>
            where TDbEntity : DbObject
        {
            private DatabaseContext db;

            public BulkContext(DatabaseContext db)
            {
                this.db = db;
            }

            public void UpdateEntitiesByUids(IEnumerable<string> uids, string column, object value)
            {
                var table = Table<TDbEntity>.Name;
                var uidsTableName = "TMP_uids";
                using (db.Connection.LoadIntoTempTable(db.Transaction, uidsTableName, uids, "varchar(448)"))
                {
                    var sql = $@"
UPDATE {table}
SET {column} = @{nameof(value)}
WHERE
    Uid in (SELECT Value FROM {uidsTableName})
";
                    db.Connection.Execute(sql, new {value}, db.Transaction);
                }
            }

            /// <summary>
            /// Returns the Uid of each row that was actually deleted.
            /// </summary>
            public string[] DeleteByUids(IReadOnlyList<string> uids, Expression<Func<TDbEntity, object>> uidProperty = null, IEnumerable<DbDeleteDependent> dependents = null)
            {
                return DeleteByUids(uids, x => x.Uid, uidProperty, dependents);
            }

            /// <summary>
            /// Drops nulls, which come from deleted rows whose returned column was NULL.
            /// </summary>
            public string[] DeleteByUids(IReadOnlyList<string> uids, Expression<Func<TDbEntity, string>> propertyOnEntityToReturn, Expression<Func<TDbEntity, object>> uidProperty = null, IEnumerable<DbDeleteDependent> dependents = null)
            {
                return DeleteByUids<string>(uids, propertyOnEntityToReturn, uidProperty, dependents).Where(x => x != null).ToArray();
            }

            /// <summary>
            /// Returns the chosen property's value for each row actually deleted. Uids that match
            /// no row, or that are dropped because of dependents, contribute nothing.
            /// </summary>
            public TReturnType[] DeleteByUids<TReturnType>(IReadOnlyList<string> uids, Expression<Func<TDbEntity, TReturnType>> propertyOnEntityToReturn, Expression<Func<TDbEntity, object>> uidProperty = null, IEnumerable<DbDeleteDependent> dependents = null)
            {
                if (uids.Count == 0)
                {
                    return new TReturnType[0];
                }
                Logger.LogInfo($"Deleting {uids.Count} rows by uid for entity {typeof(TDbEntity).Name} uids: {uids.ToDelimitedString(", ")}");

                var connection = db.Connection;
                var transaction = db.Transaction;
                var table = Table<TDbEntity>.Name;
                var uidsTableName = "TMP_uids";
                var outputTableName = "TMP_output";
                // Chooses which column the staged uids are matched against. The default is Uid.
                var uidColumn = uidProperty == null ? "Uid" : Table<TDbEntity>.Column(uidProperty);
                // A null dependents argument is treated as having no dependents.
                dependents = dependents.EmptyIfNull();
                using (connection.LoadIntoTempTable(transaction, uidsTableName, uids, "varchar(448)"))
                using (CreateOutputTableForProperty(connection, transaction, outputTableName, propertyOnEntityToReturn))
                {
                    var returnedColumn = Table<TDbEntity>.Column(propertyOnEntityToReturn);
                    // Optional dependents keep their rows, but their reference to any staged uid
                    // is set to NULL. This runs before the dependency check below.
                    foreach (var dependent in dependents.Where(x => !x.IsRequired))
                    {
                        var setNullSql = $@"
UPDATE {dependent.DependentTable} SET {dependent.IdToDependency} = NULL
WHERE {dependent.IdToDependency} IN (SELECT Value FROM {uidsTableName});
";
                        connection.Execute(setNullSql, transaction: transaction);
                    }

                    if (dependents.Any(x => x.IsRequired))
                    {
                        // When any required dependent exists, the staged uids are trimmed before
                        // the delete. Each EXISTS clause checks whether a dependent row references
                        // the uid on the current row.
                        var removeUidsWithDependencySql = $@"
DELETE FROM {uidsTableName}
WHERE
    {string.Join(" OR ", dependents.Select(dependent =>$@"
        EXISTS (
            SELECT 1 FROM {dependent.DependentTable} WHERE {dependent.IdToDependency} = {uidsTableName}.Value
        )"))};
";
                        // The OR list includes every dependent, optional ones too. The optional
                        // references were already set to NULL, though, so in practice only
                        // required dependents keep a uid. For example, if uid u is referenced by
                        // required R and optional O, O's reference is cleared but R's EXISTS is
                        // true, so u is removed from TMP_uids and is neither deleted nor returned.
                        connection.Execute(removeUidsWithDependencySql, transaction: transaction);
                    }
                    // The values are copied into the output table before the delete, while the
                    // rows still exist. The final SELECT returns them in the same round trip.
                    var deleteSql = $@"
INSERT INTO {outputTableName} (Value)
SELECT {returnedColumn} FROM {table}
WHERE {uidColumn} IN (SELECT Value FROM {uidsTableName});

DELETE FROM {table}
WHERE {uidColumn} IN (SELECT Value FROM {uidsTableName});

SELECT Value FROM {outputTableName};
";
                    // The result is read before the using blocks drop TMP_output and then
                    // TMP_uids.
                    return connection.Query<TReturnType>(deleteSql, transaction: transaction).ToArray();
                }
            }

            /// <summary>
            /// Returns the listed uids that exist in this table and that no dependent row
            /// references, as checked by NOT EXISTS for each uid. An empty list returns an
            /// empty array without a query.
            /// </summary>
            public string[] GetOrphanedUids(string[] ids, IReadOnlyList<DbDeleteDependent> dependents)
            {
                if (ids.Length == 0)
                {
                    return new string[0];
                }
                var connection = db.Connection;
                var transaction = db.Transaction;
                var table = Table<TDbEntity>.Name;
                var idsTableName = "TMP_ids";
                using (connection.LoadIntoTempTable(transaction, idsTableName, ids, "nvarchar"))
                {
                    // Each dependent adds a NOT EXISTS clause tied to this table's Uid, and the
                    // clauses are joined with AND. With dependents A and B, a uid referenced only
                    // from B is therefore excluded.
                    var sql = $@"
SELECT Uid
FROM {table}
WHERE
    Uid in (SELECT Value FROM {idsTableName}) AND
    {string.Join(" AND ", dependents.Select(x => $@"
            NOT EXISTS (
                SELECT 1 FROM {x.DependentTable} WHERE {x.DependentTable}.{x.IdToDependency} = {table}.Uid
            )"))};
";
                    return connection.Query<string>(sql, transaction: transaction).ToArray();
                }
            }

            /// <summary>
            /// Returns every Uid in the whole table that is not in preservedUids. The check is not
            /// limited to any parent, and an empty preserved list returns all Uids.
            /// </summary>
            public string[] GetDeletedUids(IReadOnlyCollection<string> preservedUids)
            {
                var connection = db.Connection;
                var transaction = db.Transaction;
                var table = Table<TDbEntity>.Name;
                using (connection.LoadIntoTempTable(transaction, "TMP_childUids", preservedUids, "varchar(448)"))
                {
                    var sql = $@"
SELECT Uid
FROM {table}
WHERE Uid NOT IN (SELECT Value FROM TMP_childUids)
";
                    return connection.Query<string>(sql, transaction: transaction).ToArray();
                }
            }

            /// <summary>
            /// Uses the same varchar(448) type as the other uid staging.
            /// </summary>
            public TDbEntity[] GetEntitiesFromUids(ValuesSqlProvider sqlProvider, string[] uids)
            {
                return GetEntitiesFromValues("varchar(448)", sqlProvider, uids);
            }

            /// <summary>
            /// Stages the values under TMP_uids with the given SQL type. It calls the provider with
            /// that table name and the column name Value, and Dapper maps each row of the resulting
            /// query to TDbEntity.
            /// </summary>
            public TDbEntity[] GetEntitiesFromValues<T>(string valueType, ValuesSqlProvider sqlProvider, T[] values)
            {
                var tableName = "TMP_uids";
                var connection = db.Connection;
                var transaction = db.Transaction;
                using (connection.LoadIntoTempTable(transaction, tableName, values, valueType))
                {
                    var sql = sqlProvider(tableName, "Value");
                    return connection.Query<TDbEntity>(sql, transaction: transaction).ToArray();
                }
            }
        }

        /// <summary>
        /// Works on a child table whose rows reference parent rows through a column chosen by an
        /// expression. Only the context is stored.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities", Justification = "Will have an uncertain number of ids tied to the query")]
        public struct BulkContext<TDbParent, TDbChild>
            where TDbParent : DbObject
            where TDbChild : DbObject
        {
            private DatabaseContext db;

            public BulkContext(DatabaseContext db)
            {
                this.db = db;
            }

            /// <summary>
            /// Returns the Uid of children that belong to an existing listed parent and that are
            /// not preserved under that same parent.
            /// </summary>
            public string[] GetDeletedUids(Expression<Func<TDbChild, string>> parentIdProperty, IReadOnlyList<string> parentUids, IEnumerable<DbPreservedChildren> preservedUids, Expression<Func<TDbChild, string>> uidProperty = null)
            {
                return GetDeletedValues<string>("Uid", parentIdProperty, parentUids, preservedUids, uidProperty);
            }

            /// <summary>
            /// ExistingParentIds keeps only the staged parents that exist in the parent table.
            /// AllChildUids joins the children to those parents and left-joins the preserved pairs;
            /// children with no matching pair have a NULL ChildUid and are returned. For example,
            /// if parent P has children c1, c2 and c3 and P:[c1] is preserved, the method returns
            /// c2 and c3.
            /// </summary>
            private TReturnType[] GetDeletedValues<TReturnType>(string returnedColumn, LambdaExpression parentIdProperty, IReadOnlyList<string> parentUids, IEnumerable<DbPreservedChildren> preservedUids, Expression<Func<TDbChild, string>> uidProperty)
            {
                var connection = db.Connection;
                var transaction = db.Transaction;
                var parentTable = Table<TDbParent>.Name;
                var childTable = Table<TDbChild>.Name;
                var parentIdColumn = Table<TDbChild>.Column(parentIdProperty);
                var childUidColumn = childTable + ".Uid";
                // uidProperty only changes which child column is compared with the preserved child
                // uids. The returned column is still returnedColumn.
                if (uidProperty != null)
                {
                    childUidColumn = childTable + "." + Table<TDbChild>.Column(uidProperty);
                }
                // Stages the parent list under TMP_parentUids and the preserved pairs under
                // TMP_childUids.
                using (connection.LoadIntoTempTable(transaction, "TMP_parentUids", parentUids, "varchar(448)"))
                using (connection.LoadIntoTempTable(transaction, "TMP_childUids", preservedUids))
                {
                    var sql = $@"
WITH
    ExistingParentIds as (
        SELECT Uid FROM {parentTable}
        WHERE Uid in (SELECT Value FROM TMP_parentUids)
    ),
    AllChildUids as (
        SELECT
            {childTable}.{parentIdColumn},
            ExistingParentIds.Uid as ParentUid,
            {childUidColumn} as Uid,
            {childTable}.{returnedColumn} as ReturnedUid,
            TMP_childUids.ChildUid
        FROM
            {childTable}
            JOIN ExistingParentIds ON ExistingParentIds.Uid = {childTable}.{parentIdColumn}
            LEFT JOIN TMP_childUids ON TMP_childUids.ParentUid = ExistingParentIds.Uid AND TMP_childUids.ChildUid = {childUidColumn}
    )
SELECT ReturnedUid
FROM AllChildUids
WHERE ChildUid is null
";
                    return connection.Query<TReturnType>(sql, transaction: transaction).ToArray();
                }
            }

            /// <summary>
            /// Returns the chosen column of every child whose parent column holds a staged uid that
            /// exists in the parent table. Children that point at a listed uid missing from the
            /// parent table are not returned.
            /// </summary>
            public string[] GetChildUids(Expression<Func<TDbChild, string>> parentUidProperty, IReadOnlyList<string> parentUids, Expression<Func<TDbChild, object>> uidProperty = null)
            {
                var connection = db.Connection;
                var transaction = db.Transaction;
                var parentTable = Table<TDbParent>.Name;
                var childTable = Table<TDbChild>.Name;
                var parentUidColumn = Table<TDbChild>.Column(parentUidProperty);
                var parentUidTableName = "TMP_parentUids";
                var uidColumn = uidProperty == null ? "Uid" : Table<TDbChild>.Column(uidProperty);
                using (connection.LoadIntoTempTable(transaction, parentUidTableName, parentUids, "varchar(448)"))
                {
                    var sql = $@"
WITH
    ExistingParentUids as (
        SELECT {parentTable}.Uid FROM {parentTable}
        WHERE {parentTable}.Uid in (SELECT {parentUidTableName}.Value FROM {parentUidTableName})
    )
SELECT {childTable}.{uidColumn} FROM {childTable} WHERE {childTable}.{parentUidColumn} IN (SELECT ExistingParentUids.Uid FROM ExistingParentUids);
";
                    return connection.Query<string>(sql, transaction: transaction).ToArray();
                }
            }
        }
    }
}
