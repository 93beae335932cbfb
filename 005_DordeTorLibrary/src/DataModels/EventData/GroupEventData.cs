/*
 * Base for group-related user events: it adds the group uid and name from JSON and links the
 * action center entry to the project's "groups" path followed by that uid.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.Navigation;

namespace DordeTor.Library.DataModels.EventData
{
    [DataContract]
    public abstract class GroupEventData : UserEventData
    {
        [DataMember(Name = "group_uid")]
        public string GroupUid { get; set; } = null!;

        [DataMember(Name = "group_name")]
        public string GroupName { get; set; } = null!;

        public override Uri ActionCenterNavigateUrl =>
            NavigationPath.CreateNavigationUri(ProjectUid, new string?[] {"groups", GroupUid});
    }
}
