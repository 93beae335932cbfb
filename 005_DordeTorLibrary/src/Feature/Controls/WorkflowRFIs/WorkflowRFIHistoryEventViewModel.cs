/*
 * Turns one workflow RFI history event into display data: a header chosen from the event type, a
 * subtitle saying who acted and when, and an ordered list of EventData rows. The constructor sorts
 * the event's data with a comparer for its type, then sends each item by runtime type to a scalar,
 * entity-list or reference-list builder. The builders resolve user, sheet and object UIDs through
 * the project stored at construction. List builders return an (added, removed) pair where either
 * half may be null. Fields that cannot be handled are logged and become empty rows or are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.WorkflowRfiHistoryEventData;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
	using Resources = DordeTor.Localization.Resources;
	public class WorkflowRfiHistoryEventViewModel : BaseViewModel
	{
        /// <summary>
        /// Lookup source for every UID in the event data: users, sheets and reference targets are
        /// all resolved against this project, so it must be set before any builder runs.
        /// </summary>
        private readonly Project _project;
        public string HeaderText { get; }
        public string SubtitleText { get; }
        public List<EventData> EventData { get; }
        public WorkflowRfiHistoryEventViewModel(WorkflowRfiHistoryEvent historyEvent, Project project)
        {
            _project = project;
            HeaderText = GetHeaderText(historyEvent.EventType);
            // CreatedBy may be null; the null-conditional passes a null name to string.Format,
            // which formats it as empty text, so the subtitle still shows the date and time.
            SubtitleText = string.Format(Resources.ActionOnDateTimeFormat, historyEvent.CreatedBy?.FullName,
                                         historyEvent.CreatedAt.ToLongDateString(),
                                         historyEvent.CreatedAt.ToShortTimeString());
            EventData = new List<EventData>();
            // The sort reorders the caller's own list in place, so the history event object keeps
            // this order afterwards. It runs before the loop, and rows are appended in that order,
            // so the comparer for the event type decides the display order.
            historyEvent.EventData.Sort(WorkflowRfiHistoryEventData.GetComparer(historyEvent.EventType));
            foreach (var eventData in historyEvent.EventData)
            {
                // Dispatch is by runtime type. Items that match none of the three cases fall
                // through without adding a row.
                switch (eventData)
                {
                    case ScalarEventData scalarEventData:
                        EventData.Add(GetScalarEventData(scalarEventData));
                        break;

                    case WorkflowRfiListEventData<EntityEventData> entityEventDataList:
                        // Either half of the pair may be null, for example when nothing was
                        // removed, so each half is checked and only non-null rows are added, the
                        // added row first.
                        var (newEntityEventData, removedEntityEventData) = GetEntityListEventData(entityEventDataList);

                        if (newEntityEventData != null)
                        {
                            EventData.Add(newEntityEventData);

                        }

                        if (removedEntityEventData != null)
                        {
                            EventData.Add(removedEntityEventData);
                        }

                        break;
                    case WorkflowRfiListEventData<ReferenceEventData> referenceEventDataList:
                        // Same pairing as the entity lists. References are resolved to view models
                        // inside the builder.
                        var (newReference, removedReference) = GetReferenceListEventData(referenceEventDataList);

                        if (newReference != null)
                        {
                            EventData.Add(newReference);
                        }

                        if (removedReference != null)
                        {
                            EventData.Add(removedReference);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps the event type to a localized header. AnswerCreated and TransitionReviewerToManager
        /// share the same reviewer-to-manager text.
        /// </summary>
        private string GetHeaderText(WorkflowRfiHistoryEventType type)
        {
            switch (type)
            {
                case WorkflowRfiHistoryEventType.CreatedBySubmitter: return Resources.EventTypeQuestionDrafted;
                case WorkflowRfiHistoryEventType.CreatedBySubmitterWithManager: return Resources.EventTypeQuestionDraftedSentToManager;
                case WorkflowRfiHistoryEventType.CreatedByManager: return Resources.EventTypeQuestionDraftedByManager;
                case WorkflowRfiHistoryEventType.CreatedSentToReviewer: return Resources.EventTypeQuestionDraftedSentToReviewer;
                case WorkflowRfiHistoryEventType.InformationUpdated: return Resources.EventTypeInformationEdited;
                case WorkflowRfiHistoryEventType.QuestionUpdated: return Resources.EventTypeQuestionUpdated;
                case WorkflowRfiHistoryEventType.AnswerCreated: return Resources.EventTypeReviewerToManager;
                case WorkflowRfiHistoryEventType.AnswerUpdated: return Resources.EventTypeAnswerUpdated;
                case WorkflowRfiHistoryEventType.AnswerDeleted: return Resources.EventTypeAnswerDeleted;
                case WorkflowRfiHistoryEventType.Voided: return Resources.EventTypeVoided;
                case WorkflowRfiHistoryEventType.Distributed: return Resources.EventTypeDistributed;
                case WorkflowRfiHistoryEventType.TransitionSubmitterToManager: return Resources.EventTypeSubmitterToManager;
                case WorkflowRfiHistoryEventType.TransitionManagerToReviewer: return Resources.EventTypeManagerToReviewer;
                case WorkflowRfiHistoryEventType.TransitionReviewerToManager: return Resources.EventTypeReviewerToManager;
                case WorkflowRfiHistoryEventType.TransitionManagerToSubmitterAnswered: return Resources.EventTypeManagerToSubmitterAnswered;
                case WorkflowRfiHistoryEventType.TransitionManagerToSubmitterReturned: return Resources.EventTypeManagerToSubmitterReturned;
                case WorkflowRfiHistoryEventType.SheetLinkAdded: return Resources.EventTypeSheetLink;
                case WorkflowRfiHistoryEventType.SheetLinkRemoved: return Resources.EventTypeSheetUnlink;
                case WorkflowRfiHistoryEventType.Unknown: return Resources.EventTypeUnknown;
            }

            // Reached for any enum value without a case, such as a value cast from an unexpected
            // integer, so the header is never null.
            return Resources.EventTypeUnknown;
        }

        /// <summary>
        /// Builds one labelled row for a single-value field. Most fields go through the shared
        /// label logic at the end, but Directions, Note, LinkToRfi and unrecognised fields return
        /// early with their own labels.
        /// </summary>
        private EventData GetScalarEventData(ScalarEventData scalar)
        {
            string fieldName;
            // Starts as null so that a cleared due date, where NewValue is null, yields a row with
            // no value instead of an unassigned variable.
            string fieldValue = null;
            
            // The field name arrives as a string and is converted to the enum here. The same
            // conversion is used in every builder, so the accepted names are those of
            // EventDataFields.
            switch (DordeTor.Utils.Extensions.StringExtensions.ToEnum<EventDataFields>(scalar.EventDataField))
            {
                case EventDataFields.Question:
                    fieldName = Resources.Question;
                    fieldValue = scalar.NewValue;
                    break;

                case EventDataFields.Answer:
                    fieldName = Resources.Answer;
                    fieldValue = scalar.NewValue;
                    break;

                case EventDataFields.Title:
                    fieldName = Resources.Title;
                    fieldValue = scalar.NewValue;
                    break;

                case EventDataFields.Number:
                    fieldName = Resources.Number;
                    // Pads the number to four digits, for example "37" becomes "0037". int.Parse
                    // throws on null or non-numeric text, so this field expects an integer string
                    // in NewValue.
                    fieldValue = int.Parse(scalar.NewValue).ToString("D4");
                    break;

                case EventDataFields.AnswerDueDate:
                    fieldName = Resources.DueDate;
                    if (scalar.NewValue != null)
                    {
                        // DateTime.Parse uses the current culture, and the result is shown as a
                        // long date without a time.
                        fieldValue = DateTime.Parse(scalar.NewValue).ToLongDateString();
                    }

                    break;

                case EventDataFields.SubmitterUid:
                    fieldName = Resources.Submitter;
                    // Shows the submitter's full name. If the UID is not a user on the project,
                    // the value is null.
                    fieldValue = _project.GetUserByUid(scalar.NewValue)?.FullName;
                    break;

                case EventDataFields.Directions:
                    fieldName = Resources.DistributionDirections;
                    // Directions and Note skip the added/updated/removed wording: the label is
                    // just the field name and the raw new value is shown.
                    return new EventData(fieldName, scalar.NewValue);

                case EventDataFields.Note:
                    fieldName = Resources.NoteLabel;
                    return new EventData(fieldName, scalar.NewValue);

                case EventDataFields.LinkToRfi:
                    // Falls back to OldValue so that a removed link, whose NewValue is empty,
                    // still resolves the sheet that was unlinked.
                    var sheet = _project.GetSheetByUid(scalar.NewValue ?? scalar.OldValue);
                    if (sheet != null)
                    {
                        // The label is empty and the value is a sheet view model instead of text.
                        return new EventData("" , new SheetViewModel(sheet));
                    }

                    Logger.LogExceptional("Could not find a sheet for sheet uid " + scalar.NewValue + " on project " + _project.Uid + " when building Workflow RFI history event data");
                    // A missing sheet still yields a row, with empty label and value, so the
                    // caller's list stays the same whether or not the lookup succeeds.
                    return new EventData("", "");

                default:
                    Logger.LogExceptional("Could not generate scalar history event data for field " + scalar.EventDataField);
                    return new EventData("", "");
            }

            // The wording depends on which side is empty, checked in this order. For Old "A", New
            // "" the row reads removed. For Old "", New "B" it reads added. For Old "A", New "B"
            // it reads updated. If both are empty, the first check wins and the row reads removed.
            string historyLabel;
            if (string.IsNullOrEmpty(scalar.NewValue))
            {
                historyLabel = Resources.EventDataRemovedScalar;
            }
            else if (string.IsNullOrEmpty(scalar.OldValue))
            {
                historyLabel = Resources.EventDataAdded;
            }
            else
            {
                historyLabel = Resources.EventDataUpdated;
            }

            // Each wording resource is a format string that takes the localized field name as its
            // single argument.
            return new EventData(string.Format(historyLabel, fieldName), fieldValue);
        }

        /// <summary>
        /// Builds rows for user lists such as reviewers, managers and watchers. It picks singular
        /// or plural wording from the two forms by how many entries were added or removed.
        /// </summary>
        private (EventData addedData, EventData removedData) GetEntityListEventData(
            WorkflowRfiListEventData<EntityEventData> entityList)
        {
            string addHistoryLabel, removeHistoryLabel;

            switch (DordeTor.Utils.Extensions.StringExtensions.ToEnum<EventDataFields>(entityList.EventDataField))
            {
                case EventDataFields.Reviewers:
                    // Pluralisation uses the raw count of entries. Users dropped later because
                    // they are not on the project do not change the wording.
                    addHistoryLabel = PluralExtensions.GetPluralString(entityList.Added.Length,
                        PluralLists.ReviewerPluralForms[0], PluralLists.ReviewerPluralForms[1]);
                    removeHistoryLabel = PluralExtensions.GetPluralString(entityList.Removed.Length,
                            PluralLists.ReviewerPluralForms[0], PluralLists.ReviewerPluralForms[1]);
                    break;
                case EventDataFields.Managers:
                    addHistoryLabel = PluralExtensions.GetPluralString(entityList.Added.Length,
                        PluralLists.ManagerPluralForms[0], PluralLists.ManagerPluralForms[1]);
                    removeHistoryLabel = PluralExtensions.GetPluralString(entityList.Removed.Length, 
                        PluralLists.ManagerPluralForms[0], PluralLists.ManagerPluralForms[1]);
                    break;
                case EventDataFields.DistributedTo:
                // Distribution and voiding show only the recipients under a single "sent to"
                // header. Removed entries are ignored and the second half of the pair is always
                // null.
                case EventDataFields.VoidedList:
                    var sentToAction = Resources.SentToEventDataHeader;

                    var sentToEventData = new EventData(sentToAction, entityList.Added
                                        .Select(x => ToUserViewModel(x))
                                        .Where(x => x != null));
                    return (sentToEventData, null);
                case EventDataFields.Watchers:
                    addHistoryLabel = PluralExtensions.GetPluralString(entityList.Added.Length,
                        PluralLists.WatcherPluralForms[0], PluralLists.WatcherPluralForms[1]);
                    removeHistoryLabel = PluralExtensions.GetPluralString(entityList.Removed.Length,
                        PluralLists.WatcherPluralForms[0], PluralLists.WatcherPluralForms[1]);
                    break;
                default:
                    Logger.LogExceptional("Could not generate entity list history event data for field " + entityList.EventDataField);
                    // Unknown fields are logged and add no rows, because the caller skips both
                    // nulls.
                    return (null, null);
            }

            EventData newEventData = null;
            EventData removedEventData = null;

            // An empty Added array yields no "added" row at all rather than a row with an empty
            // user list.
            if (entityList.Added.Length != 0)
            {
                newEventData = new EventData(string.Format(Resources.EventDataAdded, addHistoryLabel), entityList.Added
                    .Select(x => ToUserViewModel(x))
                    .Where(x => x != null));
            }

            if (entityList.Removed.Length != 0)
            {
                // Removed rows use a separate list-removal wording resource, distinct from the
                // scalar one used for single values.
                removedEventData = new EventData(string.Format(Resources.EventDataRemovedList, removeHistoryLabel), entityList.Removed
                    .Select(x => ToUserViewModel(x))
                    .Where(x => x != null));
            }

            return (newEventData, removedEventData);
        }
        
        /// <summary>
        /// Same shape as the entity builder, but only the References field is accepted and entries
        /// become reference view models.
        /// </summary>
        private (EventData newData, EventData removedData) GetReferenceListEventData(
            WorkflowRfiListEventData<ReferenceEventData> referenceList)
        {
            switch (DordeTor.Utils.Extensions.StringExtensions.ToEnum<EventDataFields>(referenceList.EventDataField))
            {
                case EventDataFields.References:
                    var addHistoryLabel = PluralExtensions.GetPluralString(referenceList.Added.Length,
                        PluralLists.ReferenceCapitalPluralForms[0], PluralLists.ReferenceCapitalPluralForms[1]);
                    var removeHistoryLabel = PluralExtensions.GetPluralString(referenceList.Removed.Length,
                        PluralLists.ReferenceCapitalPluralForms[0], PluralLists.ReferenceCapitalPluralForms[1]);

                    EventData newEventData = null;
                    EventData removedEventData = null;

                    // Reference entries whose UID is null or does not resolve to a reference
                    // target are dropped by the Where filter after conversion.
                    if (referenceList.Added.Length != 0)
                    {
                        newEventData = new EventData(
                            string.Format(Resources.EventDataAdded, addHistoryLabel),
                            referenceList.Added
                                .Select(x => ToReferenceViewModel(x))
                                .Where(x => x != null)
                        );
                    }

                    if (referenceList.Removed.Length != 0)
                    {
                        removedEventData = new EventData(string.Format(Resources.EventDataRemovedList, removeHistoryLabel),
                            referenceList.Removed
                                .Select(x => ToReferenceViewModel(x))
                                .Where(x => x != null)
                        );
                    }

                    return (newEventData, removedEventData);
                // Any other field name is logged and yields (null, null), so the caller adds
                // nothing.
                default:
                    Logger.LogExceptional("Could not generate reference list history event data for field " + referenceList.EventDataField);
                    return (null, null);
            }
        }
        
        /// <summary>
        /// Handles answer-reference lists. Unlike the other builders, an unexpected field throws
        /// instead of logging, and the labels join the plural form with fixed English suffixes
        /// rather than resource wording.
        /// </summary>
        private (EventData newData, EventData removedData) GetAnswerReferenceListEventData(
            WorkflowRfiListEventData<AnswerReferenceEventData> answerReferenceList)
        {
            if (DordeTor.Utils.Extensions.StringExtensions.ToEnum<EventDataFields>(answerReferenceList.EventDataField) != EventDataFields.AnswerReferences)
            {
                throw new SwitchCaseNotHandledException(answerReferenceList.EventDataField);
            }

            var addHistoryLabel = PluralExtensions.GetPluralString(answerReferenceList.Added.Length,
                PluralLists.ReferenceCapitalPluralForms[0], PluralLists.ReferenceCapitalPluralForms[1]);
            var removeHistoryLabel = PluralExtensions.GetPluralString(answerReferenceList.Removed.Length,
                PluralLists.ReferenceCapitalPluralForms[0], PluralLists.ReferenceCapitalPluralForms[1]);

            EventData newEventData = null;
            EventData removedEventData = null;

            if (answerReferenceList.Added.Length != 0)
            {
                // The raw Added array is passed as the row's value with no conversion to view
                // models.
                newEventData = new EventData(
                    addHistoryLabel + " added:",
                    answerReferenceList.Added
                );
            }

            if (answerReferenceList.Removed.Length != 0)
            {
                removedEventData = new EventData(removeHistoryLabel + " removed:",
                    answerReferenceList.Removed
                );
            }

            return (newEventData, removedEventData);
        }

        /// <summary>
        /// Returns null when the UID is not a user on the project, so callers must filter the
        /// result.
        /// </summary>
        private UserViewModel ToUserViewModel(EntityEventData entityEventData)
        {
            var user = _project.GetUserByUid(entityEventData.AssignableUid);
            return user == null ? null : new UserViewModel(user);
        }

        private ReferenceViewModel ToReferenceViewModel(ReferenceEventData referenceEventData)
        {
            // A null UID is rejected before the lookup and counts as unresolvable.
            if (referenceEventData.ReferenceUid == null)
            {
                return null;
            }

            // The as-cast turns any object that is not a reference target into null, so a UID that
            // points to another kind of object is dropped just like one that is not found.
            var referenceTarget = _project.GetObjectByUid(referenceEventData.ReferenceUid) as IReferenceTarget;
            return referenceTarget != null ? ReferenceViewModel.FromLegacyReference(referenceTarget, true) : null;
        }
	}
}
