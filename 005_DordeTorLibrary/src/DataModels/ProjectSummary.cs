/*
 * Holds a project's summary fields as plain auto-properties on an editable root object, and most
 * of them carry a DbProperty tag naming the matching DbProject member. These tags are the only
 * link shown between each property and its DbProject counterpart, since nothing here reads or
 * writes data itself. The class is partial, so more of ProjectSummary may be declared elsewhere.
 */
using ReactiveUI;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    public partial class ProjectSummary : EditableRootObject
    {
        #region Properties
        #region SyncEngineVersion
        /// <summary>
        /// nameof ties each tag to a real DbProject member, so renaming or removing that member
        /// breaks compilation instead of leaving a mismatched string behind.
        /// </summary>
        [DbProperty(nameof(DbProject.SyncEngineVersion))]
        public int SyncEngineVersion
        {
            get;
            set;
        }
        #endregion
        #region Status
        [DbProperty(nameof(DbProject.Status))]
        public string Status
        {
            get;
            set;
        }
        #endregion
        #region Code
        [DbProperty(nameof(DbProject.Code))]
        public string Code
        {
            get;
            set;
        }
        #endregion
        #region Street1
        [DbProperty(nameof(DbProject.Street1))]
        public string Street1
        {
            get;
            set;
        }
        #endregion
        #region Street2
        [DbProperty(nameof(DbProject.Street2))]
        public string Street2
        {
            get;
            set;
        }
        #endregion
        #region City
        [DbProperty(nameof(DbProject.City))]
        public string City
        {
            get;
            set;
        }
        #endregion
        #region Region
        [DbProperty(nameof(DbProject.Region))]
        public string Region
        {
            get;
            set;
        }
        #endregion
        #region PostalCode
        [DbProperty(nameof(DbProject.PostalCode))]
        public string PostalCode
        {
            get;
            set;
        }
        #endregion
        #region Country
        [DbProperty(nameof(DbProject.Country))]
        public string Country
        {
            get;
            set;
        }
        #endregion
        #region IssueListSyncToken
        /// <summary>
        /// The sync-token properties are plain strings that start as null, since nothing here sets
        /// a default or checks the value assigned.
        /// </summary>
        [DbProperty(nameof(DbProject.IssueListSyncToken))]
        public string IssueListSyncToken
        {
            get;
            set;
        }
        #endregion
        #region PhotoSyncToken
        [DbProperty(nameof(DbProject.PhotoSyncToken))]
        public string PhotoSyncToken
        {
            get;
            set;
        }
        #endregion
        #region SheetTextSyncToken
        [DbProperty(nameof(DbProject.SheetTextSyncToken))]
        public string SheetTextSyncToken
        {
            get;
            set;
        }
        #endregion
        #region SheetSyncToken
        [DbProperty(nameof(DbProject.SheetSyncToken))]
        public string SheetSyncToken
        {
            get;
            set;
        }
        #endregion
        #region RfiLastSequenceNumber
        /// <summary>
        /// This value starts at zero as a default long, and nothing in this class increments it or
        /// bounds its range.
        /// </summary>
        [DbProperty(nameof(DbProject.RfiLastSequenceNumber))]
        public long RfiLastSequenceNumber
        {
            get;
            set;
        }
        #endregion
        #region IsSampleProject
        /// <summary>
        /// Unlike its neighbours, this property carries no DbProperty tag, so no DbProject member
        /// is named for it.
        /// </summary>
        public bool IsSampleProject
        {
            get;
            set;
        }
        #endregion
        #region UserGroupSyncToken
        /// <summary>
        /// The last two tokens follow the same pattern as the earlier ones, each tagged with the
        /// DbProject member of the same name.
        /// </summary>
        [DbProperty(nameof(DbProject.UserGroupSyncToken))]
        public string UserGroupSyncToken
        {
            get;
            set;
        }
        #endregion
        #region FieldReportSyncToken
        [DbProperty(nameof(DbProject.FieldReportSyncToken))]
        public string FieldReportSyncToken
        {
            get;
            set;
        }
        #endregion
        #endregion
    }
}
