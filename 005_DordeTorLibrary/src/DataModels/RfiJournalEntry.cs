/*
 * Holds one recorded change to an Rfi: the changed property, its old and new values, a sequence
 * number, and when and by whose uid it was made.
 */
using System;
using System.Reflection;

namespace DordeTor.Library.DataModels
{
    public class RfiJournalEntry : ProjectObject
    {
        public RfiJournalEntry(Project project)
            : base(project)
        {
        }

        public Rfi Rfi { get; set; }
        public JournalType Type { get; set; }
        public JournalAction Action { get; set; }
        public long Sequence { get; set; }
        public PropertyInfo Property { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string ModifiedByUid { get; set; }

        /// <summary>
        /// Looked up through the owning project on every read, so only the uid is stored.
        /// </summary>
        public User ModifiedBy
        {
            get { return this.Project.GetUserByUid(this.ModifiedByUid); }
        }
    }
}
