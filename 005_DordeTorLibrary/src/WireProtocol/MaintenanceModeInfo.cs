/*
 * Wire model for a maintenance status payload. State, start time and scheduled end time are all
 * nullable, so fields absent from the JSON stay null. Both times are read through
 * UnixTimeConverter.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class MaintenanceModeInfo
    {
        public enum MaintenanceModeState
        {
            Enabled,
            Disabled,
        }

        [DataMember(Name = "maintenance_mode")]
        public MaintenanceModeState? MaintenanceMode { get; set; }

        [DataMember(Name = "start_time")]
        [JsonConverter(typeof(UnixTimeConverter))]
        public DateTime? StartTime { get; set; }

        [DataMember(Name = "scheduled_end_time")]
        [JsonConverter(typeof(UnixTimeConverter))]
        public DateTime? ScheduledEndTime { get; set; }
    }
}
