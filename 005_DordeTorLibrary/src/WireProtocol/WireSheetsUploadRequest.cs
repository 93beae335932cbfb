using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Request for S3 signed url to upload sheets.
    /// </summary>
    [DataContract]
    public class WireSheetsUploadRequest {
        /// <summary>
        /// One entry per file, each with its name and size in bytes.
        /// </summary>
        [DataMember(Name = "filelist")]
        public List<WireSheetUploadRequestFile> FileList { get; set; }

        /// <summary>
        /// Defaults to true, so a request sets server-side encryption unless the caller turns it
        /// off.
        /// </summary>
        [DataMember(Name = "encrypt_on_server")]
        public bool EncryptOnServer { get; set; } = true;
    }
}
