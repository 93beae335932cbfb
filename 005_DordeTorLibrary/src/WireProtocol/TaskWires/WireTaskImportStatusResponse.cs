/*
 * Status payload for an import. It carries the creator, the ImportStatus, creation and update
 * times, total rows against rows processed, a stored key, counts of items whose pending-upload
 * flag is true or false, and per-row error entries.
 */
using JetBrains.Annotations;
using DordeTor.Library.DataModels;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    [DataContract]
    public class WireTaskImportStatusResponse : JsonObjectBase
    {
        [DataMember(Name = "created_by")]
        [CanBeNull]
        public string CreatedBy { get; set; }

        [DataMember(Name = "status")]
        public ImportStatus Status { get; set; }

        [DataMember(Name = "created_at")]
        public DateTime CreatedDate { get; set; }

        [DataMember(Name = "updated_at")]
        public DateTime UpdatedDate { get; set; }

        [DataMember(Name = "num_rows_in_spreadsheet")]
        public int NumberOfRowsInSpreadsheet { get; set; }

        [DataMember(Name = "num_rows_processed")]
        public int NumberOfRowsProcessed { get; set; }

        [DataMember(Name = "s3_key")]
        [CanBeNull]
        public string Key { get; set; }

        /// <summary>
        /// Filled from num_issues_pending_upload_true, while NumberOfTasksRealized comes from the
        /// false count, so the pair splits imported items by that flag.
        /// </summary>
        [DataMember(Name = "num_issues_pending_upload_true")] [CanBeNull]
        public int NumberOfTasksPending { get; set; }

        [DataMember(Name = "num_issues_pending_upload_false")] [CanBeNull]
        public int NumberOfTasksRealized { get; set; }

        /// <summary>
        /// May be null, so callers must check it before reading error entries.
        /// </summary>
        [DataMember(Name = "user_error_data")] [CanBeNull]
        public WireTaskImportErrorData[] ErrorData { get; set; }
    }
}
