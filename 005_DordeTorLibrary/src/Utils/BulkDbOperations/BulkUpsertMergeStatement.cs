/*
 * Merges a batch of changed rows for one entity type into its table: rows whose key columns match
 * a stored row become updates, and the rest become inserts. Execute first loads the incoming keys
 * into a temp table and reads the matching stored rows. It then compares each non-key value,
 * restores values the row did not set, resolves column references and queues change listeners.
 * Inserts go through a TMP_inserts staging table and a single INSERT ... SELECT, with a row-by-row
 * retry that explains constraint failures, while updates run one statement per row. All SQL runs
 * on the caller's connection and transaction, and listeners fire only after it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Runtime.ExceptionServices;
using Dapper;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils.BulkDbOperations
{
    public class BulkUpsertMergeStatement {
        readonly Type entityType;
        readonly List<BulkUpsertColumn> keyColumns;
        readonly List<BulkUpsertColumn> nonKeyColumns;
        readonly IEnumerable<DbChangedObject> data;
        /// <summary>
        /// Written onto each updated row before its UPDATE runs.
        /// </summary>
        private readonly string projectUid;

        readonly string table;

        /// <summary>
        /// Key columns come first, then non-key columns; this order fixes the column order in the
        /// fetch query, the staging table and both INSERT statements.
        /// </summary>
        IEnumerable<BulkUpsertColumn> nonIdColumns => keyColumns.Concat(nonKeyColumns);

        public BulkUpsertMergeStatement(Type entityType, IEnumerable<BulkUpsertColumn> keyColumns, IEnumerable<BulkUpsertColumn> nonKeyColumns, IEnumerable<DbChangedObject> data, string projectUid) {
            // Rows are matched on their key columns, so every key column must be non-null in every
            // row; otherwise an ArgumentException names the columns that are null.
            var missingUidColumns = keyColumns.Where(keyColumn => data.Any(x => x[keyColumn.Name] == null)).ToArray();
            if (missingUidColumns.Length > 0) {
                throw new ArgumentException("Some key columns (" + String.Join(",", missingUidColumns.Select(x => x.Name).ToArray()) + ") have null values for " + entityType.FullName, nameof(data));
            }
            
            this.entityType = entityType;
            this.keyColumns = keyColumns.ToList();
            this.nonKeyColumns = nonKeyColumns.ToList();
            this.data = data;
            this.projectUid = projectUid;
            
            table = Table.GetName(entityType);
        }

        /// <summary>
        /// Returns the stored rows whose key columns match any incoming row, each as a dictionary
        /// from column name to value.
        /// </summary>
        IDictionary<string, object>[] GetEntitiesByUids(DbConnection connection, DbTransaction transaction) {
            var tempTableName = "TMP_uids";

            using (connection.LoadIntoTempTable(transaction, tempTableName, data, keyColumns)) {
                // For key columns Uid and ProjectUid, the join reads ON table.[Uid] =
                // TMP_uids.[Uid] AND table.[ProjectUid] = TMP_uids.[ProjectUid]; selected columns
                // are aliased back to their bare names so the dictionaries use the same names as
                // the incoming rows.
                string fetchQuery = $@"
SELECT {string.Join(", ", nonIdColumns.Select(x => $"{ReferenceKeyColumn(x)} as [{x.Name}]"))}
FROM {table}
JOIN {tempTableName} ON {string.Join(" AND ", keyColumns.Select(x => $"{ReferenceKeyColumn(x)} = {tempTableName}.[{x.Name}]"))}
";

                return ((IEnumerable<dynamic>)connection.Query(fetchQuery, transaction: transaction)).Cast<IDictionary<string, object>>().ToArray();
            }
        }

        public void Execute(DbConnection connection, DbTransaction transaction, Dictionary<Type, (int,int)> counts) {
            var existingData = GetEntitiesByUids(connection, transaction);
            // The key is built from the key column values in key-column order, the same way as for
            // each incoming row below; two stored rows with the same key would make ToDictionary
            // throw.
            var existingLookup = existingData.ToDictionary(x => (object)keyColumns.Select(y => x[y.Name]).ToKey());

            var updates = new List<DbChangedObject>();  // Server entities to update
            var inserts = new List<DbChangedObject>();  // New entities from mobile app to add to server DB
            var notifications = new List<Action>();     // Updated values to notify caller

            foreach (var entity in data) {
                var key = keyColumns.Select(x => entity[x.Name]).ToKey();
                var current = existingLookup.Get(key);

                // No stored row has this key, so the row is an insert.
                if (current == null) {
                    // If the object isn't in the db, make sure that all of the nonKey
                    // columns have values so that IDbChangedObject.HaveAllPropertiesBeenSet
                    // returns true after we've set it.
                    foreach (var nonKeyColumn in nonKeyColumns) {
                        if (!entity.ContainsProperty(nonKeyColumn.Name) || entity[nonKeyColumn.Property] == null) {
                            entity.Set(nonKeyColumn.Property, nonKeyColumn.ToDefaultValue());
                        }
                    }

                    inserts.Add(entity);
                } else {
                    // A stored row exists: each non-key column is compared with its stored value,
                    // and the row becomes an update only if at least one value differs.
                    bool changed = false;

                    foreach (var column in nonKeyColumns) {
                        object oldValue = current[column.Name];
                        bool hasColumnValue = entity.TryGetValue(column.Name, out var newValue);
                        // Required means a non-nullable value type such as int.
                        var isRequired = column.ColumnType.IsValueType && !column.ColumnType.IsNullableType();
                        bool newPropertyIsAbsentOrNullForeignKey = entity[column.Property] == null;
                        // The stored value is kept when the row has no value for the column, or
                        // when it has one but the property reads null for a required column and
                        // the value is not a column reference.
                        if (!hasColumnValue || hasColumnValue && newPropertyIsAbsentOrNullForeignKey && isRequired && newValue is not DbColumnReference) {
                            // If the db changer doesn't set this value, properly restore it to avoid incomplete database state
                            entity.Set(column.Property, oldValue);
                            continue;
                        }
                        if (newValue is DbColumnReference columnReference) {
                            // If this is a computed column insert, we need to add this to the values applied
                            // to the DB directly, so that it is included in the update query and isn't stale

                            newValue = current[columnReference.Value];
                            // For example, if the reference names column Total and the stored row
                            // has Total = 5, the entity gets 5 under this column's name, and 5 is
                            // what gets compared below.
                            entity.Set(column.Name, newValue);
                        }

                        // Object.Equals treats two nulls as equal and compares boxed values by
                        // value, so a stored 3 against a new 3 does not mark the row as changed.
                        if (!Object.Equals(oldValue, newValue)) {
                            changed = true;
                            var listener = entity.GetPropertyChangeHandler(column.Name);
                            if (listener != null) {
                                // oldValue and newValue are declared inside the loop, so each
                                // queued call keeps the values of its own column.
                                notifications.Add(() => listener.DynamicInvoke(oldValue, newValue));
                            }
                        }
                    }

                    if (changed) {
                        updates.Add(entity);
                    }
                }
            }

            var entityByUid = new Dictionary<object, DbChangedObject>();
            foreach (var entity in inserts.Concat(updates)) {
                var key = keyColumns.Select(x => entity[x.Property]).ToKey();
                entityByUid[key] = entity;
            }

            // Recorded even when both counts are zero, replacing any earlier entry for this type.
            counts[entityType] = (inserts.Count, updates.Count);

            // When there is nothing to insert or update, no temp table is created and no SQL runs.
            if (inserts.Count > 0 || updates.Count > 0) {
                Logger.LogInfo($"Saving {inserts.Count} inserts and {updates.Count} updates on table {table}");

                var createInsertTableCommand = $@"
CREATE TEMPORARY TABLE TMP_inserts ({string.Join(", ", nonIdColumns.Select(x => x.ToColumnDeclaration()))});
CREATE INDEX [IX_TMP_inserts] ON [TMP_inserts]({string.Join(", ", keyColumns.Select(x => $"[{x.Name}]"))});
";
                connection.Execute(createInsertTableCommand, transaction: transaction);

                try {
                    var insertStagingCommand = $"INSERT INTO TMP_inserts ({string.Join(", ", nonIdColumns.Select(x => x.Name))}) VALUES ({string.Join(", ", nonIdColumns.Select(x => $"@{x.Name}"))})";
                    // Dapper runs this statement once for each element of inserts and binds every
                    // parameter by name from the row.
                    connection.Execute(insertStagingCommand, inserts, transaction: transaction);

                    // Copies the staged rows into the real table in a single statement.
                    var insertCommand = new StringBuilder($@"
INSERT INTO {table} ({string.Join(", ", nonIdColumns.Select(x => $"[{x.Name}]"))})
SELECT {string.Join(", ", nonIdColumns.Select(x => ReferenceInputTable(y => $"TMP_inserts.[{y}]", x)))}
FROM TMP_inserts
");

                    // Columns marked as conditional inserts add a WHERE clause, so a staged row
                    // with null in any of them is skipped instead of inserted.
                    if (nonIdColumns.OfType<BulkUpsertEntityColumn>().Any(x => x.IsConditionalInsert)) {
                        insertCommand.Append($@"
WHERE
    {string.Join(" AND ", nonIdColumns.OfType<BulkUpsertEntityColumn>().Where(x => x.IsConditionalInsert).Select(x => $"{ReferenceInputTable(y => $"TMP_inserts.[{y}]", x)} IS NOT NULL"))}
");
                    }

                    try {
                        connection.Execute(insertCommand.ToString(), transaction: transaction);
                    } catch (Exception e) {
                        // GetBaseException unwraps to the innermost exception, so a SQLite
                        // constraint error is still recognised when it arrives wrapped.
                        var sqlite = e.GetBaseException() as SQLiteException;

                        if (sqlite?.ResultCode == SQLiteErrorCode.Constraint) {
                            // If there is a FK violation in any of the rows we tried to insert, it will fail the whole thing.
                            // Now, we go one by one and log the actual values that caused the exception

                            foreach (var insert in inserts) {
                                // Uses the same skip rule as the WHERE clause of the bulk insert.
                                if (nonIdColumns.OfType<BulkUpsertEntityColumn>().Any(x => x.IsConditionalInsert && insert[x.Name] == null)) {
                                    continue;
                                }
                                var individualCommand = $@"
INSERT INTO {table} ({string.Join(", ", nonIdColumns.Select(x => $"[{x.Name}]"))})
VALUES ({string.Join(", ", nonIdColumns.Select(x => $"@{x.Name}"))})
";
                                try {
                                    // Rows that insert cleanly here stay inserted in the
                                    // transaction; if every row succeeds, the method continues as
                                    // if the bulk insert had worked.
                                    connection.Execute(individualCommand, insert, transaction: transaction);
                                } catch (Exception ie) {
                                    // Each relationship's foreign key value is looked up by Uid in
                                    // the referenced table; the first missing target raises an
                                    // exception that names the column, the value and the table,
                                    // and wraps the original error.
                                    foreach (var relationship in EntityMetaDataManager.GetMetaData(entityType).Relationships) {
                                        var refType = relationship.Value.Property.PropertyType;
                                        var refMetaData = EntityMetaDataManager.GetMetaData(refType);
                                        var refUid = insert[relationship.Value.Column.Name];

                                        if (refUid != null) {
                                            var refEntity = connection.Query(refMetaData.EntityType, $"SELECT * FROM {refMetaData.TableName} WHERE Uid = @uid", new { uid = refUid })
                                                .SingleOrDefault();

                                            // If every referenced row exists, this row's error is
                                            // rethrown after the loop.
                                            if (refEntity == null) {
                                                throw new Exception($"FK violation saving to {table}: {relationship.Value.Column.Name} points to {refUid} which does not exist in table {refMetaData.TableName}", ie);
                                            }
                                        }
                                    }
                                    throw;
                                }
                            }
                        } else {
                            // Any other failure is rethrown with its original stack trace.
                            ExceptionDispatchInfo.Capture(e).Throw();
                        }
                    }

                    foreach (var row in updates)
                    {
                        // For key Uid and non-key Name, this gives UPDATE table SET [Name] = @Name
                        // WHERE table.[Uid] = @Uid, with the parameters bound from the row.
                        var updateCommand = $@"
UPDATE {table}
SET {string.Join(", ", nonKeyColumns.Select(x => $"[{x.Name}] = {ReferenceInputTable(y => $"@{y}", x)}"))}
WHERE {string.Join(" AND ", keyColumns.Select(x => $"{ReferenceKeyColumn(x)} = @{x.Name}"))}
";
                        row.Set("projectUid", projectUid);
                        connection.Execute(updateCommand, row, transaction: transaction);
                    }

                    // Listeners run only after all inserts and updates have succeeded, in the
                    // order the changes were found.
                    foreach (var notification in notifications) {
                        notification();
                    }

                    if (
                        (entityType == typeof(DbProjectUser) ||
                        entityType == typeof(DbRestrictedUser)) &&
                        inserts.Count > 0
                    ) {
                        // Assume these are being created for the last time, and thus increment
                        // the given DbUser object's ProjectUserReferences property
                        var users = TypedTable<DbUser>.Instance;
                        var tempTableName = "TMP_UserUids";

                        // Users whose Uid equals the Uid of an inserted row get
                        // ProjectUserReferences raised by one, in a single UPDATE against a temp
                        // table of those Uids.
                        using (connection.LoadIntoTempTable(transaction, tempTableName, inserts.Select(x => x["Uid"]), "nvarchar(512)")) {
                            connection.Execute($@"UPDATE {users} SET {users.Column(x => x.ProjectUserReferences)} = {users.Column(x => x.ProjectUserReferences)} + 1 WHERE {users.Column(x => x.Uid)} IN (SELECT Value FROM {tempTableName})", transaction: transaction);    
                        }
                    }

                    Logger.LogInfo($"Saved {inserts.Count} inserts and {updates.Count} updates on table {table}");
                } finally {
                    // Runs even when an insert or update throws, so TMP_inserts is dropped before
                    // the error leaves and a later call on the same connection can create it
                    // again.
                    connection.Execute("DROP TABLE TMP_inserts", transaction: transaction);
                }
            }
        }

        /// <summary>
        /// Qualifies the column with the target table name, as in table.[Uid], so it is unambiguous
        /// in the join with the temp table.
        /// </summary>
        string ReferenceKeyColumn(BulkUpsertColumn column) {
            return $"{table}.[{column.Name}]";
        }

        string ReferenceInputTable(Func<string, string> referenceColumn, BulkUpsertColumn column) {
            return referenceColumn(column.Name);
        }
    }
}
