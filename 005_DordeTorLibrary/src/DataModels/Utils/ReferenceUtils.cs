/*
 * Sync helpers that query the local project database for uids and adjust the hidden flag on
 * downloaded wire objects. Both queries run through SqlRetryUtils.RetryOnDeadlockAndTimeouts with
 * the project uid and return materialized string arrays.
 */
using System.Linq;
using System.Linq.Expressions;
using DordeTor.Library.Database;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using Dapper;
using JetBrains.Annotations;

namespace DordeTor.Library.DataModels.Utils
{
    public static class ReferenceUtils
    {
        [NotNull]
        public static string[] GetMissingResourceUids<TDbEntity, TReferenceEntity>(
            [NotNull] SyncDownloadContext context,
            Expression<System.Func<TReferenceEntity, object>> typeColumn,
            [NotNull] object type)
            where TDbEntity : DbProjectObject
            where TReferenceEntity : DbProjectObject, IDbReferenceWithTarget
        {
            var referenceTable = TypedTable<TReferenceEntity>.Instance;
            var dbTable = TypedTable<TDbEntity>.Instance;

            // Selects target uids of reference rows of the given type whose target has no row in
            // the TDbEntity table; table and column names come from TypedTable, and only the type
            // value is passed as a Dapper parameter.
            var sql = $@"
SELECT
    {referenceTable}.{referenceTable.Column(x => x.TargetUid)}
FROM
    {referenceTable}
WHERE
    {referenceTable}.{referenceTable.Column(typeColumn)} = @type AND
    {referenceTable}.{referenceTable.Column(x => x.TargetUid)} NOT IN (
        SELECT {dbTable}.{dbTable.Column(x => x.Uid)}
        FROM {dbTable}
    )
";
            return SqlRetryUtils.RetryOnDeadlockAndTimeouts(context.Project.Uid, db => db.Connection.Query<string>(sql, new { type }).ToArray());
        }

        [NotNull]
        public static string[] GetCurrentPhotoUids([NotNull] SyncDownloadContext context)
        {
            var photoTable = TypedTable<DbPhoto>.Instance;

            // Returns every photo uid stored in the photo table, without filtering.
            var sql = $"SELECT {photoTable}.{photoTable.Column(x => x.Uid)} FROM {photoTable}";

            return SqlRetryUtils.RetryOnDeadlockAndTimeouts(context.Project.Uid, db => db.Connection.Query<string>(sql).ToArray());
        }

        [CanBeNull]
        public static T[] SetHideableObjectsAsHidden<T>([CanBeNull] this System.Collections.Generic.Dictionary<string, T> hideables) where T : class, IWireHideableObject
        {
            // Marks each value hidden in place; ToArray forces the lambda to run now rather than
            // when the result is enumerated. A null dictionary returns null.
            return hideables?.Select(keyValuePair =>
            {
                keyValuePair.Value.IsHidden = true;
                return keyValuePair.Value;
            }).ToArray();
        }

        [CanBeNull]
        public static TWire[] SetWireHideableObjectHiddenSameAsDb<TWire, TDatabase>([CanBeNull] this System.Collections.Generic.Dictionary<string, TWire> wireObjects, System.Collections.Generic.Dictionary<string, TDatabase> dbObjects)
            where TWire : class, IWireHideableObject where TDatabase : class, IDatabaseHideable
        {
            return wireObjects?.Select(keyValuePair =>
            {
                // Wire objects whose key has a database entry take its IsHidden value; the rest
                // keep their own flag.
                if (dbObjects.ContainsKey(keyValuePair.Key))
                {
                    keyValuePair.Value.IsHidden = dbObjects[keyValuePair.Key].IsHidden;
                }

                return keyValuePair.Value;
            }).ToArray();
        }
    }
}
