/*
 * Loads stored change sets and their change rows from the database and rebuilds them as
 * RootObjectChangeSet objects attached to a live root object. Each public query gathers change set
 * rows plus a dictionary of change rows keyed by change set uid, then passes both to
 * MapChangeSets. The mapping resolves targets and values against the root object's object graph.
 * Rows that cannot be resolved are logged, counted in the caller's RepositoryBuildErrors and
 * removed from their set, so callers must check those counters to learn what was lost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.BulkDbOperations;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Repositories
{
  public class RootObjectChangeSetsRepository : BaseRepository
  {
    public RootObjectChangeSetsRepository(DataModels.DataModel dataModel) : base(dataModel)
    {
    }

    /// <summary>
    /// Single throws when no change set, or more than one, has this uid. Only this set's changes
    /// are loaded, so the dictionary has at most one key.
    /// </summary>
    public RootObjectChangeSet GetChangeSetById(EditableRootObject rootObject, RepositoryBuildErrors errors, string uid)
    {
      using var db = new RootDbContext();
      var changeSet = db.ChangeSets.Single(x => x.Uid == uid);

      var changesByChangeSetId = db.Changes
        .Where(x => x.ChangeSetId == uid)
        .ToArray()
        .GroupBy(x => x.ChangeSetId)
        .ToDictionary(x => x.Key);

      var changeSets = MapChangeSets(rootObject, errors, new[] { changeSet }, changesByChangeSetId);

      return changeSets.ToArray().Single(x => x.Uid == uid);
    }


    /// <summary>
    /// Wraps the bulk overload with a one-element array. A root object with no change sets has no
    /// entry in the bulk result, so the result falls back to an empty array.
    /// </summary>
    public RootObjectChangeSet[] GetChangeSets(EditableRootObject rootObject, RepositoryBuildErrors errors)
    {
      var result = GetChangeSets(new[] { rootObject }, errors).Get(rootObject);

      return result ?? new RootObjectChangeSet[0];
    }

    /// <summary>
    /// Uses two bulk queries: first the change sets whose RootObjectUid is among the given uids,
    /// then the changes whose ChangeSetId is among those sets. Root objects without change sets get
    /// no key in the returned dictionary. Duplicate uids in rootObjects make ToDictionary throw.
    /// </summary>
    public Dictionary<T, RootObjectChangeSet[]> GetChangeSets<T>(T[] rootObjects, RepositoryBuildErrors errors)
      where T : EditableRootObject
    {
      var results = new Dictionary<T, RootObjectChangeSet[]>();

      using (var db = new RootDb())
      {
        var targetUids = rootObjects.Select(x => x.Uid).ToArray();
         
        var changeSetsTable = TypedTable<DbChangeSet>.Instance;
        var changeSets = db.Bulk<DbChangeSet>().GetEntitiesFromUids(
                sqlProvider: (uidsTable, column) =>
                  $@"
SELECT *
FROM {changeSetsTable}
WHERE {changeSetsTable}.{changeSetsTable.Column<string>(x => x.RootObjectUid)} IN (SELECT {column} FROM {uidsTable})
",
                uids: targetUids);

        var changeSetUids = changeSets.Select(x => x.Uid).ToArray();

        var changesTable = TypedTable<DbChange>.Instance;
        var changes = db.Bulk<DbChange>().GetEntitiesFromUids(
                sqlProvider: (idsTable, column) =>
                  $@"
SELECT *
FROM {changesTable}
WHERE {changesTable}.{changesTable.Column<string>(x => x.ChangeSetId)} IN (SELECT {column} FROM {idsTable})
",
                uids: changeSetUids);

        var changesByChangeSetId = changes
          .GroupBy(x => x.ChangeSetId)
          .ToDictionary(x => x.Key);

        var rootObjectsByUid = rootObjects.ToDictionary(x => x.Uid);

        // Every returned set matched one of targetUids, so the indexer finds its root object. The
        // lookup then splits the flat result back into one group per root object.
        var changeSetsByRootObject = changeSets.ToLookup(x => rootObjectsByUid[x.RootObjectUid]);

        foreach (var rootObject in changeSetsByRootObject)
        {
          results[rootObject.Key] =
            MapChangeSets(rootObject.Key, errors, rootObject.ToArray(), changesByChangeSetId).ToArray();
        }
      }

      return results;
    }

    /// <summary>
    /// Selects the root's change sets that contain at least one change aimed at targetUid. All
    /// changes of those sets are mapped, not only the ones for targetUid.
    /// </summary>
    public RootObjectChangeSet[] GetChangeSetsForObject(EditableRootObject rootObject, RepositoryBuildErrors errors, string targetUid)
    {
      using (var db = new RootDbContext())
      {
        var changeSets = SqlRetryUtils.RetryDb(db, _ => db.ChangeSets
                           .Where(x => x.RootObjectUid == rootObject.Uid && x.Changes.Any(y => y.TargetUid == targetUid)))
                           .ToArray();

        // This groups every row in the Changes table, not only those of the selected sets.
        // MapChangeSets reads just the keys of the sets it maps.
        var changesByChangeSetId = SqlRetryUtils.RetryDb(db, _ => db.Changes
          .GroupBy(x => x.ChangeSetId)
          .ToDictionary(x => x.Key));


        return MapChangeSets(rootObject, errors, changeSets, changesByChangeSetId).ToArray();
      }
    }

    /// <summary>
    /// Builds one RootObjectChangeSet per row, keeping the input order. A set is added even when
    /// all of its changes were dropped. The conversion context carries the project only when
    /// rootObject is a Project; otherwise the context receives nulls.
    /// </summary>
    private IEnumerable<RootObjectChangeSet> MapChangeSets(EditableRootObject rootObject, RepositoryBuildErrors errors,
      DbChangeSet[] dbChangeSets, Dictionary<string, IGrouping<string, DbChange>> dbChangesByChangeSetId)
    {
      var defaultTypeConverter = DefaultTypeConverter.Create();
      var project = rootObject as Project;
      var typeConversionContext = new TypeConversionContext(project?.Uid, project, TypeConversionMode.DatabaseToChange);
      var changeSets = new List<RootObjectChangeSet>();

      foreach (var dbChangeSet in dbChangeSets)
      {
        var changeSet = new RootObjectChangeSet(rootObject)
        {
          Uid = dbChangeSet.Uid,
        };

        // Sets with no change rows get an empty sequence. Create changes sort first (-1 versus 1),
        // and OrderBy is stable, so the other changes keep their stored order.
        foreach (var dbChange in dbChangesByChangeSetId.Get(dbChangeSet.Uid).EmptyIfNull()
          .OrderBy(x => x.ChangeType == ChangeType.Create ? -1 : 1))
        {
          var change = new RootObjectChange(changeSet)
          {
            Uid = dbChange.Uid,
            Target = (TrackedObject) rootObject.GetObjectByUid(dbChange.TargetUid),
            ChangeType = dbChange.ChangeType,
          };

          // Only a Create may lack an existing target, because the Create case builds the target
          // itself.
          if (change.Target == null && change.ChangeType != ChangeType.Create)
          {
            Logger.LogError($"Missing change target: {dbChange.TargetType} {dbChange.TargetUid} to set {dbChange.PropertyName} = {dbChange.NewValue}");
            errors.MissingChangeTargets++;
            changeSet.Remove(change);
            continue;
          }

          if (dbChange.PropertyName != null)
          {
            change.Property = Class.Get(change.Target.GetType()).GetProperty(dbChange.PropertyName);
          }

          // Start with the root object's default converter
          ITypeConverter typeConverter = defaultTypeConverter;

          // If this is a property change, check to see if the property has a converter
          // and then stack the default on top of it.
          // This allows explicitly decorated values to be converted ahead of the defaults
          if (change.Property != null)
          {
            typeConverter = TypeConverterAttribute.Combine(change.Property, defaultTypeConverter);
          }

          switch (change.ChangeType)
          {
            case ChangeType.Create:
              // The type name is resolved only within the assembly that defines BaseObject. An
              // existing object is reused; otherwise a new one is constructed with rootObject as
              // its argument, and it takes the stored uid if it has none.
              var type = typeof(BaseObject).Assembly.GetType(dbChange.TargetType);
              var target = change.Target ?? (TrackedObject) Activator.CreateInstance(type, rootObject);

              if (target.Uid == null)
              {
                target.Uid = dbChange.TargetUid;
              }

              change.Target = target;
              break;

            case ChangeType.Update:
              // Both values are converted to the property's declared type. A null result counts as
              // a failure only when the stored text was not null. If both conversions fail, both
              // counters go up.
              change.OldValue = typeConverter.ConvertTo(typeConversionContext, change.Property.PropertyType, dbChange.OldValue);
              change.NewValue = typeConverter.ConvertTo(typeConversionContext, change.Property.PropertyType, dbChange.NewValue);

              if (change.OldValue == null && dbChange.OldValue != null)
              {
                Logger.LogError($"Missing change old value target: {dbChange.OldValue}");
                errors.MissingChangeOldValues++;
                changeSet.Remove(change);
              }

              if (change.NewValue == null && dbChange.NewValue != null)
              {
                Logger.LogError($"Missing change new value target: {dbChange.NewValue}");
                errors.MissingChangeNewValues++;
                changeSet.Remove(change);
              }

              break;

            case ChangeType.Add:
              // The added item is looked up by the uid stored in NewValue, so it must already
              // exist in the root object's graph.
              change.NewValue = rootObject.GetObjectByUid(dbChange.NewValue);

              if (change.NewValue == null)
              {
                Logger.LogError($"Missing change add target: {dbChange.OldValue}");
                errors.MissingChangeAdds++;
                changeSet.Remove(change);
                continue;
              }

              break;

            case ChangeType.Remove:
              change.OldValue = rootObject.GetObjectByUid(dbChange.OldValue);

              // A null stored OldValue is accepted and leaves OldValue null. Only a non-null uid
              // that cannot be found drops the change.
              if (change.OldValue == null && dbChange.OldValue != null)
              {
                Logger.LogError($"Missing change remove target: {dbChange.OldValue}");
                errors.MissingChangeRemoves++;
                changeSet.Remove(change);
                continue;
              }

              break;
          }
        }

        changeSets.Add(changeSet);
      }

      return changeSets;
    }
  }
}
