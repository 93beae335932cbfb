/*
 * Rewrites stored values in existing rows during a migration, using a string transformation the
 * caller supplies. ModifyQueueProperty selects the DbChange rows for one target type and property
 * name and rewrites each NewValue. It then finds the one DbUpdateTask linked to each change
 * through DbUpdateChange and rewrites the matching entries in that task's serialized update data.
 * ModifyUpdateTaskProperty does only that second part, for every DbUpdateTask of a given type.
 * Each statement is passed db.Transaction, so the changes join the caller's transaction when one
 * is open.
 */
using DordeTor.Library.Migrations;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database;
using DordeTor.Library.Utils.Entities;
using System;
using Dapper;
using System.Text.RegularExpressions;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.Migrations {
    public static class MigrationExtensions {
        /// <summary>
        /// The container pattern is tested against each UpdateData.Container with IsMatch, so a
        /// match anywhere in the string counts unless the pattern is anchored. wirePropertyName
        /// must equal Name exactly.
        /// </summary>
        public static void ModifyQueueProperty(
            this DatabaseContext db,
            string dataModelTypeName,
            string dataModelPropertyName,
            string updateDataContainerRegex,
            string wirePropertyName,
            Func<string, string> transformation) {

            var dbChange = TypedTable<DbChange>.Instance;
            var dbUpdateTask = TypedTable<DbUpdateTask>.Instance;
            var dbUpdateChange = TypedTable<DbUpdateChange>.Instance;

            var newDataContainer = new Regex(updateDataContainerRegex);

            // Dapper buffers Query results by default, so every matching row is read before the
            // loop runs UPDATE statements on the same connection.
            var dbChanges = db.Connection.Query<DbChange>(
                $"SELECT * FROM {dbChange} WHERE {dbChange.Column<string>(x => x.TargetType)} = @typeName AND {dbChange.Column<string>(x => x.PropertyName)} = @propertyName",
                new {
                    typeName = dataModelTypeName,
                    propertyName = dataModelPropertyName
                },
                db.Transaction);

            // Makes sure a task linked to several matching changes is rewritten only once. Without
            // it, the transformation would run again on values it had already changed. For
            // example, if changes C1 and C2 both link to task T, both NewValues are updated, but
            // only C1 rewrites T.
            var tasksChanged = new HashSet<string>();

            foreach (var change in dbChanges) {
                var newValue = change.NewValue;
                newValue = transformation(newValue);


                // Update the DbChange.NewValue
                db.Connection.Execute(
                    $"UPDATE {dbChange} SET {dbChange.Column<string>(x => x.NewValue)} = @value WHERE {dbChange.Column<string>(x => x.Uid)} = @uid",
                    new {
                        value = newValue,
                        uid = change.Uid
                    },
                    transaction: db.Transaction);


                // Find pertinent DbUpdateTask
                var query = $@"
SELECT {dbUpdateTask}.*
FROM {dbUpdateTask}
    JOIN {dbUpdateChange} ON {dbUpdateChange}.{dbUpdateChange.Column<string>(x => x.TaskId)} = {dbUpdateTask}.{dbUpdateTask.Column<string>(x => x.Uid)}
WHERE
    {dbUpdateChange}.{dbUpdateChange.Column<string>(x => x.ChangeId)} = @changeId
";
                // Single throws if a change has no linked task or more than one, which stops the
                // method partway through its rows.
                var taskDb = db.Connection.Query<DbUpdateTask>(
                    query,
                    new { changeId = change.Uid },
                    transaction: db.Transaction,
                    buffered: true).Single();

                if (tasksChanged.Contains(taskDb.Uid)) continue;
                tasksChanged.Add(taskDb.Uid);

                // The array is built so matching entries can be replaced in place by index. Each
                // replacement keeps the entry's container, name and type.
                var update = UpdateDataSerializer.Deserialize(taskDb.Data).ToArray();

                for (var ii = 0; ii < update.Length; ii++) {
                    var data = update[ii];
                    if (!newDataContainer.IsMatch(data.Container) || data.Name != wirePropertyName) continue;

                    // newValue is reassigned from the entry's own value, so each entry is
                    // transformed from its stored value rather than from the DbChange value above.
                    newValue = data.Value;
                    newValue = transformation(newValue);

                    update[ii] = new UpdateData(data.Container, data.Name, data.Type, newValue);
                }
                // The whole array is serialized and written back even when no entry matched.
                var serializedUpdate = UpdateDataSerializer.Serialize(update);

                // Update the DbUpdateTask.NewDataContainer
                db.Connection.Execute(
                    $"UPDATE {dbUpdateTask} SET {dbUpdateTask.Column<string>(x => x.Data)} = @newData WHERE {dbUpdateTask.Column<string>(x => x.Uid)} = @uid",
                    new {
                        newData = serializedUpdate,
                        uid = taskDb.Uid
                    },
                    transaction: db.Transaction);
            }
        }

        /// <summary>
        /// DbChange rows are left alone here. Every task of the given type is read into an array
        /// before any row is updated.
        /// </summary>
        public static void ModifyUpdateTaskProperty(
            this DatabaseContext db,
            UpdateTaskType taskType,
            string updateDataContainerRegex,
            string updateDataKey,
            Func<string, string> transformation) {

            var dbUpdateTask = TypedTable<DbUpdateTask>.Instance;

            var newDataContainer = new Regex(updateDataContainerRegex);

            var query = $@"
SELECT *
FROM {dbUpdateTask}
WHERE
    {dbUpdateTask}.{dbUpdateTask.Column<UpdateTaskType>(x => x.Type)} = @taskType
";
            var taskDbs = db.Connection.Query<DbUpdateTask>(
                query,
                new { taskType },
                transaction: db.Transaction,
                buffered: true).ToArray();

            foreach (var taskDb in taskDbs) {
                var update = UpdateDataSerializer.Deserialize(taskDb.Data).ToArray();

                for (var ii = 0; ii < update.Length; ii++) {
                    var data = update[ii];
                    // Uses the same filter as ModifyQueueProperty: a regex match on Container and
                    // an exact match on Name.
                    if (!newDataContainer.IsMatch(data.Container) || data.Name != updateDataKey) continue;

                    var newValue = transformation(data.Value);

                    update[ii] = new UpdateData(data.Container, data.Name, data.Type, newValue);
                }
                // The task is written back even when nothing in it changed.
                var serializedUpdate = UpdateDataSerializer.Serialize(update);

                // Update the DbUpdateTask.NewDataContainer
                db.Connection.Execute(
                    $"UPDATE {dbUpdateTask} SET {dbUpdateTask.Column<string>(x => x.Data)} = @newData WHERE {dbUpdateTask.Column<string>(x => x.Uid)} = @uid",
                    new {
                        newData = serializedUpdate,
                        uid = taskDb.Uid
                    },
                    transaction: db.Transaction);
            }
        }
    }
}
