/*
 * Applies one property change from an UpdatePlan in three places. First, the wire object carried
 * by the plan's API-call task is updated. Second, the matching change in the plan's change set is
 * updated and then written to the project database. Third, that change's root object change is set
 * to the new value and committed.
 */
using System.Linq;
using System.Reflection;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Repositories;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils {
    public class PropertyPatch : Patch {
        static DefaultTypeConverter defaultTypeConverter = DordeTor.Library.TypeConverters.DefaultTypeConverter.Create();
        public override void Apply(UpdatePlan plan, string taskTargetUid, string changeTargetUid = null) {
            // Single throws unless exactly one API-call task carries taskTargetUid as its
            // ObjectId; the same holds below for the change and for the wire object in the task
            // data.
            var task = plan.Tasks.Single(x => x.Type == UpdateTaskType.DordeTorApiCall && (string) x.Data["ObjectId"] == taskTargetUid);

            var wireData = plan.ChangeSet;
            var projectUid = plan.ChangeSet.ProjectUid;

            var changeToDatabaseConversionContext = new TypeConversionContext(plan.ChangeSet.ProjectUid, TypeConversionMode.ChangeToDatabase);
            var change = wireData.Changes.Single(x => x.TargetUid == changeTargetUid && x.Property == this.Property);
            var typeConverter = (ITypeConverter) defaultTypeConverter;
            // Converters declared on the property through TypeConverterAttribute are combined with
            // the default converter; without a property, the default is used alone.
            if (change.Property != null)
                typeConverter = DordeTor.Library.TypeConverters.TypeConverterAttribute.Combine(change.Property, defaultTypeConverter);

            var item = task.Data.Values.Single(x => x is WireBaseObject);
            var wireProperty = this.Property.GetWireProperty(item.GetType());
            // The new value is converted twice: once to the wire property's own type for the task
            // payload, and once to a string for the stored change, which also records the value's
            // runtime type.
            wireProperty.SetValue(item, typeConverter.ConvertTo(changeToDatabaseConversionContext, wireProperty.PropertyType, this.NewValue));
            change.NewValue = typeConverter.ConvertTo<string>(changeToDatabaseConversionContext, this.NewValue);
            change.NewValueType = this.NewValue?.GetType();

            var changer = new DatabaseChanger(projectUid);
            new ChangeSetsToDbMapper(null).ApplyChangeSet(changer, projectUid, new[] {change});

            if (change.RootObjectChange != null) {
                // The database write above has already happened when a property mismatch throws
                // here. A missing root change only logs a warning.
                if (change.RootObjectChange.Property == this.Property) {
                    change.RootObjectChange.NewValue = this.NewValue;
                    change.RootObjectChange.Commit();
                } else {
                    throw new System.ArgumentException("Attempting to commit change " + change.RootObjectChange.Uid + " failed due to non-matching properties on patch and project change.\nOld Property: " + change.RootObjectChange.Property.Name + " - New Property: " + this.Property.Name);
                }
            } else {
                Logger.LogWarning("RootObjectChange is null when attempting to commit change: " + change.Uid);
            }
        }

        public PropertyPatch(PropertyInfo property, object newValue) : base(newValue) {
            this.Property = property;
        }

        public PropertyInfo Property { get; }
    }
}
