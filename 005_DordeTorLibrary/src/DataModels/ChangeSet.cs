using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.TypeConverters;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// The stored form of a RootObjectChangeSet, with the same uids, as it is written to the
    /// ChangeSets and Changes tables and handed to the update plans.
    /// </summary>
    public class ChangeSet
    {
        private readonly List<Change> changes = new List<Change>();

        public string Uid { get; set; }
        public string RootObjectUid { get; set; }
        public string ProjectUid { get; set; }

        public IReadOnlyList<Change> Changes => changes;

        public ChangeSet()
        {
        }

        /// <summary>
        /// Copies the tracked changes, converting their values to strings the way the database
        /// stores them (an object value becomes its uid).
        /// </summary>
        public ChangeSet(RootObjectChangeSet changeSet)
        {
            var project = changeSet.Root as Project;
            var context = new TypeConversionContext(project?.Uid, project, TypeConversionMode.ChangeToDatabase);
            var defaultTypeConverter = DefaultTypeConverter.Create();

            Uid = changeSet.Uid;
            RootObjectUid = changeSet.Root.Uid;
            ProjectUid = project?.Uid;

            foreach (var rootChange in changeSet.Changes)
            {
                var typeConverter = rootChange.Property != null
                    ? TypeConverterAttribute.Combine(rootChange.Property, defaultTypeConverter)
                    : defaultTypeConverter;
                var change = new Change(this)
                {
                    RootObjectChange = rootChange,
                    Uid = rootChange.Uid,
                    TargetUid = rootChange.Target.Uid,
                    // The target's own type (a Pen, not its model type Annotation), as a stored
                    // change is read back and its annotation type derived.
                    TargetType = rootChange.Target.GetType(),
                    // Named on the target's own type, as a stored change is read back, so an
                    // override's DbProperty (PunchPhoto.Photo over PhotoItem.Photo) and a
                    // subclass's property (Pen.PenType) are the ones written.
                    Property = rootChange.Property == null ? null : DordeTor.Utils.Class.Get(rootChange.Target.GetType()).GetProperty(rootChange.Property.Name),
                    ChangeType = rootChange.ChangeType,
                    OldValue = ToStoredValue(typeConverter, context, rootChange.OldValue),
                    NewValue = ToStoredValue(typeConverter, context, rootChange.NewValue),
                    OldValueType = rootChange.OldValue?.GetType(),
                    NewValueType = rootChange.NewValue?.GetType(),
                };
                Add(change);
            }
        }

        private static string ToStoredValue(ITypeConverter typeConverter, TypeConversionContext context, object value)
        {
            return value switch
            {
                null => null,
                BaseObject baseObject => baseObject.Uid,
                _ => (string)typeConverter.ConvertTo(context, typeof(string), value)
            };
        }

        public void Add(Change change)
        {
            changes.Add(change);
        }

        /// <summary>
        /// Removes the changes with these uids; an unknown uid throws KeyNotFoundException.
        /// </summary>
        public void Remove(IEnumerable<string> changeIds)
        {
            var changesByUid = changes.ToDictionary(x => x.Uid);
            foreach (var changeId in changeIds)
            {
                changes.Remove(changesByUid[changeId]);
            }
        }

        public override string ToString()
        {
            return Uid ?? "";
        }
    }
}
