/*
 * Base for stamp events on a task: subclasses pick the format string through EventBodyText, and
 * this class fills it from the stamp actor, task and sheet fields.
 */
using System.Runtime.Serialization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    [DataContract]
    [EventDataVersion("1.0")]
    public abstract class TaskStampEventData : TaskEventData
    {
        [DataMember(Name="actor_display_name")]
        public string StampActorName { get; set; }
        [DataMember(Name="actor_id")]
        public string StampActorId { get; set; }
        [DataMember(Name="actor_thumbnail")]
        public string StampActorThumbnail { get; set; }
        [DataMember(Name="sheet_name")]
        public string SheetName { get; set; }

        protected abstract string EventBodyText { get; }
        
        /// <summary>
        /// The argument order is the same for every subclass body: {0} stamp actor, {1} title, {2}
        /// number, {3} sheet. Unlike other task events, title and number are passed separately and
        /// nothing is bolded.
        /// </summary>
        public override string ActionCenterText =>
            string.Format(
                EventBodyText,
                StampActorName.XmlEncode(),
                TaskTitle.XmlEncode(),
                TaskNumber,
                SheetName.XmlEncode());
    }
}
