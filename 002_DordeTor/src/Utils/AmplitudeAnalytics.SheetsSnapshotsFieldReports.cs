/*
 * Turns UI and feature events into analytics calls: feedback surveys, snapshots, sheet compare and
 * export, mentions, favorites, the action center, photo and snapshot annotation, related links,
 * field reports, forms and trial lockout. Every method is a thin adapter. It picks a fixed dotted
 * event name and, where there is context, builds an anonymous object whose member names, mostly
 * snake_case, become the keys handed to Track. No state is read or written here, so the methods
 * can be called in any order and each call stands alone. Most payload values pass through
 * unchanged; a few are converted first, and photo annotation is the only method that builds a
 * typed event object instead of a name and payload.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using JetBrains.Annotations;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Utils;
using DordeTor.Utils.Mentions;

namespace DordeTor.Utils
{
    public partial class AmplitudeAnalytics : IAnalytics
    {
        #region Feedback

        /// <summary>
        /// Reports that a feedback survey was shown. The survey and form methods below all carry
        /// area and feedback_survey_type, so views, answers and cancels of one survey can be joined
        /// on that same pair.
        /// </summary>
        public void Feedback_Survey_View(ApplicationArea area, FeedbackSurveyType feedbackSurveyType)
        {
            Track("feedback.survey.view",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType
                });
        }

        /// <summary>
        /// The toast answer goes out under the key answer. The follow-up answer below uses the same
        /// key with a FeedbackAnswer value, so the two events differ only in name and value type.
        /// </summary>
        public void Feedback_Survey_Answer(ApplicationArea area, FeedbackSurveyType feedbackSurveyType, ToastFeedback feedback)
        {
            Track("feedback.survey.answer",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType,
                    answer = feedback
                });
        }

        public void Feedback_Survey_Cancel(ApplicationArea area, FeedbackSurveyType feedbackSurveyType)
        {
            Track("feedback.survey.cancel",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType
                });
        }

        /// <summary>
        /// Follow-up events mirror the survey view and answer pair with the same keys, under the
        /// feedback.followup prefix.
        /// </summary>
        public void Feedback_Followup_View(ApplicationArea area, FeedbackSurveyType feedbackSurveyType)
        {
            Track("feedback.followup.view",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType
                });
        }

        public void Feedback_Followup_Answer(ApplicationArea area, FeedbackSurveyType feedbackSurveyType,
            FeedbackAnswer answer)
        {
            Track("feedback.followup.answer",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType,
                    answer
                });
        }

        /// <summary>
        /// Feedback form events use an underscore in the first segment (feedback_form), unlike the
        /// dotted feedback.survey names above; queries must match that spelling.
        /// </summary>
        public void FeedbackForm_View(ApplicationArea area, FeedbackSurveyType feedbackSurveyType)
        {
            Track("feedback_form.view",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType
                });
        }

        public void FeedbackForm_Cancel(ApplicationArea area, FeedbackSurveyType feedbackSurveyType)
        {
            Track("feedback_form.cancel",
                new
                {
                    area,
                    feedback_survey_type = feedbackSurveyType
                });
        }

        /// <summary>
        /// Submit is the only feedback event that also sends feedback_type. Its parameter order
        /// (area, feedbackType, feedbackSurveyType) differs from the other feedback methods, so
        /// positional callers must keep that order.
        /// </summary>
        public void FeedbackForm_Submit(ApplicationArea area, UserFeedbackType feedbackType, FeedbackSurveyType feedbackSurveyType)
        {
            Track("feedback_form.submit",
                new
                {
                    area,
                    feedback_type = feedbackType,
                    feedback_survey_type = feedbackSurveyType
                });
        }

        #endregion Feedback

        #region Snapshot

        /// <summary>
        /// The creation source enum is turned into its member name and lowercased before sending,
        /// so a member named FromCamera would be sent as fromcamera. SnapshotType and Markup are
        /// passed as they are. ToLower with no argument uses the current culture.
        /// </summary>
        public void Snapshot_Create(SnapshotCreationEventArgs creationArgs)
        {
            Track("snapshot.create",
                new
                {
                    source = creationArgs.CreationSource.ToString().ToLower(),
                    type = creationArgs.SnapshotType,
                    markup = creationArgs.Markup
                });
        }

        /// <summary>
        /// Email and print send only the snapshot type.
        /// </summary>
        public void Snapshot_Email(SnapshotType snapshotType)
        {
            Track("snapshot.email",
                new
                {
                    type = snapshotType
                });
        }

        /// <summary>
        /// Start sends only the type, under the same type key used by create and cancel, so the
        /// three can be compared per snapshot type.
        /// </summary>
        public void Snapshot_Start(SnapshotType snapshotType)
        {
            Track("snapshot.start",
                new
                {
                    type = snapshotType
                });
        }

        /// <summary>
        /// A cancel carries type and markup like a create, but no source.
        /// </summary>
        public void Snapshot_Cancel(SnapshotCancelEventArgs cancelArgs)
        {
            Track("snapshot.cancel",
                new
                {
                    type = cancelArgs.SnapshotType,
                    markup = cancelArgs.Markup,
                });
        }

        /// <summary>
        /// Delete, view, title edit and list view send only an event name, with no payload.
        /// </summary>
        public void Snapshot_Delete()
        {
            Track("snapshot.delete");
        }

        public void Snapshot_View()
        {
            Track("snapshot.view");
        }

        public void Snapshot_Title_Edit()
        {
            Track("snapshot.title.edit");
        }

        public void Snapshot_List_View()
        {
            Track("snapshot.list.view");
        }

        /// <summary>
        /// The count is reported as sheet_count even though the event is a snapshot selection;
        /// anything keyed on that name depends on it.
        /// </summary>
        public void Snapshot_Selected(int count)
        {
            Track("snapshot.select", new
            {
                sheet_count = count
            });
        }

        public void Snapshot_Print(SnapshotType snapshotType)
        {
            Track("snapshot.print",
                new
                {
                    type = snapshotType
                });
        }

        #endregion

        #region Sheet Share

        public void Sheet_Share_View()
        {
            Track("sheet.share.view");
        }

        #endregion

        #region Sheet Compare

        public void Sheet_Compare_List_View()
        {
            Track("sheet.compare.list.view");
        }

        /// <summary>
        /// Labels the compared pair as version when InSameHistory says the base and overlay sheets
        /// share a history, and as other otherwise. A null BaseSheet throws before anything is
        /// tracked.
        /// </summary>
        public void Sheet_Compare_List_Select(SheetCompareSheetPickerEventArgs arg)
        {
            // Defaults to version; only a failed InSameHistory check switches it to other.
            var versionResult = "version";
            if (!arg.BaseSheet.InSameHistory(arg.OverlaySheet))
            {
                versionResult = "other";
            }

            Track("sheet.compare.list.select",
                new
                {
                    version = versionResult
                });
        }

        /// <summary>
        /// Sends the focus action and the uid of the sheet it applies to, both read straight from
        /// the event arguments.
        /// </summary>
        public void Sheet_Compare_Focus(SheetCompareFocusSheetEventArgs arg)
        {
            Track("sheet.compare.focus",
                new
                {
                    action = arg.Action,
                    sheet_uid = arg.SheetUid
                });
        }

        /// <summary>
        /// Sends only where the compare view was opened from.
        /// </summary>
        public void Sheet_Compare_View(SheetCompareControlEventArgs args)
        {
            Track("sheet.compare.view",
                new
                {
                    source = args.Source
                });
        }

        public void Sheet_Compare_Cancel()
        {
            Track("sheet.compare.cancel");
        }

        // Align sheets
        public void Sheet_Compare_Align_Click(SheetCompareSheetPickerEventArgs arg)
        {
            // The same version-or-other rule as the list selection is repeated in each align
            // method. A change to the labels or to the history test must be made in all six copies
            // to keep these events comparable.
            var versionResult = "version";
            if (!arg.BaseSheet.InSameHistory(arg.OverlaySheet))
            {
                versionResult = "other";
            }

            Track("sheet.compare.align.click",
                new
                {
                    version = versionResult
                });
        }

        /// <summary>
        /// Fired when an alignment area is selected, with the same version label derived from the
        /// sheet pair.
        /// </summary>
        public void Sheet_Compare_Align_Area_Select(SheetCompareSheetPickerEventArgs arg)
        {
            var versionResult = "version";
            if (!arg.BaseSheet.InSameHistory(arg.OverlaySheet))
            {
                versionResult = "other";
            }

            Track("sheet.compare.align.area.select",
                new
                {
                    version = versionResult
                });
        }

        public void Sheet_Compare_Align_Area_Cancel(SheetCompareSheetPickerEventArgs arg)
        {
            var versionResult = "version";
            if (!arg.BaseSheet.InSameHistory(arg.OverlaySheet))
            {
                versionResult = "other";
            }

            Track("sheet.compare.align.area.cancel",
                new
                {
                    version = versionResult
                });
        }

        /// <summary>
        /// Save and cancel of the alignment report the same label. Completed and abandoned
        /// alignments can therefore be split by whether the overlay is a version of the base sheet.
        /// </summary>
        public void Sheet_Compare_Align_Save(SheetCompareSheetPickerEventArgs arg)
        {
            var versionResult = "version";
            if (!arg.BaseSheet.InSameHistory(arg.OverlaySheet))
            {
                versionResult = "other";
            }

            Track("sheet.compare.align.save",
                new
                {
                    version = versionResult
                });
        }

        public void Sheet_Compare_Align_Cancel(SheetCompareSheetPickerEventArgs arg)
        {
            var versionResult = "version";
            if (!arg.BaseSheet.InSameHistory(arg.OverlaySheet))
            {
                versionResult = "other";
            }

            Track("sheet.compare.align.cancel",
                new
                {
                    version = versionResult
                });
        }

        #endregion

        #region Sheet Export

        public void Sheet_Export_View()
        {
            Track("sheet.export.view");
        }

        /// <summary>
        /// Forwards the project uid, the sheet count, and whether published and personal markups
        /// were included. The published flag is read from PublishedMarkupIncluded and sent as
        /// published_markups_included.
        /// </summary>
        public void Sheet_Share(SheetShareEventArgs args)
        {
            Track("sheet.share",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_count = args.SheetCount,
                    published_markups_included = args.PublishedMarkupIncluded,
                    personal_markups_included = args.PersonalMarkupsIncluded
                });
        }

        /// <summary>
        /// Only the number of downloaded sheets is sent, passed through unchanged.
        /// </summary>
        public void Sheet_Download(int sheetCount)
        {
            Track("sheet.download",
                new
                {
                    sheet_count = sheetCount
                });
        }

        #endregion

        #region Mentions
        /// <summary>
        /// Mention events all send the navigation source and the taggable object type, so each step
        /// from tap to view result can be grouped by where it started.
        /// </summary>
        public void Mention_Type_Tap(NavigationSource source, TaggableObjectType type)
        {
            Track("mention.type.tap",
                new
                {
                    source,
                    type
                });
        }

        /// <summary>
        /// Here the trigger type is turned into its string form with ToTriggerString before
        /// sending, instead of passing the enum as the other mention methods do.
        /// </summary>
        public void Mention_Type_Type(NavigationSource source, MentionTriggerType type)
        {
            Track("mention.type.type",
                new
                {
                    source,
                    type=type.ToTriggerString()
                });
        }

        /// <summary>
        /// Creation adds add_source, the way the token was added, on top of source and type.
        /// </summary>
        public void Mention_Create(NavigationSource source, TaggableObjectType type, TokenAddSource addSource)
        {
            Track("mention.create",
                new
                {
                    source,
                    type,
                    add_source = addSource
                });
        }

        public void Mention_Delete(NavigationSource source, TaggableObjectType type)
        {
            Track("mention.delete",
                new
                {
                    source,
                    type
                });
        }

        public void Mention_View_Tap(NavigationSource source, TaggableObjectType type)
        {
            Track("mention.view.tap",
                new
                {
                    source,
                    type,
                });
        }

        public void Mention_View_Success(NavigationSource source, TaggableObjectType type)
        {
            Track("mention.view.success",
                new
                {
                    source,
                    type,
                });
        }

        /// <summary>
        /// Only the failure event carries the NavigationResult; the success event has no result
        /// key.
        /// </summary>
        public void Mention_View_Failure(NavigationSource source, TaggableObjectType type, NavigationResult result)
        {
            Track("mention.view.failure",
                new
                {
                    source,
                    type,
                    result
                });
        }
        #endregion

        #region Sheets
        /// <summary>
        /// Adding and removing favorites send only the navigation source the action came from.
        /// </summary>
        public void Sheet_Favorites_Add(NavigationSource source)
        {
            Track("sheet.favorites.add",
                new
                {
                    source
                });
        }

        public void Sheet_Favorites_Remove(NavigationSource source)
        {
            Track("sheet.favorites.remove",
                new
                {
                    source
                });
        }
        #endregion

        #region ActionCenter

        /// <summary>
        /// Click, navigation failed and navigation success all send project_uid and update_type
        /// from an ActionCenterItemEvent, so a click on an item can be matched to its navigation
        /// outcome.
        /// </summary>
        public void ActionCenter_List_Event_Click(ActionCenterItemEvent e)
        {
            Track("action_center.list.event.click",
                new
                {
                    project_uid = e.ProjectUid,
                    update_type = e.UpdateType
                });
        }

        /// <summary>
        /// Sends num_unseen with the project. The event name is action_center.list.event.view, not
        /// the list.view the method name suggests.
        /// </summary>
        public void ActionCenter_List_View(ActionCenterListEvent e)
        {
            Track("action_center.list.event.view",
                new
                {
                    project_uid = e.ProjectUid,
                    num_unseen = e.NumUnseen
                });
        }

        /// <summary>
        /// Uses the same ActionCenterListEvent type as the list view, but reports red_badge instead
        /// of num_unseen.
        /// </summary>
        public void ActionCenter_List_Click(ActionCenterListEvent e)
        {
            Track("action_center.list.click",
                new
                {
                    project_uid = e.ProjectUid,
                    red_badge = e.RedBadge
                });
        }

        public void ActionCenter_Navigation_Failed(ActionCenterItemEvent e)
        {
            Track("action_center.navigation.failed",
                new
                {
                    project_uid = e.ProjectUid,
                    update_type = e.UpdateType
                });
        }

        public void ActionCenter_Navigation_Success(ActionCenterItemEvent e)
        {
            Track("action_center.navigation.success",
                new
                {
                    project_uid = e.ProjectUid,
                    update_type = e.UpdateType
                });
        }

        #endregion ActionCenter

        #region Articles
        /// <summary>
        /// The feature id is sent as id under the article.more.view event name.
        /// </summary>
        public void WhatsNew_View_More(string featureId)
        {
            Track("article.more.view",
                new
                {
                    id = featureId
                });
        }
        #endregion Articles


        #region Photo Annotations

        /// <summary>
        /// The only typed event here. The item's image type is resolved through the static
        /// GetImageType call and mapped with ToAnalyticsType, then passed to a PhotoAnnotationSave
        /// object with the item uid and the markup count. e.Item is read twice, once for the type
        /// and once for its Uid.
        /// </summary>
        public void Photo_Annotation_Save(ImageMarkupSaveEventArgs e)
        {
            var photoType = IPhotoGalleryItemExtensions.GetImageType(e.Item).ToAnalyticsType();
            Track(new PhotoAnnotationSave(e.Item.Uid, e.NumberOfMarkups, photoType));
        }

        #endregion

        #region Snapshot Annotation

        public void Snapshot_Annotate_Click()
        {
            Track("snapshot.annotate.click");
        }

        /// <summary>
        /// The chosen markup tool goes out under the key tool here, while the create event below
        /// sends the same enum under type.
        /// </summary>
        public void Snapshot_Annotation_Tool_Select(ImageMarkupToolType e)
        {
            Track("snapshot.annotation.tool.select",
                new
                {
                    tool = e
                });
        }

        public void Snapshot_Annotation_Create(ImageMarkupToolType e)
        {
            Track("snapshot.annotation.create",
                new
                {
                    type = e
                });
        }

        public void Snapshot_Annotation_Undo()
        {
            Track("snapshot.annotation.undo");
        }

        public void Snapshot_Annotation_Redo()
        {
            Track("snapshot.annotation.redo");
        }

        public void Snapshot_Annotation_Cancel()
        {
            Track("snapshot.annotation.cancel");
        }

        /// <summary>
        /// IsNewItem true is sent as new_snapshot and false as existing_snapshot; markup_count
        /// passes through unchanged.
        /// </summary>
        public void Snapshot_Annotation_Save(ImageMarkupSaveEventArgs e)
        {
            Track("snapshot.annotation.save",
                new
                {
                    markup_count = e.NumberOfMarkups,
                    snapshot_state = e.IsNewItem ? "new_snapshot" : "existing_snapshot"
                });
        }

        #endregion

        #region Sheet Related Links

        /// <summary>
        /// The related-link methods are private, so only code inside this class can reach them.
        /// Appearance and view both send the three link counts by kind: sheet, document and rfi.
        /// </summary>
        private void RelatedLinks_ButtonShown(RelatedLinksEventArgs args)
        {
            Track("sheet.links.appear",
                new
                {
                    sheet_link_count = args.SheetLinkCount,
                    document_link_count = args.DocumentLinkCount,
                    rfi_link_count = args.RfiLinkCount
                });
        }

        private void RelatedLinks_Viewed(RelatedLinksEventArgs args)
        {
            Track("sheet.links.view",
                new
                {
                    sheet_link_count = args.SheetLinkCount,
                    document_link_count = args.DocumentLinkCount,
                    rfi_link_count = args.RfiLinkCount
                });
        }

        /// <summary>
        /// Selecting a link and tapping see more report only the taggable type of the link
        /// involved.
        /// </summary>
        private void RelatedLinks_LinkSelected(TaggableObjectType linkType)
        {
            Track("sheet.links.select",
                new
                {
                    link_type = linkType
                });
        }

        private void RelatedLinks_SeeMore(TaggableObjectType linkType)
        {
            Track("sheet.links.see_more",
                new
                {
                    link_type = linkType
                });
        }

        #endregion Sheet Related Links

        #region Field Report
        /// <summary>
        /// Most field report events share four fields read from the event arguments: report,
        /// report_type, contribution_type and number_of_assignees. Events from one report can
        /// therefore be lined up across its lifecycle.
        /// </summary>
        private void FieldReport_Pdf_Save(FieldReportEventArgs args)
        {
            Track("field_report.pdf.save",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        /// <summary>
        /// The PDF view adds is_active and is_submitted, but unlike FieldReport_View it sends no
        /// status and no user role flags.
        /// </summary>
        private void FieldReport_Pdf_View(FieldReportViewEventArgs args)
        {
            Track("field_report.pdf.view",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    is_active = args.IsActive,
                    is_submitted = args.IsSubmitted,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        /// <summary>
        /// The sort choice is a free string, passed as sort_type without any check.
        /// </summary>
        private void FieldReport_Log_Sort(string sortBy)
        {
            Track("field_report.log.sort",
                new
                {
                    sort_type = sortBy
                });
        }

        /// <summary>
        /// Creation is the only field report event that adds source to the four shared fields.
        /// </summary>
        private void FieldReport_Create(FieldReportCreateEventArgs args)
        {
            Track("field_report.create",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    source = args.Source,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        /// <summary>
        /// Adds the new status to the four shared fields.
        /// </summary>
        private void FieldReport_StatusChanged(FieldReportStatusChangedEventArgs args)
        {
            Track("field_report.status.changed",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                    status = args.Status
                });
        }

        /// <summary>
        /// Reports how many drafts already existed when that view was shown.
        /// </summary>
        private void FieldReport_ExistingDrafts_View(int numberOfExistingDrafts)
        {
            Track("field_report.existing_drafts.view",
                new
                {
                    number_of_existing_drafts = numberOfExistingDrafts
                });
        }

        private void FieldReport_ExistingDrafts_Action(ExistingDraftModalAction action)
        {
            Track("field_report.existing_drafts.action",
                new
                {
                    existing_draft_modal_action = action
                });
        }

        /// <summary>
        /// Sends the count of missing references under missing_references.
        /// </summary>
        private void FieldReport_References_Missing(int numberOfMissingReferences)
        {
            Track("field_report.references.missing",
                new
                {
                    missing_references = numberOfMissingReferences
                });
        }

        /// <summary>
        /// Tells the first sync apart from later ones through is_initial_sync.
        /// </summary>
        private void FieldReport_Report_LiveSync(bool isInitialSync)
        {
            Track("field_report.report.live_sync",
                new
                {
                    is_initial_sync = isInitialSync
                });
        }

        /// <summary>
        /// Discard, its cancel and its confirm send identical payloads, so the event name alone
        /// shows whether a discard prompt was abandoned or completed. Submit and its cancel and
        /// confirm follow the same pattern.
        /// </summary>
        private void FieldReport_Discard(FieldReportEventArgs args)
        {
            Track("field_report.discard",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        private void FieldReport_Discard_Cancel(FieldReportEventArgs args)
        {
            Track("field_report.discard.cancel",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        private void FieldReport_Discard_Confirm(FieldReportEventArgs args)
        {
            Track("field_report.discard.confirm",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        /// <summary>
        /// Edit adds field_type, read from args.Field, to the four shared fields.
        /// </summary>
        private void FieldReport_Edit(FieldReportEditEventArgs args)
        {
            Track("field_report.edit",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    field_type = args.Field,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        private void FieldReport_List_View()
        {
            Track("field_report.list.view");
        }

        /// <summary>
        /// The log view sends report_type, is_active, contribution_type and number_of_assignees,
        /// but no report key.
        /// </summary>
        private void FieldReport_Log_View(FieldReportLogViewEventArgs args)
        {
            Track("field_report.log.view",
                new
                {
                    report_type = args.ReportType,
                    is_active = args.IsActive,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        private void FieldReport_Submit(FieldReportEventArgs args)
        {
            Track("field_report.submit",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        private void FieldReport_Submit_Cancel(FieldReportEventArgs args)
        {
            Track("field_report.submit.cancel",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        private void FieldReport_Submit_Confirm(FieldReportEventArgs args)
        {
            Track("field_report.submit.confirm",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees
                });
        }

        /// <summary>
        /// The fullest field report payload. Besides the shared fields it sends is_submitted,
        /// status, and whether the current user is reviewer, assignee or manager, but not
        /// is_active.
        /// </summary>
        private void FieldReport_View(FieldReportViewEventArgs args)
        {
            Track("field_report.view",
                new
                {
                    report = args.Report,
                    report_type = args.ReportType,
                    is_submitted = args.IsSubmitted,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                    status = args.Status,
                    is_user_reviewer = args.IsUserReviewer,
                    is_user_assignee = args.IsUserAssignee,
                    is_user_manager = args.IsUserManager
                });
        }

        /// <summary>
        /// Archive and its cancel and confirm, PDF download and replace carry no payload, so these
        /// events alone cannot be tied to a report.
        /// </summary>
        private void FieldReport_Archive()
        {
            Track("field_report.archive");
        }

        private void FieldReport_Archive_Cancel()
        {
            Track("field_report.archive.cancel");
        }

        private void FieldReport_Archive_Confirm()
        {
            Track("field_report.archive.confirm");
        }

        private void FieldReport_Download_Pdf()
        {
            Track("field_report.download_pdf");
        }

        private void FieldReport_Report_Replace()
        {
            Track("field_report.report.replace");
        }

        /// <summary>
        /// The search text is sent unchanged as search_input.
        /// </summary>
        private void FieldReport_Log_Search(string search)
        {
            Track("field_report.log.search",
                new
                {
                    search_input = search
                });
        }

        private void FieldReport_Assignee_Change_View()
        {
            Track("field_report.assignee.change.view");
        }

        /// <summary>
        /// Completing an assignee change sends only the report and the assignee, not the four
        /// shared fields.
        /// </summary>
        private void FieldReport_Assignee_Change_Complete(FieldReportEventArgs args)
        {
            Track("field_report.assignee.change.complete",
                new
                {
                    report = args.Report,
                    assignee = args.Assignee
                });
        }

        /// <summary>
        /// The filter enum goes through ToEnumMemberString before sending. The key numberOfReports
        /// is camelCase and the event name has a capital F; both are sent exactly as written, and
        /// queries must match them.
        /// </summary>
        private void FieldReport_QuickFilter(FieldReportQuickFilterEventArgs args)
        {
            Track("field_report.quick_Filter",
                new
                {
                    filter_type = args.Filter.ToEnumMemberString(),
                    numberOfReports = args.NumberOfReports
                });
        }

        /// <summary>
        /// Form add, edit and save share one payload built from PgFormEventArgs: source,
        /// source_uid, schema_alias, report_type, contribution_type and number_of_assignees, with
        /// no report key.
        /// </summary>
        private void PgForm_Add(PgFormEventArgs args)
        {
            Track("pg_form.add",
                new
                {
                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        private void PgForm_Edit(PgFormEventArgs args)
        {
            Track("pg_form.edit",
                new
                {
                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        private void PgForm_Save(PgFormEventArgs args)
        {
            Track("pg_form.save",
                new
                {
                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        #endregion

        #region Trial

        /// <summary>
        /// Each trial event sends only the area, as the sole member of an anonymous object.
        /// </summary>
        public void Trial_Reminder(TrialOverageEventArea area)
        {
            Track("trial.reminder",
                new { area });
        }

        public void Trial_Upgrade(TrialOverageEventArea area)
        {
            Track("trial.upgrade",
                new { area });
        }


        public void Trial_Lockout_View(TrialOverageEventArea area)
        {
            Track("trial.lockout.view",
                new { area });
        }

        /// <summary>
        /// These event names do not follow the method names exactly. Email help is
        /// trial.lockout.email_help, the limited plan choice is trial.lockout.limited_plan, and log
        /// out is trial.log_out, without the lockout segment.
        /// </summary>
        public void Trial_Lockout_Email(TrialOverageEventArea area)
        {
            Track("trial.lockout.email_help",
                new { area });
        }

        public void Trial_Lockout_Limited(TrialOverageEventArea area)
        {
            Track("trial.lockout.limited_plan",
                new { area });
        }

        public void Trial_Lockout_Log_Out(TrialOverageEventArea area)
        {
            Track("trial.log_out",
                new { area });
        }
        /// <summary>
        /// Maps a measurement annotation to a unit label. The AnnotationType switch is tried first,
        /// so the three ruler kinds return fixed strings. Only when none matches is the object
        /// tested for being a RulerCalibration. Anything else throws, with the annotation's string
        /// form in the message. A null annotation fails as soon as AnnotationType is read.
        /// </summary>
        private static string GetMeasurementUnit(Annotation annotation)
        {
            switch (annotation.AnnotationType)
            {
                case AnnotationType.RulerAreaPen:
                    return "area_freeform";

                case AnnotationType.Ruler:
                    return "ruler";

                case AnnotationType.RulerAreaRectangle:
                    return "ruler_area_rect";
                default:
                    // This check sits in the default branch. A RulerCalibration whose
                    // AnnotationType matches one of the three cases above therefore gets that
                    // case's label, not calibration.
                    if (annotation is RulerCalibration)
                    {
                        return "calibration";
                    }

                    throw new Exception($"Unexpected annotation: {annotation}");
            }
        }

        #endregion
    }
}
