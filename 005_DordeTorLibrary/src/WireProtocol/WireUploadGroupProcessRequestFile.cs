using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// One file of an upload group to process, by its storage key (the file name until the upload
    /// replaces it with the uploaded key).
    /// </summary>
    [DataContract]
    public class WireUploadGroupProcessRequestFile
    {
        [DataMember(Name = "s3_key")]
        public string S3Key { get; set; }

        public WireUploadGroupProcessRequestFile()
        {
        }

        public WireUploadGroupProcessRequestFile(string s3Key)
        {
            S3Key = s3Key;
        }
    }
}
