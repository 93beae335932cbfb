/*
 * Reads change sets and their changes from the database into ChangeSet and Change objects, and
 * writes them back. MapChangeSets loads the chosen set rows and every change row once, groups the
 * changes by change-set id, then rebuilds each set, resolving target types and properties by
 * reflection. GetChangeSets runs it over a RootDb that is disposed on return. Save upserts the set
 * row and one row per change through a single DatabaseChanger, then executes it.
 * MapCreateTargetIds collects the target uids of all Create changes.
 */
using Dapper;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DordeTor.Library.Repositories
{
    public class ChangeSetsRepository : BaseRepository
    {
        public ChangeSetsRepository(DataModel dataModel) : base(dataModel)
        {
        }

        /// <summary>
        /// Reads change rows from every project, with no project filter; the HashSet collapses
        /// duplicate target uids.
        /// </summary>
        public static HashSet<string> MapCreateTargetIds(DatabaseContext db)
        {
            return db.Connection.QueryEntities<DbChange>()
                .Where(x => x.ChangeType == ChangeType.Create)
                .Select(x => x.TargetUid).ToHashSet();
        }

        public IEnumerable<ChangeSet> GetChangeSets()
        {
            // MapChangeSets returns a fully built list, so disposing the connection on return does
            // not cut off later enumeration.
            using (RootDb db = new RootDb())
            {
                return MapChangeSets(db);
            }
        }

        public static IEnumerable<ChangeSet> MapChangeSets(DatabaseContext db, string projectUid = null)
        {
            DbChangeSet[] dbChangeSets = projectUid != null
                ? db.Connection.QueryEntities<DbChangeSet>().Where(x => x.ProjectUid == projectUid).ToArray()
                : db.Connection.QueryEntities<DbChangeSet>().ToArray();
            // A null projectUid loads every change set. Change rows are always read in full and
            // indexed by ChangeSetId, so each set finds its changes without another query; rows
            // whose set was filtered out are never looked up.
            Dictionary<string, IGrouping<string, DbChange>> changes = db.Connection.QueryEntities<DbChange>().GroupBy(x => x.ChangeSetId).ToDictionary(x => x.Key);
            var result = new List<ChangeSet>();

            foreach (DbChangeSet dbChangeSet in dbChangeSets)
            {
                // A set with no stored changes gets an empty sequence through EmptyIfNull. The
                // loop below sorts Create changes first (key -1 against 1), and because LINQ
                // OrderBy is stable, the other changes keep their read order.
                ChangeSet changeSet = new ChangeSet
                {
                    Uid = dbChangeSet.Uid,
                    RootObjectUid = dbChangeSet.RootObjectUid,
                    ProjectUid = dbChangeSet.ProjectUid
                };

                // ReSharper disable once PossibleMultipleEnumeration
                foreach (DbChange dbChange in from x in changes.Get(dbChangeSet.Uid).EmptyIfNull() orderby x.ChangeType == ChangeType.Create ? -1 : 1 select x)
                {
                    // TargetType is found by full name in the assembly that defines BaseObject;
                    // Assembly.GetType returns null when the name is not found there.
                    Change change = new Change(changeSet)
                    {
                        Uid = dbChange.Uid,
                        TargetUid = dbChange.TargetUid,
                        TargetType = typeof(BaseObject).Assembly.GetType(dbChange.TargetType),
                        ChangeType = dbChange.ChangeType
                    };
                    changeSet.Add(change);
                    // Property stays unset when the row has no property name, which is how Save
                    // stores a Change with a null Property.
                    if (dbChange.PropertyName != null)
                    {
                        change.Property = DordeTor.Utils.Class.Get(change.TargetType).GetProperty(dbChange.PropertyName);
                    }

                    switch (change.ChangeType)
                    {
                        case ChangeType.Create:
                            break;
                        case ChangeType.Update:
                            // Save stores only FullName, without the assembly. Type.GetType
                            // returns null for such names unless the type is in the calling
                            // assembly or mscorlib, so the declared property type is the fallback.
                            if (dbChange.OldValueType != null)
                            {
                                change.OldValueType = Type.GetType(dbChange.OldValueType);
                            }

                            if (change.OldValueType == null)
                            {
                                // This fallback reads Property, so Update rows rely on having a
                                // property name.
                                change.OldValueType = change.Property.PropertyType;
                            }

                            if (dbChange.NewValueType != null)
                            {
                                change.NewValueType = Type.GetType(dbChange.NewValueType);
                            }

                            if (change.NewValueType == null)
                            {
                                change.NewValueType = change.Property.PropertyType;
                            }

                            // Values are assigned as read, with no conversion to the resolved
                            // value types here.
                            change.OldValue = dbChange.OldValue;
                            change.NewValue = dbChange.NewValue;
                            break;
                        case ChangeType.Add:
                            change.NewValue = dbChange.NewValue;
                            // The element type comes from the property type through
                            // GetGenericArgument with IList<> and index 0; the stored NewValueType
                            // column is not used for Add.
                            change.NewValueType = change.Property.PropertyType.GetGenericArgument(typeof(IList<>), 0);
                            break;
                        case ChangeType.Remove:
                            change.OldValue = dbChange.OldValue;
                            // Remove mirrors Add, using the old value and the same derivation of
                            // the element type.
                            change.OldValueType = change.Property.PropertyType.GetGenericArgument(typeof(IList<>), 0);
                            break;
                    }
                }

                result.Add(changeSet);
            }

            return result;
        }

        public void Save(ChangeSet changeSet)
        {
            // The changer is scoped to the set's project and to the logged-in user's uid, or null
            // when nobody is logged in.
            DatabaseChanger changer = new DatabaseChanger(changeSet.ProjectUid, DataModel.LoggedInUser?.Uid);
            changer.Upsert<DbChangeSet>(o =>
            {
                o.Set(x => x.Uid, changeSet.Uid);
                o.Set(x => x.ProjectUid, changeSet.ProjectUid);
                o.Set(x => x.RootObjectUid, changeSet.RootObjectUid);
            });
            foreach (Change change in changeSet.Changes)
            {
                changer.Upsert<DbChange>(o =>
                {
                    o.Set(x => x.ChangeSetId, changeSet.Uid);
                    o.Set(x => x.PropertyName, change.Property?.Name);
                    o.Set(x => x.Uid, change.Uid);
                    o.Set(x => x.TargetUid, change.TargetUid);
                    // TargetType must be non-null here, unlike Property and the value types; its
                    // FullName is what MapChangeSets resolves back.
                    o.Set(x => x.TargetType, change.TargetType.FullName);
                    o.Set(x => x.ChangeType, change.ChangeType);
                    o.Set(x => x.OldValue, change.OldValue);
                    o.Set(x => x.NewValue, change.NewValue);
                    // A null value type is stored as null, so an Update change later falls back to
                    // its property's type.
                    o.Set(x => x.OldValueType, change.OldValueType?.FullName);
                    o.Set(x => x.NewValueType, change.NewValueType?.FullName);
                });
            }
            // Runs once, after the set row and every change row have been upserted.
            changer.Execute(true);
        }
    }
}
