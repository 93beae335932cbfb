/*
 * Describes a published upload group: the text names the actor, the version set and the sheet
 * count, and the link opens the project's sheets view filtered by the version set.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Library.Navigation;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    using Resources = DordeTor.Localization.Resources;
    [DataContract]
    public class UploadGroupPublishedEventData : UserEventData
    {
        [DataMember(Name="sheet_count")]
        public int SheetCount { get; set; }
        [DataMember(Name="version_set_name")]
        public string VersionSetName { get; set; }
        [DataMember(Name="version_set_uid")]
        public string VersionSetUid { get; set; }

        /// <summary>
        /// The version set uid travels as a "version_set" query pair next to the "sheets" path
        /// segment, not as a path segment as in the task events.
        /// </summary>
        public override Uri ActionCenterNavigateUrl =>
            NavigationPath.CreateNavigationUri(
                ProjectUid,
                new[] { new QueryPair("version_set", VersionSetUid) },
                "sheets");

        /// <summary>
        /// SheetCount is passed as an int, so it needs no encoding; with 3 sheets, placeholder {2}
        /// reads "3".
        /// </summary>
        public override string ActionCenterText =>
            string.Format(
                Resources.PublishedNewVersionActionCenterText,
                ActorDisplayName.XmlEncode(),
                VersionSetName.XmlEncode().Bold(),
                SheetCount);
            

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.UploadGroupPublished;
    }
}
