/*
 * Export record for a staple pack: a status enum whose wire strings come from EnumMember, a url
 * dictionary, a file url and a shortcut to one entry of that dictionary. Accept does nothing, so
 * visitors never see this type through it.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;

namespace DordeTor.Library.WireProtocol {
    public class WireStaplePack : WireObject, IExport {
        /// <summary>
        /// Each value maps to a fixed wire string; for example, fin-with-error reads as
        /// FinishedWithError and proc as Processing.
        /// </summary>
        public enum StaplePackStatus {
            [EnumMember(Value="new")]      New,
            [EnumMember(Value="proc")]     Processing,
            [EnumMember(Value="fin")]      Finished,
            [EnumMember(Value="error")]    Error,
            [EnumMember(Value="empty")]    Empty,
            [EnumMember(Value="fin-with-error")] FinishedWithError,
            [EnumMember(Value="generated")] Generated,
            [EnumMember(Value="s3-error")] S3Error
        }

        [DataMember(Name="urls")]
        public Dictionary<string, string> Urls { get; set; }

        [DataMember(Name="status")]
        public StaplePackStatus Status { get; set; }
        
        [DataMember(Name="s3_url")]
        public string FileUrl { get; set; }
        /// <summary>
        /// Indexes the planweb key directly, so it throws KeyNotFoundException when that key is
        /// missing and NullReferenceException when Urls is null.
        /// </summary>
        public string ShareableLink => Urls["planweb"];

        public override void Accept(IWireVisitor visitor) {
            // Do nothing.
        }
    }
};
