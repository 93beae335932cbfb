/*
 * Shared base for task events: it adds the task's number, title and uid, read from the "issue_"
 * keys, and a default link to the task under the project's "issues" path.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.Navigation;

namespace DordeTor.Library.DataModels.EventData
{
    [DataContract]
    public abstract class TaskEventData : UserEventData
    {
        [DataMember(Name="issue_number")]
        public int TaskNumber { get; set; }
        [DataMember(Name="issue_title")]
        public string TaskTitle { get; set; }
        [DataMember(Name="issue_uid")]
        public string TaskUid { get; set; }

        public override Uri ActionCenterNavigateUrl =>
            NavigationPath.CreateNavigationUri(ProjectUid, "issues", TaskUid);
    }
}
