using System;
using System.Reflection;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// One stored change of a change set: the target by uid and type, and the values as the
    /// strings the Changes table holds (a uid for an object value).
    /// </summary>
    public class Change
    {
        public ChangeSet ChangeSet { get; }

        /// <summary>
        /// The tracked change this was stored from; null for a change loaded from the database.
        /// </summary>
        public RootObjectChange RootObjectChange { get; set; }

        public string Uid { get; set; }
        public string TargetUid { get; set; }
        public Type TargetType { get; set; }
        public PropertyInfo Property { get; set; }
        public ChangeType ChangeType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public Type OldValueType { get; set; }
        public Type NewValueType { get; set; }

        public Change(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
        }

        /// <summary>
        /// The change that undoes this one: a create becomes a delete and back, an add a remove
        /// and back, and an update sets the old value again.
        /// </summary>
        public Change Reverse()
        {
            var reverse = new Change(ChangeSet)
            {
                Uid = Uid,
                TargetUid = TargetUid,
                TargetType = TargetType,
                Property = Property,
                OldValue = NewValue,
                NewValue = OldValue,
                OldValueType = NewValueType,
                NewValueType = OldValueType,
            };
            reverse.ChangeType = ChangeType switch
            {
                ChangeType.Create => ChangeType.Delete,
                ChangeType.Delete => ChangeType.Create,
                ChangeType.Add => ChangeType.Remove,
                ChangeType.Remove => ChangeType.Add,
                _ => ChangeType
            };
            return reverse;
        }

        public override string ToString()
        {
            switch (ChangeType)
            {
                case ChangeType.Update: return $"Update {TargetType?.Name}: {TargetUid} set {Property?.Name} from {OldValue ?? "null"} to {NewValue ?? "null"}";
                case ChangeType.Create: return $"Create {TargetType?.Name}: {TargetUid}";
                case ChangeType.Delete: return $"Delete {TargetType?.Name}: {TargetUid}";
                case ChangeType.Add: return $"Add {NewValue} to {Property?.Name} on {TargetType?.Name}: {TargetUid}";
                case ChangeType.Remove: return $"Remove {OldValue} from {Property?.Name} on {TargetType?.Name}: {TargetUid}";
                default: return "None";
            }
        }
    }
}
