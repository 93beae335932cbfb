/*
 * Models a field report's reference to another project object and presents it as a photo item.
 * Type, CreatedAt and UserCreatedAt map to both the database and the wire format, while TargetUid
 * is only persisted. The target itself is never stored; Target, Photo and TargetIsDeletedOrMissing
 * all come from looking that uid up in the owning Project.
 */
using System;
using System.Diagnostics;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;
    [WireType(typeof(WireProtocol.FieldReportWires.WireFieldReportReference))]
    [DbType(typeof(DbFieldReportReference))]
    public class FieldReportReference
        : PhotoItem
        , IReferenceWithTarget
        , IDbReferenceWithTarget
    {
        #region Properties

        #region WireFieldReportReference

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FieldReportReferenceType type;
        [DbProperty("Type")]
        [WireProperty("Type")]
        public FieldReportReferenceType Type
        {
            get { return type; }

            set { type = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string targetUid;
        [DbProperty("TargetUid")]
        public string TargetUid
        {
            get { return targetUid; }
            set { targetUid = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createdAt;
        [DbProperty("CreatedAt")]
        [WireProperty("CreatedAt")]
        public DateTime CreatedAt
        {
            get { return createdAt; }
            set { createdAt = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime userCreatedAt;
        [WireProperty("UserCreatedAt")]
        [DbProperty("UserCreatedAt")]
        public DateTime UserCreatedAt
        {
            get { return userCreatedAt; }
            set { userCreatedAt = value; }
        }

        #endregion WireFieldReportReference

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FieldReport fieldReport;
        public FieldReport FieldReport
        {
            get { return fieldReport; }
            set { fieldReport = value; }
        }

        [DbUnpersisted]
        public IReferenceTarget Target
        {
            get
            {
                // Resolved again from the project on every read, so nothing is cached. A null uid
                // returns null at once, and a found object that is not an IReferenceTarget makes
                // the cast throw rather than yield null.
                return TargetUid == null ? null : (IReferenceTarget)Project.GetObjectByUid(TargetUid);
            }
            private set
            {
            }
        }

        [DbUnpersisted]
        public bool TargetIsDeletedOrMissing => Target == null;

        #region IReferenceWithTarget

        /// <summary>
        /// The interface sees the type after translation through ToNewReferenceType, while the
        /// public Type keeps the stored enum.
        /// </summary>
        NewReferenceType IReferenceWithTarget.Type => Type.ToNewReferenceType();

        #endregion IReferenceWithTarget

        #region IPhotoItem

        public override bool IsEditAllowed => true;

        public override bool IsShareAllowed => false;

        /// <summary>
        /// Rotation is offered only for still, flat photos, so videos and 360 images are excluded.
        /// </summary>
        public override bool IsRotateAllowed => !IsVideo && !Is360;

        public override bool IsMarkupAllowed => false;

        /// <summary>
        /// Uses the user-entered time rather than CreatedAt, formatted as stored with no conversion
        /// to local time.
        /// </summary>
        public override string CreationDateString =>
            String.Format(Resources.ReferencePhotoCreatedDateFormat,
                CreatedByName,
                UserCreatedAt.ToSimpleDateAndTimeFormat(convertToLocal: false));

        public override string ItemTypeName => Resources.References;

        public override bool HasFormReference => false;
        public override bool HasIssueReference => false;
        public override bool HasSheetReference => false;
        #endregion IPhotoItem

        [DbUnpersisted]
        public override Photo Photo
        {
            // Yields the target only when it is a Photo; other target kinds give null here.
            get { return Target as Photo; }
            set { Target = value; }
        }

        #endregion Properties

        public FieldReportReference(Project project)
            : base(project)
        {
        }

        public override string ToString()
        {
            // The tuple prints its values in parentheses separated by commas and drops the element
            // names, and a missing target leaves the title slot empty.
            return $"FieldReportReference: {(Target?.Title, Type: Type, TargetUid)}";
        }
    }
}
