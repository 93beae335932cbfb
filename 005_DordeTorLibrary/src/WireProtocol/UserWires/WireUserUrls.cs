/*
 * Four optional strings for a user's logo and photo, each in a thumbnail form and a full-file
 * form. Any of them may be null independently, so each must be checked on its own before use.
 */
using System.Runtime.Serialization;
using Dapper;
using JetBrains.Annotations;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;

namespace DordeTor.Library.WireProtocol.UserWires
{
    /// <summary>
    /// The JSON received from the api's users/me call. Format is { "key": "FILE_NAME", "url: "DOWNLOAD_URL" }.
    /// </summary>
    [DataContract]
    public class WireUserUrls : JsonObjectBase
    {
        [DataMember(Name = "logo_thumbnail")]
        [CanBeNull]
        public string LogoThumbnail { get; set; }

        [DataMember(Name = "logo_file")]
        [CanBeNull]
        public string LogoFile { get; set; }

        [DataMember(Name = "photo_thumbnail")]
        [CanBeNull]
        public string PhotoThumbnail { get; set; }

        [DataMember(Name = "photo_file")]
        [CanBeNull]
        public string PhotoFile { get; set; }
    }
}
