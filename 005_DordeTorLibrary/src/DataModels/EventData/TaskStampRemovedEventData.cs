/*
 * Stamp-removed event: differs from the added event only in its localized body text and update
 * type, so formatting and the issue link both come from the base classes.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Library.Navigation;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.EventData
{
    using Resources = DordeTor.Localization.Resources;
    [DataContract]
    [EventDataVersion("1.0")]
    public class TaskStampRemovedEventData : TaskStampEventData
    {
        protected override string EventBodyText => Resources.TaskRemovedStampEventBody;
        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.TaskRemovedStamp;
    }
}
