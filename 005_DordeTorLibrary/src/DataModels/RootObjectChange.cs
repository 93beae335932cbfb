// RootObjectChange.cs

using System.Reflection;

namespace DordeTor.Library.DataModels
{
    public class RootObjectChange : BaseObject
    {
        public RootObjectChangeSet ChangeSet { get; }
        public TrackedObject Target { get; set; }
        public PropertyInfo Property { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public ChangeType ChangeType { get; set; }

        /// <summary>
        /// Building a change adds it to its set, so it never exists outside one.
        /// </summary>
        public RootObjectChange(RootObjectChangeSet changeSet)
        {
            ChangeSet = changeSet;
            ChangeSet.Add(this);
        }

        /// <summary>
        /// Target must be set before Commit or Reject is called.
        /// </summary>
        internal void Commit()
        {
            Target.CommitChange(this);
        }

        internal void Reject()
        {
            Target.RejectChange(this);
        }

        public override string ToString()
        {
            // Update, Add and Remove read Property.Name, so Property must be set for those types.
            // Null values print as "null".
            switch (ChangeType)
            {
                case ChangeType.Update: return $"Update {Target} set {Property.Name} from {OldValue ?? "null"} to {NewValue ?? "null"}";
                case ChangeType.Create: return $"Create {Target}";
                case ChangeType.Delete: return $"Delete {Target}";
                case ChangeType.Add: return $"Add {NewValue} to {Property.Name} on {Target}";
                case ChangeType.Remove: return $"Remove {OldValue} from {Property.Name} on {Target}";
                default: return "None";
            }
        }
    }
}
