using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Sheet Upload Request file contains name and the size of the file.
    /// </summary>
    [DataContract]
    public class WireSheetUploadRequestFile {
        [DataMember(Name = "filesize")]
        public long FileSize { get; set; }

        [DataMember(Name = "filename")]
        public string FileName { get; set; }

        /// <summary>
        /// There is no parameterless constructor, so this type is built in code to be sent and is
        /// not created by a deserializer that needs one.
        /// </summary>
        public WireSheetUploadRequestFile(long fileSize, string fileName) {
            FileSize = fileSize;
            FileName = fileName;
        }
    }
}
