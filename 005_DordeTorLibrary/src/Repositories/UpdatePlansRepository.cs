/*
 * Loads and stores update plans, their ordered tasks and the links from tasks to changes in the
 * root database, turning each task's data and result values into flat UpdateData entries and back
 * again. Every public getter calls MapUpdatePlans and then filters in memory. Save writes a whole
 * plan, and SaveTaskResult rewrites only one task's result column. DeconstructValue flattens a
 * value into entries keyed by a dotted container path and a name, and ConstructValue walks the
 * same paths from the top down to rebuild the object graph. Both sides must agree on the path
 * format, the "$Result" name and how arrays and lists store their length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Dapper;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Repositories
{
    public class UpdatePlansRepository : BaseRepository
    {
        /// <summary>
        /// Name under which a task's result is stored. When read back, a top-level entry with this
        /// name is taken as the result, never as task data.
        /// </summary>
        private const string ResultName = "$Result";
        /// <summary>
        /// Shared converter used at the top level and as the fallback that property-level converter
        /// attributes are combined with.
        /// </summary>
        private static readonly DefaultTypeConverter defaultTypeConverter = DefaultTypeConverter.Create();

        public UpdatePlansRepository(DataModel dataModel) : base(dataModel)
        {
        }

        public UpdatePlan GetPlan(string uid)
        {
            // Single throws when no stored plan has this uid, or when more than one does.
            return MapUpdatePlans().Single(x => x.Uid == uid);
        }

        public UpdatePlan[] GetPlans(IEnumerable<string> uids)
        {
            // The hash set gives a constant-time lookup per plan, and uids that match no plan are
            // ignored rather than reported.
            var uidSet = uids.ToHashSet();
            return MapUpdatePlans().Where(x => uidSet.Contains(x.Uid)).ToArray();
        }

        public UpdatePlan[] GetPlans()
        {
            return MapUpdatePlans().ToArray();
        }

        public UpdatePlan[] GetOutstandingPlans()
        {
            // A plan counts as outstanding when at least one task is Pending or Failed. Plans with
            // no tasks are never returned.
            return MapUpdatePlans()
                .Where(x => x.Tasks.Any(y =>
                    y.Status == UpdateTaskStatus.Pending || y.Status == UpdateTaskStatus.Failed))
                .ToArray();
        }

        public UpdatePlan[] GetOutstandingPlansForProject(string projectUid)
        {
            return MapUpdatePlans()
                .Where(x => x.ProjectUid == projectUid &&
                            x.Tasks.Any(y => y.Status == UpdateTaskStatus.Pending || y.Status == UpdateTaskStatus.Failed))
                .ToArray();
        }


        public UpdatePlan[] GetPlansWithCompletedTasks(string projectUid)
        {
            // Matches plans with any Complete task, even if other tasks are still pending.
            return MapUpdatePlans()
                .Where(x => x.ProjectUid == projectUid && x.Tasks.Any(y => y.Status == UpdateTaskStatus.Complete))
                .ToArray();
        }

        /// <summary>
        /// Rebuilds every stored plan with its tasks, data, results and change links. It loads all
        /// rows of each table and joins them in memory. The connection is disposed when this method
        /// returns, and the returned sequence only reads in-memory data.
        /// </summary>
        private IEnumerable<UpdatePlan> MapUpdatePlans()
        {
            using var db = new RootDb(null, null);
            // ToArray makes the query run now, before the connection is disposed at the end of
            // this method.
            var plans = db.Connection.QueryEntities<DbUpdatePlan>(t => $"SELECT * FROM {t} ORDER BY rowid").ToArray();
            var tasksByPlanId = db.Connection.QueryEntities<DbUpdateTask>().GroupBy(x => x.PlanId)
                .ToDictionary(x => x.Key, x => x.ToList());
            var changesByTaskId = db.Connection.QueryEntities<DbUpdateChange>().GroupBy(x => x.TaskId)
                .ToDictionary(x => x.Key, x => x.Select(y => y.ChangeId).ToList());
            // Change sets come from the data model, not from these rows. A plan whose change set
            // uid is missing here throws KeyNotFoundException on the lookup below.
            var changeSetsById = DataModel.ChangeSets.GetChangeSets().ToDictionary(x => x.Uid);
            var updatePlansById = new Dictionary<string, UpdatePlan>();

            foreach (var updatePlan in plans)
            {
                var conversionContext =
                    new TypeConversionContext(updatePlan.ProjectUid, TypeConversionMode.UpdateDataToDatabase);
                // A row with no recorded version gets DordeTorVersion.UnspecifiedVersion.
                // Otherwise Version.Parse reads the text that Save wrote with Version.ToString,
                // for example "2.1.0".
                var plan = new UpdatePlan(updatePlan.ProjectUid, updatePlan.TargetUid, changeSetsById[updatePlan.ChangeSetId], updatePlan.CreatedVersion is null ? DordeTorVersion.UnspecifiedVersion : Version.Parse(updatePlan.CreatedVersion))
                {
                    Uid = updatePlan.Uid
                };

                var changesById = plan.ChangeSet.Changes.ToDictionary(x => x.Uid);

                // Plans without task rows get no tasks here. Tasks are replayed in the 1-based
                // Sequence order that Save assigned.
                foreach (var updateTask in tasksByPlanId.Get(updatePlan.Uid).EmptyIfNull().OrderBy(x => x.Sequence))
                {
                    var task = new UpdateTask(plan, updateTask.Type, changes: null)
                    {
                        Status = updateTask.Status,
                        Uid = updateTask.Uid
                    };

                    // The Data and Result columns are decoded and merged so that both share one
                    // lookup by container.
                    var taskData = UpdateDataSerializer.Deserialize(updateTask.Data)
                        .Concat(UpdateDataSerializer.Deserialize(updateTask.Result));
                    // A null container marks a top-level entry and is mapped to the empty string,
                    // because a dictionary key cannot be null.
                    var taskDataByContainer = taskData.GroupBy(x => x.Container)
                        .ToDictionary(x => x.Key ?? "", x => x.ToArray());

                    var reconstructedValues = taskDataByContainer.Get("") ?? new UpdateData[0];

                    foreach (var value in reconstructedValues.Where(x => x.Name != ResultName))
                        task.Data[value.Name] = ConstructValue(value, taskDataByContainer, defaultTypeConverter, conversionContext);

                    // SingleOrDefault throws if more than one top-level entry is named $Result.
                    var result = reconstructedValues.SingleOrDefault(x => x.Name == ResultName);
                    if (result != null)
                        task.Result = ConstructValue(result, taskDataByContainer, defaultTypeConverter, conversionContext);

                    // Each link row must name a change in this plan's change set, otherwise the
                    // changesById lookup throws.
                    task.Changes.AddRange(changesByTaskId.Get(task.Uid).EmptyIfNull().Select(x => changesById[x]));
                }

                updatePlansById[plan.Uid] = plan;
            }

            // Mapping back through the plan rows keeps their rowid order, even though the plans
            // were collected in a dictionary.
            return plans.Select(x => updatePlansById[x.Uid]);
        }

        /// <remarks>
        /// Our approach of storing update plans in the database relies heavily on the members of update plans being
        /// serializable using <see cref="StandardJsonConverter"/> which is a configuration of JSON.NET that conforms
        /// to the <see href="https://docs.microsoft.com/en-ca/dotnet/framework/wcf/feature-details/data-contracts">
        /// Microsoft Data Contracts</see> and reads and emits all data as plain text.
        /// 
        /// In the process of reading all properties must be *writable* to have their value set. This can be problematic.
        /// An example is <see cref="Group"/> which has a read only <see cref="Group.User">User</see> property. To work
        /// around this problem we must create these types in a certain way outlined below which again depends on using
        /// <see cref="StandardJsonConverter"/>. This issue also appears in <see cref="LoggedInUserJsonConverter"/> which
        /// solves the problem by overriding the deserialization process, a technique that I think should be avoided.
        /// 
        /// A data contract object is constructed by first invoking the parameter-less constructor then setting all of
        /// its properties.
        /// </remarks>
        private object ConstructValue(UpdateData updateData, Dictionary<string, UpdateData[]> taskDataByContainer, ITypeConverter typeConverter, TypeConversionContext typeConversionContext)
        {
            // The type name is first looked up in the assembly holding BaseObject, then through
            // Type.GetType, which accepts the assembly-qualified names that DeconstructValue
            // writes.
            var type = typeof(BaseObject).Assembly.GetType(updateData.Type) ?? Type.GetType(updateData.Type);
            // Children of this value were written under its own path. For a top-level entry with a
            // null container and the name Items, null + "." + "Items" gives ".Items", and its
            // element 0 sits at container ".Items", name "0".
            var newContainer = updateData.Container + "." + updateData.Name;

            // Enums can carry DataContract too, but they are scalar and must fall through to the
            // converter.
            if (type.IsDefined(typeof(DataContractAttribute)) && !type.IsEnum)
            {
                // Data-contract types need a parameterless constructor. Properties with no stored
                // entry, such as those that were null when written, keep the value that
                // constructor gives them.
                var dataObject = Activator.CreateInstance(type);
                foreach (var propertyUpdateData in taskDataByContainer.Get(newContainer).EmptyIfNull())
                {
                    var property = type.GetProperty(propertyUpdateData.Name);
                    // An entry naming a property the type does not have fails the whole load
                    // instead of being skipped.
                    if (property == null)
                        throw new KeyNotFoundException($@"Property {propertyUpdateData.Name} not found in {type.FullName}");
                   // A property's converter attribute is combined with the default converter, so
                   // the property can choose its own textual form. DeconstructValue applies the
                   // same combination when writing.
                   var propertyTypeConverter = TypeConverterAttribute.Combine(property, defaultTypeConverter);
                   var propertyValue = ConstructValue(propertyUpdateData, taskDataByContainer, propertyTypeConverter, typeConversionContext);
                    property.SetValue(dataObject, propertyValue);
                }
                return dataObject;
            }

            if (type.IsArray)
            {
                // Arrays that the converter could store as one string come back here in one step.
                // Only otherwise does Value hold the element count.
                if (typeConverter.TryConvertTo(typeConversionContext, type, updateData.Value, out object converted))
                    return converted;
                
                var elementType = type.GetElementType();
                // For a Value of "3", an array of length 3 is filled from the children named "0",
                // "1" and "2". A missing index throws KeyNotFoundException.
                var length = int.Parse(updateData.Value);
                var array = Array.CreateInstance(elementType, length);
                var childUpdateDatasByName = taskDataByContainer.Get(newContainer).EmptyIfNull()
                    .ToDictionary(x => x.Name);
                for (var i = 0; i < array.Length; i++)
                {
                    var propertyUpdateData = childUpdateDatasByName[i.ToString()];
                    var propertyValue = ConstructValue(propertyUpdateData, taskDataByContainer, typeConverter, typeConversionContext);
                    array.SetValue(propertyValue, i);
                }
                return array;
            }

            if (type.IsGenericList())
            {
                // Uses the same scheme as arrays, but the list is created empty by its
                // parameterless constructor and filled with Add in index order.
                if (typeConverter.TryConvertTo(typeConversionContext, type, updateData.Value, out var converted))
                    return converted;
                
                var length = int.Parse(updateData.Value);
                var list = (System.Collections.IList) Activator.CreateInstance(type);
                var childUpdateDatasByName = taskDataByContainer.Get(newContainer).EmptyIfNull()
                    .ToDictionary(x => x.Name);
                for (var i = 0; i < length; i++)
                {
                    var propertyUpdateData = childUpdateDatasByName[i.ToString()];
                    var propertyValue = ConstructValue(propertyUpdateData, taskDataByContainer, typeConverter, typeConversionContext);
                    list.Add(propertyValue);
                }
                return list;
            }

            // Everything else, including enums and primitives, is parsed from its stored string by
            // the converter in effect at this level.
            return typeConverter.ConvertTo(typeConversionContext, type, updateData.Value);
        }

        /// <remarks>
        /// See remarks of <see cref="ConstructValue"/>
        /// </remarks>
        private IEnumerable<UpdateData> DeconstructValue(string name, object value, ITypeConverter typeConverter, TypeConversionContext typeConversionContext) => DeconstructValue(null, name, value, typeConverter, typeConversionContext);

        /// <remarks>
        /// See remarks of <see cref="ConstructValue"/>
        /// </remarks>
        private IEnumerable<UpdateData> DeconstructValue(string container, string name, object value, ITypeConverter typeConverter, TypeConversionContext typeConversionContext)
        {
            // Works from the runtime type, not the declared one, so a subclass value is written,
            // and later recreated, as that subclass.
            var type = value.GetType();
            var newContainer = container + "." + name;

            string dataValue;
            if (type.IsDefined(typeof(DataContractAttribute)) && !type.IsEnum)
            {
                // A data-contract object stores no value of its own. Its entry only records the
                // type, so that ConstructValue knows what to instantiate.
                dataValue = null;
                // Only properties marked DataMember are written. Null ones are skipped entirely,
                // which leaves no entry for ConstructValue to set.
                foreach (var propertyInfo in type.GetProperties().Where(x => x.IsDefined(typeof(DataMemberAttribute))))
                {
                    var propertyValue = propertyInfo.GetValue(value);
                    if (propertyValue != null)
                    {
                        var propertyTypeConverter = TypeConverterAttribute.Combine(propertyInfo, defaultTypeConverter);
                        foreach (var propertyData in DeconstructValue(newContainer, propertyInfo.Name, propertyValue, propertyTypeConverter, typeConversionContext))
                            yield return propertyData;
                    }
                }
            }
            else if (type.IsArray || type.IsGenericList())
            {
                // If the converter can render the whole collection as one string, that string is
                // stored and no element entries are written.
                if (typeConverter.TryConvertTo(typeConversionContext, value, out string stringified))
                {
                    dataValue = stringified;
                }
                else
                {
                    var list = (System.Collections.IList) value;
                    // Otherwise the count goes into the parent entry, and each element is written
                    // with its index as its name. Elements use the collection's converter, not a
                    // property converter.
                    dataValue = list.Count.ToString();
                    for (var i = 0; i < list.Count; i++)
                    {
                        var element = list[i];
                        foreach (var elementData in DeconstructValue(newContainer, i.ToString(), element, typeConverter, typeConversionContext))
                            yield return elementData;
                    }
                }
            } else
            {
                dataValue = typeConverter.ConvertTo<string>(typeConversionContext, value);
            }

            // The parent is yielded last, after all of its descendants. Readers group entries by
            // container, so this order does not matter to them.
            yield return new UpdateData(container, name, type.AssemblyQualifiedName, dataValue);
        }


        public void SaveTaskResult(UpdateTask task)
        {
            // Only the Result column of an existing task row is rewritten, inside the retry
            // helper's transaction. The rest of the stored plan is left as it is.
            SqlRetryUtils.RetryOnDeadlockAndTimeouts(task.Plan.ProjectUid, db =>
            {
                var conversionContext = new TypeConversionContext(task.Plan.ProjectUid, TypeConversionMode.UpdateDataToDatabase);
                // Stored under $Result with a null container, which matches what MapUpdatePlans
                // looks for.
                var resultData = UpdateDataSerializer.Serialize(DeconstructValue(ResultName, task.Result, defaultTypeConverter, conversionContext));
                var conn = db.Connection;
                conn.Execute(
                        $"UPDATE {Table<DbUpdateTask>.Name} SET {Table<DbUpdateTask>.Column(x => x.Result)} = @result WHERE {Table<DbUpdateTask>.Column(x => x.Uid)} = @taskUid",
                        new
                        {
                            result = resultData,
                            taskUid = task.Uid
                        },
                        db.Transaction);
            });
        }

        public void Save(UpdatePlan updatePlan)
        {
            // The plan, task and link upserts are all queued on this one changer, and Execute at
            // the end applies them.
            var changer = new DatabaseChanger(updatePlan.ProjectUid, DataModel.LoggedInUser.Uid);
            changer.Upsert<DbUpdatePlan>(o =>
            {
                o.Set(x => x.Uid, updatePlan.Uid);
                o.Set(x => x.ProjectUid, updatePlan.ProjectUid);
                o.Set(x => x.ChangeSetId, updatePlan.ChangeSet.Uid);
                o.Set(x => x.TargetUid, updatePlan.TargetUid);
                // Written with Version.ToString, so that MapUpdatePlans can parse it back with
                // Version.Parse.
                o.Set(x => x.CreatedVersion, updatePlan.CreatedVersion.ToString());
            });

            var typeConversionContext = new TypeConversionContext(updatePlan.ProjectUid, TypeConversionMode.UpdateDataToDatabase);
            // Existing link uids are read once, before the loop, keyed by the pair of task uid and
            // change uid.
            var existingLinkUids = GetLinkUids();
            for (var i = 0; i < updatePlan.Tasks.Count; i++)
            {
                var updateTask = updatePlan.Tasks[i];
                var updateData = updateTask.Data.Select(x => new
                {
                    x.Key, x.Value
                });
                // Each data key becomes a top-level entry together with its descendants, and all
                // keys of the task go into one serialized Data column.
                var serializedUpdateData = UpdateDataSerializer.Serialize(updateData.SelectMany(x => DeconstructValue(x.Key, x.Value, defaultTypeConverter, typeConversionContext)));
                // A null result is stored as null rather than being deconstructed.
                var serializedResult = updateTask.Result == null ? null : UpdateDataSerializer.Serialize(DeconstructValue(ResultName, updateTask.Result, defaultTypeConverter, typeConversionContext));
                changer.Upsert<DbUpdateTask>(o =>
                {
                    // A task without a uid gets a new GUID, which is also stored on the task.
                    // Saving the plan again therefore upserts the same row instead of adding a new
                    // one.
                    o.Set(x => x.Uid, updateTask.Uid ?? (updateTask.Uid = Guid.NewGuid().ToString()));
                    o.Set(x => x.Data, serializedUpdateData);
                    o.Set(x => x.Result, serializedResult);
                    // Sequence is the 1-based list position, and MapUpdatePlans orders by it to
                    // restore the order of the tasks.
                    o.Set(x => x.Sequence, i + 1);
                    o.Set(x => x.Status, updateTask.Status);
                    o.Set(x => x.Type, updateTask.Type);
                    o.Set(x => x.PlanId, updatePlan.Uid);
                });
                foreach (var change in updateTask.Changes)
                    changer.Upsert<DbUpdateChange>(o =>
                    {
                        o.Set(x => x.ChangeId, change.Uid);
                        o.Set(x => x.TaskId, updateTask.Uid);
                        // An existing link row for the same task and change keeps its uid, so
                        // saving the same plan again updates links rather than adding new ones.
                        o.Set(x => x.Uid, existingLinkUids.TryGetValue((updateTask.Uid, change.Uid), out var linkUid) ? linkUid : Guid.NewGuid().ToString());
                    });
            }

            changer.Execute(true);
            // Set only after Execute returns, so a save that throws leaves the flag unchanged.
            updatePlan.HasBeenSaved = true;
        }

        /// <summary>
        /// Loads every link row in the database. If several rows share a task and change pair, the
        /// uid of the first one is kept.
        /// </summary>
        private static Dictionary<(string TaskId, string ChangeId), string> GetLinkUids()
        {
            using var db = new RootDb(null, null);
            return db.Connection.QueryEntities<DbUpdateChange>().GroupBy(x => (x.TaskId, x.ChangeId))
                .ToDictionary(x => x.Key, x => x.First().Uid);
        }
    }
}
