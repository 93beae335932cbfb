/*
 * Stores an RFI's link to another object in the same project: the target is kept only as its uid
 * string, alongside the creator's email, the creation date and a ReferenceType, each exposed
 * through a DbProperty-mapped property over a private backing field. The Target object itself is
 * not held; it is looked up in the owning Project from TargetUid on each read, and it is marked
 * unpersisted. When the reference is used through IReferenceWithTarget, its Type is translated
 * from the stored ReferenceType into NewReferenceType.
 */
using System;
using SexyProxy;
using System.Diagnostics;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Represents a link to another application object (a reference target) that is
    /// attached to an RFI. A reference has a type which describes what kind of object
    /// the RFI is linked to.
    /// </summary>
    [WireType(typeof(WireRfiReference))]
    [Database.DbType(typeof(DbRfiReference))]
    public class RfiReference : ProjectObject, IReferenceWithTarget, IDbReferenceWithTarget
    {
        #region Database properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        
        private Rfi rfi;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        
        private string createdByEmail;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        
        private DateTime createdDate;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        
        private ReferenceType type;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string targetUid;

        /// <summary>
        /// The parent RFI that this reference is linked to.
        /// </summary>
        public Rfi Rfi
        {
            get => rfi;

            set => rfi = value;
        }

        [DbProperty("CreatedByEmail")]
        public string CreatedByEmail
        {
            get => createdByEmail;

            set => createdByEmail = value;
        }

        [DbProperty("CreatedDate")]
        public DateTime CreatedDate
        {
            get => createdDate;

            set => createdDate = value;
        }

        [DbProperty("Type")]
        public ReferenceType Type
        {
            get => type;

            set => type = value;
        }

        [DbProperty("TargetUid")]
        public string TargetUid
        {
            get => targetUid;

            set => targetUid = value;
        }

        [DbUnpersisted]
        public IReferenceTarget Target
        {
            // This is a direct cast, not "as": if the object found for the uid does not implement
            // IReferenceTarget, it throws InvalidCastException, while a null result passes through
            // as null.
            get => (IReferenceTarget)Project.GetObjectByUid(TargetUid);

            private set { }
        }

        /// <summary>
        /// This is an explicit implementation, so only callers holding an IReferenceWithTarget see
        /// the converted value, and code using RfiReference directly still reads the raw
        /// ReferenceType.
        /// </summary>
        NewReferenceType IReferenceWithTarget.Type
        {
            get => ConvertRfiReferenceType(Type);
        }

        #endregion Database properties

        public RfiReference(Project project)
            : base(project) { }

        /// <summary>
        /// Attachment is renamed to Document and the other listed values keep their names; any
        /// value without a case, such as Task, becomes None.
        /// </summary>
        private NewReferenceType ConvertRfiReferenceType(ReferenceType referenceType)
        {
            switch (referenceType)
            {
                case ReferenceType.Attachment: return NewReferenceType.Document;
                case ReferenceType.Photo: return NewReferenceType.Photo;
                case ReferenceType.Snapshot: return NewReferenceType.Snapshot;
                case ReferenceType.Form: return NewReferenceType.Form;
                default: return NewReferenceType.None;
            }
        }
    }
}
