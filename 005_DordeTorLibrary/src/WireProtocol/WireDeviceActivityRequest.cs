/*
 * Reports one device's activity: its user, name and app version, when it was last active, and how
 * many documents and sheets it holds, with the latest update time of each.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireDeviceActivityRequest
    {
        [DataMember(Name = "user_uid")]
        public string UserUid { get; set; }

        [DataMember(Name = "device_name")]
        public string DeviceName { get; set; }

        [DataMember(Name = "app_version")]
        public string AppVersion { get; set; }

        /// <summary>
        /// All three DateTime members go through UnixMillisecondsConverter; being non-nullable, an
        /// unset one still reaches the converter as DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "last_active")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime LastActive { get; set; }

        [DataMember(Name = "number_of_docs")]
        public int NumberOfDocs { get; set; }

        [DataMember(Name = "most_recent_doc_update_time")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime MostRecentDocUpdateTime { get; set; }

        [DataMember(Name = "number_of_sheets")]
        public int NumberOfSheets { get; set; }

        [DataMember(Name = "most_recent_sheet_update_time")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime MostRecentSheetUpdateTime { get; set; }

        /// <summary>
        /// The device identity is sent under the key uid.
        /// </summary>
        [DataMember(Name = "uid")]
        public string DeviceUid { get; set; }
    }
}
