/*
 * Base type for workflow RFI history event data, holding the name of the changed field under the
 * "field" key. GetComparer returns a comparer that sorts the data entries of one event by a fixed
 * field order chosen per event type, so the fields of that event are listed in a set display
 * order. Concrete subclasses add the old and new values, a single value, or other payloads.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.WorkflowRfiHistoryEventData
{
    [DataContract]
    public abstract class WorkflowRfiHistoryEventData
    {
        [DataMember(Name = "field")]
        public string EventDataField { get; set; }

        /// <summary>
        /// The order array is built once per call and captured by the returned comparer; event
        /// types with no case here leave it null.
        /// </summary>
        public static Comparer<WorkflowRfiHistoryEventData> GetComparer(WorkflowRfiHistoryEventType eventType)
        {
            EventDataFields[] order = null;

            switch (eventType)
            {
                case WorkflowRfiHistoryEventType.CreatedBySubmitter:
                case WorkflowRfiHistoryEventType.CreatedBySubmitterWithManager:
                case WorkflowRfiHistoryEventType.CreatedByManager:
                case WorkflowRfiHistoryEventType.CreatedSentToReviewer:
                case WorkflowRfiHistoryEventType.TransitionSubmitterToManager:
                case WorkflowRfiHistoryEventType.TransitionManagerToReviewer:
                case WorkflowRfiHistoryEventType.TransitionReviewerToManager:
                case WorkflowRfiHistoryEventType.TransitionManagerToSubmitterAnswered:
                case WorkflowRfiHistoryEventType.TransitionManagerToSubmitterReturned:
                    // Creation and hand-off events share one order, with Question first and
                    // AnswerDueDate last.
                    order = new[]
                    {
                        EventDataFields.Question,
                        EventDataFields.Title,
                        EventDataFields.SubmitterUid,
                        EventDataFields.Managers,
                        EventDataFields.References,
                        EventDataFields.Number,
                        EventDataFields.Reviewers,
                        EventDataFields.AnswerDueDate,
                    };
                    break;

                case WorkflowRfiHistoryEventType.InformationUpdated:
                    order = new[]
                    {
                        EventDataFields.Title,
                        EventDataFields.AnswerDueDate,
                        EventDataFields.SubmitterUid,
                        EventDataFields.Managers,
                        EventDataFields.Reviewers,
                    };
                    break;

                case WorkflowRfiHistoryEventType.QuestionUpdated:
                    order = new[]
                    {
                        EventDataFields.Question,
                        EventDataFields.References,
                    };
                    break;

                // All three answer events use the same Answer-then-References order.
                case WorkflowRfiHistoryEventType.AnswerCreated:
                case WorkflowRfiHistoryEventType.AnswerUpdated:
                case WorkflowRfiHistoryEventType.AnswerDeleted:
                    order = new[]
                    {
                        EventDataFields.Answer,
                        EventDataFields.References,
                    };
                    break;

                case WorkflowRfiHistoryEventType.Voided:
                    order = new[]
                    {
                        EventDataFields.Note,
                        EventDataFields.DistributedTo,
                    };
                    break;

                case WorkflowRfiHistoryEventType.Distributed:
                    order = new[]
                    {
                        EventDataFields.Directions,
                        EventDataFields.DistributedTo,
                    };
                    break;
            }

            return Comparer<WorkflowRfiHistoryEventData>.Create((event1, event2) => Compare(order, event1, event2));
        }

        private static int Compare(EventDataFields[] order, WorkflowRfiHistoryEventData event1, WorkflowRfiHistoryEventData event2)
        {
            // no order indicated, leave as is
            if (order == null)
            {
                // With a null order every pair compares equal, so the comparer imposes no
                // ordering.
                return 0;
            }

            // EventDataField is parsed with ToEnum and looked up in the order array; IndexOf
            // returns -1 for values not listed.
            var index1 = System.Array.IndexOf(order, event1.EventDataField.ToEnum<EventDataFields>());
            var index2 = System.Array.IndexOf(order, event2.EventDataField.ToEnum<EventDataFields>());

            // push unknown event data field to end of the list
            if (index1 == -1)
            {
                index1 = order.Length;
            }

            // push unknown event data field to end of the list
            if (index2 == -1)
            {
                index2 = order.Length;
            }

            // Unknown fields take index order.Length, so they also tie with each other. For
            // InformationUpdated, a Managers field (index 3) against Title (index 0) returns 1,
            // placing Title first.
            if (index1 == index2)
            {
                return 0;
            }

            // Only -1 or 1 is returned here, so lower indexes sort first.
            return index1 > index2 ? 1 : -1;
        }
    }
}
