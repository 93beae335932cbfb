/*
 * Private reporting methods of the partial AmplitudeAnalytics class, grouped into sign-up and
 * login, the project list, sheets and annotations. Each passes a fixed dotted event name to Track.
 * Most also pass an anonymous object whose property names, such as project_uid, become the event's
 * properties. Enum arguments like source or reason go in as enum values, not text. Nullable inputs
 * guarded with ?. turn into null properties. Annotation_Edit, Annotation_Delete, Polygon_Create
 * and Markup_Create dereference their argument directly, so it must be non-null.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using AnnotationType = DordeTor.Library.DataModels.AnnotationType;
using NavigationSource = DordeTor.Library.NavigationSource;

namespace DordeTor.Utils
{
    /// <summary>
    /// The events of login, sign-up, the project list, the sheet list and viewer and annotations
    /// that the subscriptions in the other parts report. Each is named after its method (the
    /// segments in lower snake case, joined by dots) and carries its arguments as properties.
    /// </summary>
    public partial class AmplitudeAnalytics : IAnalytics
    {
        #region Sign up and login

        private void SignUp_SignIn_Select()
        {
            Track("sign_up.sign_in.select");
        }

        private void SignUp_View()
        {
            Track("sign_up.view");
        }

        private void SignUp_Complete()
        {
            Track("sign_up.complete");
        }

        /// <summary>
        /// The reason is passed through unchanged as a free-form string, unlike Login_Invalid,
        /// which takes an enum.
        /// </summary>
        private void SignUp_Failure(string reason)
        {
            Track("sign_up.failure", new { reason });
        }

        private void SignUp_Tos_Select()
        {
            Track("sign_up.tos.select");
        }

        private void Login_View()
        {
            Track("login.view");
        }

        private void Login_Cancel()
        {
            Track("login.cancel");
        }

        private void Login_Success()
        {
            Track("login.success");
        }

        private void Login_Email_Submitted()
        {
            Track("login.email.submitted");
        }

        /// <summary>
        /// The enum value goes in as is, so its member names are what the event carries.
        /// </summary>
        private void Login_Invalid(LoginFailedReason reason)
        {
            Track("login.invalid", new { reason });
        }

        private void Login_Password_Cancelled()
        {
            Track("login.password.cancelled");
        }

        #endregion

        #region Project list

        private void Project_List_Search()
        {
            Track("project.list.search");
        }

        /// <summary>
        /// All three values are reported for every selection, including on_device when it is false
        /// and a count of zero.
        /// </summary>
        private void Project_List_Select(string projectUid, int unseenNotificationCount, bool onDevice)
        {
            Track("project.list.select", new
            {
                project_uid = projectUid,
                unseen_notification_count = unseenNotificationCount,
                on_device = onDevice
            });
        }

        /// <summary>
        /// Both collections are copied to arrays, and a null set or list gives a null property. The
        /// required features follow the set's enumeration order, which need not match the order
        /// they were added.
        /// </summary>
        private void Project_Features_Not_Supported(string projectUid, ImmutableHashSet<string> requiredFeatures, IReadOnlyList<string> supportedFeatures)
        {
            Track("project.features.not_supported", new
            {
                project_uid = projectUid,
                required_features = requiredFeatures?.ToArray(),
                supported_features = supportedFeatures?.ToArray()
            });
        }

        private void Project_Update(string projectUid)
        {
            Track("project.update", new { project_uid = projectUid });
        }

        private void Project_Update_Complete(string projectUid)
        {
            Track("project.update.complete", new { project_uid = projectUid });
        }

        /// <summary>
        /// Unlike Project_Update, this carries no project uid, only the application area where the
        /// update was skipped.
        /// </summary>
        private void Project_Update_Skip(ApplicationArea source)
        {
            Track("project.update.skip", new { source });
        }

        private void Project_Download(string projectUid)
        {
            Track("project.download", new { project_uid = projectUid });
        }

        private void Project_Download_Complete(string projectUid)
        {
            Track("project.download.complete", new { project_uid = projectUid });
        }

        #endregion

        #region Sheets

        private void Sheet_List(NavigationSource source)
        {
            Track("sheet.list", new { source });
        }

        /// <summary>
        /// A null sheet still reports the event, with sheet_uid set to null.
        /// </summary>
        private void Sheet_View(bool isNewWindow, NavigationSource source, ISheet sheet)
        {
            Track("sheet.view", new
            {
                sheet_uid = sheet?.Uid,
                new_window = isNewWindow,
                source
            });
        }

        /// <summary>
        /// No sheet uid is reported, only whether the chosen version is the current one and how it
        /// was reached.
        /// </summary>
        private void Sheet_VersionSelect(bool isCurrent, VersionNavigationSource source)
        {
            Track("sheet.version_select", new
            {
                is_current = isCurrent,
                source
            });
        }

        private void Sheet_View_Layout_Changed(SheetViewLayoutType layout)
        {
            Track("sheet.view.layout.changed", new { layout });
        }

        /// <summary>
        /// Both the old and the new title go out in full, so the event holds the user's text.
        /// </summary>
        private void Sheet_Title_Edit(string sheetUid, string previousValue, string newValue)
        {
            Track("sheet.title.edit", new
            {
                sheet_uid = sheetUid,
                previous_value = previousValue,
                new_value = newValue
            });
        }

        /// <summary>
        /// One event covers the whole edit. For example, tagging 3 sheets gives number_of_sheets 3
        /// with one previous and one new string, not one event per sheet.
        /// </summary>
        private void Sheet_Tags_Edit(int numberOfSheets, string previousValue, string newValue)
        {
            Track("sheet.tags.edit", new
            {
                number_of_sheets = numberOfSheets,
                previous_value = previousValue,
                new_value = newValue
            });
        }

        private void Sheet_List_Tags_Create(string tag)
        {
            Track("sheet.list.tags.create", new { tag });
        }

        /// <summary>
        /// The values are a non-generic sequence, so each element is boxed to object and turned
        /// into text. For example, {3, null} gives ["3", null], and a null sequence gives a null
        /// property.
        /// </summary>
        private void Sheet_List_Filter_Select(SheetFilterTypes activatedFilter, SheetFilterTypes activeFilters, System.Collections.IEnumerable values)
        {
            Track("sheet.list.filter.select", new
            {
                activated_filter = activatedFilter,
                active_filters = activeFilters,
                values = values?.Cast<object>().Select(x => x?.ToString()).ToArray()
            });
        }

        private void Sheet_List_Search(string term)
        {
            Track("sheet.list.search", new { term });
        }

        /// <summary>
        /// Same payload as Sheet_List_Search. Only the event name marks that the term matched
        /// nothing.
        /// </summary>
        private void Sheet_List_Search_Empty(string term)
        {
            Track("sheet.list.search.empty", new { term });
        }

        /// <summary>
        /// The type property records which kind of result was picked for the term.
        /// </summary>
        private void Sheet_List_Search_Select(string term, string sheetUid, SheetSearchEventArgs.SheetSearchType type)
        {
            Track("sheet.list.search.select", new
            {
                term,
                sheet_uid = sheetUid,
                type
            });
        }

        private void Sheet_List_ScrollToInSheet(string term)
        {
            Track("sheet.list.scroll_to_in_sheet", new { term });
        }

        /// <summary>
        /// The sheet-level events below are keyed by sheet uid rather than project, and each of
        /// them except focus also carries the search term.
        /// </summary>
        private void Sheet_Sheet_Search_Focus(string sheetUid)
        {
            Track("sheet.sheet.search.focus", new { sheet_uid = sheetUid });
        }

        private void Sheet_Sheet_Search(string sheetUid, string term)
        {
            Track("sheet.sheet.search", new { sheet_uid = sheetUid, term });
        }

        private void Sheet_Sheet_Search_Empty(string sheetUid, string term)
        {
            Track("sheet.sheet.search.empty", new { sheet_uid = sheetUid, term });
        }

        /// <summary>
        /// Same payload as Sheet_Sheet_Search under its own event name.
        /// </summary>
        private void Sheet_Sheet_ProjectSearch(string sheetUid, string term)
        {
            Track("sheet.sheet.project_search", new { sheet_uid = sheetUid, term });
        }

        /// <summary>
        /// The count is reported as given, with no uids of the selected annotations.
        /// </summary>
        private void Sheet_Annotation_Select(int selectionCount, SelectionSource selectionSource)
        {
            Track("sheet.annotation.select", new
            {
                selection_count = selectionCount,
                selection_source = selectionSource
            });
        }

        private void Sheet_Annotation_Snapping(string sheetUid, bool enabled)
        {
            Track("sheet.annotation.snapping", new { sheet_uid = sheetUid, enabled });
        }

        /// <summary>
        /// Carries the PDF load status alongside the sheet to record why snapping failed.
        /// </summary>
        private void Sheet_Annotation_Snapping_Fail(string sheetUid, PdfLoadStatus pdfLoadStatus)
        {
            Track("sheet.annotation.snapping.fail", new
            {
                sheet_uid = sheetUid,
                pdf_load_status = pdfLoadStatus
            });
        }

        #endregion

        #region Annotations

        /// <summary>
        /// The property is snapping_enabled although the argument is wasSnappingEnabled. toolLocked
        /// is nullable and passes through as null when unknown.
        /// </summary>
        private void Annotation_Create(string sheetUid, AnnotationType annotationType, bool? toolLocked, bool wasSnappingEnabled)
        {
            Track("annotation.create", new
            {
                sheet_uid = sheetUid,
                annotation_type = annotationType,
                tool_locked = toolLocked,
                snapping_enabled = wasSnappingEnabled
            });
        }

        /// <summary>
        /// The annotation is read without a null check, so callers must pass one.
        /// </summary>
        private void Annotation_Edit(Annotation annotation)
        {
            Track("annotation.edit", new
            {
                annotation_uid = annotation.Uid,
                annotation_type = annotation.AnnotationType
            });
        }

        private void Annotation_Delete(Annotation annotation)
        {
            Track("annotation.delete", new
            {
                annotation_uid = annotation.Uid,
                annotation_type = annotation.AnnotationType
            });
        }

        /// <summary>
        /// Both cancel events accept a null annotation and then report null uid and type.
        /// </summary>
        private void Annotation_Delete_Cancel(Annotation annotation)
        {
            Track("annotation.delete.cancel", new
            {
                annotation_uid = annotation?.Uid,
                annotation_type = annotation?.AnnotationType
            });
        }

        private void Annotation_RemoveMaster_Cancel(Annotation annotation)
        {
            Track("annotation.remove_master.cancel", new
            {
                annotation_uid = annotation?.Uid,
                annotation_type = annotation?.AnnotationType
            });
        }

        /// <summary>
        /// annotationTypes is one string, not a list. selection_count and copied_count are
        /// separate, so 5 selected and 3 copied reports both numbers.
        /// </summary>
        private void Annotation_Copy(string projectUid, int selectionCount, string annotationTypes, CopyMethod copyMethod, int copiedCount)
        {
            Track("annotation.copy", new
            {
                project_uid = projectUid,
                selection_count = selectionCount,
                annotation_types = annotationTypes,
                copy_method = copyMethod,
                copied_count = copiedCount
            });
        }

        /// <summary>
        /// in_place and paste_location are both reported, so a paste is described by each of them.
        /// </summary>
        private void Annotation_Paste(int pastedCount, string annotationTypes, bool inPlace, PasteLocation pasteLocation)
        {
            Track("annotation.paste", new
            {
                pasted_count = pastedCount,
                annotation_types = annotationTypes,
                in_place = inPlace,
                paste_location = pasteLocation
            });
        }

        /// <summary>
        /// Reported as polygon.create, but the uid and type come from the Pen, so the pen's own
        /// AnnotationType is what goes out.
        /// </summary>
        private void Polygon_Create(Pen pen, bool toolLocked, bool closed)
        {
            Track("polygon.create", new
            {
                annotation_uid = pen.Uid,
                annotation_type = pen.AnnotationType,
                tool_locked = toolLocked,
                closed
            });
        }

        private void Markup_Create(IxnorenAnnotation annotation, CreateMethod createMethod)
        {
            // The common properties are read once here, and four of them are copied into the event
            // next to the markup's own uid.
            var common = GetCommonMarkupProperties();
            Track("markup.create", new
            {
                entity_id = common.EntityId,
                entity_type = common.EntityType,
                viewable_type = common.ViewableType,
                file_extension = common.FileExtension,
                markup_id = annotation.Uid,
                create_method = createMethod
            });
        }

        #endregion
    }
}
