/*
 * Data shapes for the update manifest JSON, mapped through their DataMember names. A manifest
 * holds a minimum version string and two release lists, and each release gives a version, notes, a
 * download address and rollout stages.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library;
using DordeTor.Library.WireProtocol.JsonConverters;
using Newtonsoft.Json;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate
{
    [DataContract]
    public class UpdateRelease
    {
        [DataMember(Name = "version")]
        public string Version { get; set; }

        /// <summary>
        /// Read as Unix time by UnixTimeConverter; rollout days are counted from it.
        /// </summary>
        [DataMember(Name = "releaseDate")]
        [JsonConverter(typeof(UnixTimeConverter))]
        public DateTime ReleaseDate { get; set; }

        [DataMember(Name = "notes")]
        public string Notes { get; set; }

        [DataMember(Name = "downloadUrl")]
        public string DownloadUrl { get; set; }

        /// <summary>
        /// One percentage per day since release, with index 0 applying on release day.
        /// </summary>
        [DataMember(Name = "rolloutStages")]
        public List<int> RolloutStages { get; set; }
    }

    [DataContract]
    public class UpdateManifest
    {
        [DataMember(Name = "minversion")]
        public string MinVersion { get; set; }

        [DataMember(Name = "releases_x64")]
        public List<UpdateRelease> ReleasesX64 { get; set; }

        [DataMember(Name = "releases_x64_win10")]
        public List<UpdateRelease> ReleasesX64Win10 { get; set; }
    }
}
