/*
 * Stamp-added event: supplies the localized body that the stamp base class uses as its format
 * string, plus the update type. Its 1.0 version attribute makes TryFromJson refuse events that
 * target an older version.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.EventData
{
    using Resources = DordeTor.Localization.Resources;
    [DataContract]
    [EventDataVersion("1.0")]
    public class TaskStampAddedEventData : TaskStampEventData
    {
        protected override string EventBodyText => Resources.TaskAddedStampEventBody;
        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.TaskAddedStamp;
    }
}
