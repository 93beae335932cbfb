// ReSharper disable CheckNamespace

using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Utils
{
    public partial class AmplitudeAnalytics : IAnalytics
    {
        #region Annotations

        // A 'single' edit operation results in a number of property modifications entered into the changeset
        // aggregate those changes into a single entry of what was edited
        public void Annotation_Link_Edit(Annotation annotation, RootObjectChangeSet changeSet)
        {
            // Collects which hyperlink fields the changeset touched. If no Update change matches
            // any of the four property names, the list stays empty and the event is still sent
            // with an empty edited_fields array.
            var editedFields = new List<HyperlinkField>();

            // Each check asks only whether some Update change touched the property, so a property
            // changed several times in one changeset is listed once. Changes of any other type are
            // ignored. The fields always come out in the fixed order Label, Notes, Bordered,
            // Destination. For example, three edits to Value plus one to Target give [Label,
            // Destination].
            if (changeSet.Changes.Any(x =>
                x.ChangeType == ChangeType.Update && x.Property.Name == nameof(Link.Value)))
            {
                editedFields.Add(HyperlinkField.Label);
            }

            // Only the property name is compared, never its declaring type.
            if (changeSet.Changes.Any(x =>
                x.ChangeType == ChangeType.Update && x.Property.Name == nameof(Link.Description)))
            {
                editedFields.Add(HyperlinkField.Notes);
            }

            // The check never compares old and new values. A border toggled on and back off within
            // the same changeset still counts as Bordered.
            if (changeSet.Changes.Any(x =>
                x.ChangeType == ChangeType.Update && x.Property.Name == nameof(Link.HasBorder)))
            {
                editedFields.Add(HyperlinkField.Bordered);
            }

            // Target is reported under the Destination label, just as Value maps to Label and
            // Description maps to Notes. The reported names come from HyperlinkField, not from the
            // Link property names.
            if (changeSet.Changes.Any(x =>
                x.ChangeType == ChangeType.Update && x.Property.Name == nameof(Link.Target)))
            {
                editedFields.Add(HyperlinkField.Destination);
            }

            // Reads annotation.Project.Uid directly, so both annotation and its Project must be
            // non-null. ToArray sends a fixed snapshot of the collected fields rather than the
            // list object.
            Track("annotation.link.edit", new
            {
                project_uid = annotation.Project.Uid,
                edited_fields = editedFields.ToArray()
            });
        }

        #endregion

        #region Attachment

        /// <summary>
        /// Anonymous-type shorthand names the property after the variable, so the payload key is
        /// "source". Renaming the parameter would rename the key sent with the event.
        /// </summary>
        public void Attachment_List_View(NavigationSource source)
        {
            Track("attachment.list.view", new
            {
                source
            });
        }

        /// <summary>
        /// The keyword is sent unchanged under "term", as given by the caller. Nothing here trims
        /// it or filters out empty strings.
        /// </summary>
        public void Attachment_List_Search(string keyword)
        {
            Track("attachment.list.search", new
            {
                term = keyword
            });
        }

        /// <summary>
        /// Only the uid of the chosen attachment is sent. No list position or search context is
        /// included.
        /// </summary>
        public void Attachment_List_Select(string attachmentUid)
        {
            Track("attachment.list.select", new
            {
                attachment_uid = attachmentUid
            });
        }

        /// <summary>
        /// The extension is marked CanBeNull and is sent as given, so a file without an extension
        /// produces a null "extension" value. The path is sent in full under the "path" key.
        /// </summary>
        public void Attachment_View(NavigationSource source, string attachmentUid, string path, [CanBeNull] string extension)
        {
            Track("attachment.view", new
            {
                source,
                attachment_uid = attachmentUid,
                path,
                extension
            });
        }

        /// <summary>
        /// Nothing checks that count matches fileTypes.Length. The caller supplies both values
        /// independently, and fileTypes must not be null.
        /// </summary>
        public void Attachment_Add(int count, [NotNull] string[] fileTypes)
        {
            Track("attachment.add", new
            {
                count,
                file_types = fileTypes
            });
        }

        public void Attachment_Add_Cancel()
        {
            Track("attachment.add.cancel");
        }

        /// <summary>
        /// The reason enum is sent as the value itself. How it is serialised is left to Track.
        /// </summary>
        public void Attachment_Add_Error(FileUploadErrorReason reason)
        {
            Track("attachment.add.error", new
            {
                reason
            });
        }

        /// <summary>
        /// The event name is "attachment.list.share.create" rather than an attachment.export name.
        /// Any dashboards keyed on this event depend on that string staying as it is.
        /// </summary>
        public void Attachment_Export_Add(int count, [NotNull] string[] fileTypes)
        {
            Track("attachment.list.share.create", new
            {
                count,
                file_types = fileTypes
            });
        }

        /// <summary>
        /// The staple identifier is sent under the key "staple_pack_uid", together with the number
        /// of items in the share.
        /// </summary>
        public void Attachment_Export_Copy_Url(string stapleId, int count)
        {
            Track("attachment.list.share.url.copy", new
            {
                staple_pack_uid = stapleId,
                count
            });
        }

        /// <summary>
        /// Has the same payload shape as the copy-URL event. Only the event name tells a download
        /// apart from a copied link.
        /// </summary>
        public void Attachment_Export_Download(string stapleId, int count)
        {
            Track("attachment.list.share.download", new
            {
                staple_pack_uid = stapleId,
                count
            });
        }
        #endregion

        #region Upload

        public void Upload_List()
        {
            Track("upload.list");
        }

        /// <summary>
        /// Has no access modifier, so it is private to this class. The area is reported under the
        /// key "source", not "area".
        /// </summary>
        void Upload_New(ApplicationArea area, int count)
        {
            Track("upload.new", new
            {
                source = area,
                count
            });
        }



        public void Upload_New_Cancel()
        {
            Track("upload.new.cancel");
        }



        public void Upload_New_Error(FileUploadErrorReason reason)
        {
            Track("upload.new.error", new
            {
                reason
            });
        }



        /// <summary>
        /// The null-conditional operator means a null uploadGroup sends upload_uid as null instead
        /// of throwing.
        /// </summary>
        void Upload_Publish_Redirect(UploadGroup uploadGroup)
        {
            Track("upload.publish.redirect", new
            {
                upload_uid = uploadGroup?.Uid
            });
        }



        void Upload_Publish_Redirect_Cancel()
        {
            Track("upload.publish.redirect.cancel");
        }

        #endregion

        #region Rfis

        /// <summary>
        /// This feeds the older RFI list events, which use the "rfilist." and "rfi." prefixes. The
        /// WorkflowRfi methods further down send "rfis2." events instead.
        /// </summary>
        public void Rfilist_View(NavigationSource source)
        {
            Track("rfilist.view", new
            {
                source
            });
        }

        public void Rfilist_Search(string keyword)
        {
            Track("rfilist.search", new
            {
                term = keyword
            });
        }

        /// <summary>
        /// The parameter is named rfi_uid in snake case, so the shorthand member produces the
        /// payload key "rfi_uid" with no explicit name.
        /// </summary>
        public void Rfi_View(string rfi_uid)
        {   
            Track("rfi.view", new 
            {
                rfi_uid
            });
        }

        /// <summary>
        /// Takes the same rfi_uid shorthand as Rfi_View but sends a separate event name. A jump
        /// from the list can therefore be told apart from a direct view.
        /// </summary>
        public void RfiList_Go_To_Rfi([NotNull] string rfi_uid)
        {
            Track("rfilist.go_to_rfi", new
            {
                rfi_uid
            });
        }

        void RfiList_Filter_ClearAll()
        {
            Track("rfilist.filter.clear_all");
        }

        void RfiList_Filter()
        {
            Track("rfilist.filter");
        }

        /// <summary>
        /// The type is sent under the camel-case key "referenceType", written exactly as it stands.
        /// The other keys in this region use snake case.
        /// </summary>
        void Rfi_Reference_View(string rfiId, ReferenceType type)
        {
            Track("rfi.reference.view", new
            {
                rfi_uid = rfiId,
                referenceType = type
            });
        }

        /// <summary>
        /// The event name uses the plural "rfi.references." prefix, as do Select, PickType and
        /// Cancel. View uses the singular "rfi.reference.view".
        /// </summary>
        void Rfi_Reference_Done(string rfiId)
        {
            Track("rfi.references.done", new
            {
                rfi_uid = rfiId
            });
        }

        void Rfi_Reference_Select(string rfiId, ReferenceType type)
        {
            Track("rfi.references.select", new
            {
                rfi_uid = rfiId,
                referenceType = type
            });
        }

        void Rfi_Reference_PickType(string rfiId, ReferenceType type)
        {
            Track("rfi.references.pick_type", new
            {
                rfi_uid = rfiId,
                referenceType = type
            });
        }

        void Rfi_Reference_Cancel(string rfiId)
        {
            Track("rfi.references.cancel", new
            {
                rfi_uid = rfiId
            });
        }

        void Rfi_AddReference(string rfiId)
        {
            Track("rfi.add_reference", new
            {
                rfi_uid = rfiId
            });
        }

        void Rfi_ReferenceDelete(string rfiId)
        {
            Track("rfi.reference_delete", new
            {
                rfi_uid = rfiId
            });
        }

        void Rfi_Lock(string rfiId)
        {
            Track("rfi.lock", new
            {
                rfi_uid = rfiId
            });
        }

        void Rfi_Unlock(string rfiId)
        {
            Track("rfi.unlock", new
            {
                rfi_uid = rfiId
            });
        }

        void Rfi_Assign_Remove(string rfiId)
        {
            Track("rfi.assign.remove", new
            {
                rfi_uid = rfiId
            });
        }

        /// <summary>
        /// is_saved is a constant true on every call. Removing an assignment goes through
        /// Rfi_Assign_Remove, which sends no such flag.
        /// </summary>
        void Rfi_Assign_Save(string rfiId)
        {
            Track("rfi.assign.save", new
            {
                rfi_uid = rfiId,
                is_saved = true
            });
        }

        /// <summary>
        /// The date type enum is sent as the value itself. The new date is not included in the
        /// payload.
        /// </summary>
        void Rfi_Date_Change(string rfiId, RfiDateType dateType)
        {
            Track("rfi.date.change", new
            {
                rfi_uid = rfiId,
                date_type = dateType
            });
        }

        /// <summary>
        /// newStatus is a free string, not an enum. Whatever text the caller passes appears
        /// unchanged as new_status.
        /// </summary>
        void Rfi_Status_Change(string rfiId, string newStatus)
        {
            Track("rfi.status.change", new 
            {
                rfi_uid = rfiId,
                new_status = newStatus
            });
        }

        /// <summary>
        /// Reports one edited field per event. Editing several fields means several calls.
        /// </summary>
        void Rfi_Edit(string rfiId, RfiField fieldEdited)
        {
            Track("rfi.edit", new 
            {
                rfi_uid = rfiId,
                field_edited = fieldEdited
            });
        }

        void Rfi_Add(string rfiId, ApplicationArea rfiSource)
        {
            // Only ApplicationArea.SheetView maps to "sheet". Every other area, including any added
            // later, is reported as "rfi_log".
            Track("rfi.add", new 
            {
                rfi_uid = rfiId,
                source = rfiSource == ApplicationArea.SheetView ? "sheet" : "rfi_log"
            });
        }

        /// <summary>
        /// args must be non-null, because its members are read directly. SearchTerm is sent as
        /// "term" alongside the uid and the source.
        /// </summary>
        void WorkflowRfi_Detail_View(WorkflowRfiBaseEventArgs args)
        {
            Track("rfis2.view", new
            {
                rfi_uid = args.RfiUid,
                source = args.Source,
                term = args.SearchTerm
            });
        }

        /// <summary>
        /// Uses WorkflowRfiExportEventArgs but reads only Count and Source. The format and column
        /// data are ignored for a list view.
        /// </summary>
        void WorkflowRfi_Log_View(WorkflowRfiExportEventArgs args)
        {
            Track("rfis2.list.view", new
            {
                count = args.Count,
                source = args.Source
            });
        }

        /// <summary>
        /// Direction goes through ToEnumMemberString, so it is sent as a string. Column is passed
        /// through unconverted.
        /// </summary>
        void WorkflowRfi_Log_Sort(ListSortedEventArgs args)
        {
            Track("rfis2.list.sort", new
            {
                column = args.Column,
                sort_direction = args.Direction.ToEnumMemberString(),
                count = args.Count
            });
        }

        /// <summary>
        /// Sends the search term together with args.Count, so one event records both the query and
        /// the count.
        /// </summary>
        void WorkflowRfi_Log_Search(WorkflowRfiSearchEventArgs args)
        {
            Track("rfis2.list.search", new
            {
                term = args.Term,
                count = args.Count
            });
        }

        /// <summary>
        /// Start and Cancel send only the source enum. A matching Create call later carries the new
        /// RFI's uid.
        /// </summary>
        void WorkflowRfi_NewRfi_Start(WorkflowRfiSource source)
        {
            Track("rfis2.new_rfi.new", new
            {
                source
            });
        }

        void WorkflowRfi_NewRfi_Cancel(WorkflowRfiSource source)
        {
            Track("rfis2.new_rfi.cancel", new
            {
                source
            });
        }

        void WorkflowRfi_NewRfi_Create(WorkflowRfiCreateOrEditEventArgs args)
        {
            // The props are built into a local before tracking. state_default and state_admin come
            // from CreatedByDefaultManager and CreatedByAdmin, which record how the RFI was
            // created.
            var props = new
            {
                rfi_uid = args.RfiUid,
                source = args.Source,
                status = args.Status,
                state_default = args.CreatedByDefaultManager,
                state_admin = args.CreatedByAdmin
            };

            Track("rfis2.new_rfi.create", props);
        }

        /// <summary>
        /// Only the RFI uid is sent. The detail export event carries no format or source.
        /// </summary>
        void WorkflowRfi_Detail_Export(WorkflowRfiBaseEventArgs args)
        {
            Track("rfis2.export", new
            {
                rfi_uid = args.RfiUid
            });
        }

        void WorkflowRfi_Settings_View()
        {
            Track("rfis2.settings.view");
        }

        /// <summary>
        /// The settings field is converted to its enum member string. The key therefore holds text
        /// rather than the raw enum value.
        /// </summary>
        void WorkflowRfi_Settings_Edit(WorkflowRfiSettingsFields field)
        {
            Track("rfis2.settings.edit", new
            {
                field = field.ToEnumMemberString()
            });
        }

        /// <summary>
        /// activeFilter and activeFlags share the WorkflowRfiFilterTypes type but are reported
        /// differently. values is an untyped object that is passed straight through as
        /// filter_values.
        /// </summary>
        void WorkflowRfi_Log_Filter(WorkflowRfiFilterTypes activeFilter, WorkflowRfiFilterTypes activeFlags,
            object values)
        {
            // The result of EnumUtils.GetFlags is materialised with ToArray, so the payload holds
            // a fixed array and not a lazy sequence.
            var activeFlagsArray = EnumUtils.GetFlags(activeFlags).ToArray();
            // The single active filter is sent by its enum member name, while the flags above go
            // out as an array.
            var activeFilterName = activeFilter.GetEnumMemberName();

            Track("rfis2.list.filter", new
            {
                active_filter = activeFilterName,
                active_flags = activeFlagsArray,
                filter_values = values
            });
        }

        /// <summary>
        /// Start and Cancel share the same payload of uid and source. Only the event name separates
        /// them.
        /// </summary>
        void WorkflowRfi_EditRfi_Start(WorkflowRfiBaseEventArgs args)
        {
            Track("rfis2.edit_rfi.start", new
            {
                rfi_uid = args.RfiUid,
                source = args.Source
            });
        }

        void WorkflowRfi_EditRfi_Canceled(WorkflowRfiBaseEventArgs args)
        {
            Track("rfis2.edit_rfi.cancel", new
            {
                rfi_uid = args.RfiUid,
                source = args.Source
            });
        }

        /// <summary>
        /// Builds exactly the same property set as WorkflowRfi_NewRfi_Create under a different
        /// event name. Any change to one payload likely has to be made in both.
        /// </summary>
        void WorkflowRfi_EditRfi_Save(WorkflowRfiCreateOrEditEventArgs args)
        {
            var props = new
            {
                rfi_uid = args.RfiUid,
                source = args.Source,
                status = args.Status,
                state_default = args.CreatedByDefaultManager,
                state_admin = args.CreatedByAdmin
            };

            Track("rfis2.edit_rfi.save", props);
        }

        void WorkflowRfi_Reports_Start()
        {
            Track("rfis2.reports.start");
        }

        /// <summary>
        /// props is declared as object so that either anonymous type below can be assigned to it.
        /// </summary>
        void WorkflowRfi_Reports_Generate(WorkflowRfiExportEventArgs args)
        {
            object props;
            // Only a CSV export carries the column layout: each idx_col_N is the position the user
            // gave that column. Other formats send just the format and the row count. The indexer
            // throws if ColumnIndices lacks any of these columns, so CSV callers must fill
            // in every key. Adding a column needs a new idx_col entry here, and existing numbers
            // must stay fixed so old and new events still line up.
            if (args.FileFormat == StaplePackFileTypes.Csv)
            {
                // The keys jump from idx_col_11 to idx_col_14, with no idx_col_12 or idx_col_13.
                // Consumers should not assume the numbering is contiguous.
                props = new
                {
                    format = args.FileFormat.ToEnumMemberString(),
                    count = args.Count,
                    state_default = args.IsDefault,
                    includes_project_info = args.IncludesProjectInfo,
                    optional_includes_logo = args.IncludesProjectLogo,
                    idx_col_1 = args.ColumnIndices[WorkflowRfiExportColumn.Status],
                    idx_col_2 = args.ColumnIndices[WorkflowRfiExportColumn.Manager],
                    idx_col_3 = args.ColumnIndices[WorkflowRfiExportColumn.DueDate],
                    idx_col_4 = args.ColumnIndices[WorkflowRfiExportColumn.QuestionDraftedDate],
                    idx_col_5 = args.ColumnIndices[WorkflowRfiExportColumn.DistributedDate],
                    idx_col_6 = args.ColumnIndices[WorkflowRfiExportColumn.BallInCourt],
                    idx_col_7 = args.ColumnIndices[WorkflowRfiExportColumn.Title],
                    idx_col_8 = args.ColumnIndices[WorkflowRfiExportColumn.LastActivity],
                    idx_col_9 = args.ColumnIndices[WorkflowRfiExportColumn.Submitter],
                    idx_col_10 = args.ColumnIndices[WorkflowRfiExportColumn.Reviewer],
                    idx_col_11 = args.ColumnIndices[WorkflowRfiExportColumn.Number],
                    idx_col_14 = args.ColumnIndices[WorkflowRfiExportColumn.AnswerContent],
                    idx_col_15 = args.ColumnIndices[WorkflowRfiExportColumn.DistributedBy],
                    idx_col_16 = args.ColumnIndices[WorkflowRfiExportColumn.QuestionContent],
                };
            }
            else
            {
                // For non-CSV formats, IsDefault, IncludesProjectInfo and IncludesProjectLogo are
                // not sent, only the format string and the count.
                props = new
                {
                    format = args.FileFormat.ToEnumMemberString(),
                    count = args.Count,
                };
            }

            Track("rfis2.reports.generate", props);
        }

        void WorkflowRfi_Reports_Cancel()
        {
            Track("rfis2.reports.cancel");
        }

        /// <summary>
        /// The bool only selects between two event names. Neither event carries any properties.
        /// </summary>
        void WorkflowRfi_Reports_SelectOrDeselectAll(bool args)
        {
            if (args)
            {
                Track("rfis2.reports.select_all");
            }
            else
            {
                Track("rfis2.reports.deselect_all");
            }
        }

        /// <summary>
        /// Copy-link and download both send the file format as its enum member string and nothing
        /// else.
        /// </summary>
        void WorkflowRfi_Reports_CopyLink(StaplePackFileTypes args)
        {
            Track("rfis2.reports.copy_link", new
            {
                format = args.ToEnumMemberString()
            });
        }

        void WorkflowRfi_Reports_Download(StaplePackFileTypes args)
        {
            Track("rfis2.reports.download", new
            {
                format = args.ToEnumMemberString()
            });
        }

        void WorkflowRfi_Reports_ResetToDefault()
        {
            Track("rfis2.reports.reset_to_default");
        }

        #endregion

        #region Team

        /// <summary>
        /// userType is sent as "type" next to the navigation source.
        /// </summary>
        public void Team_List_View(NavigationSource source, [ItemNotNull] string userType)
        {
            Track("team.list.view", new
            {
                source,
                type = userType
            });
        }

        public void Team_Person_View(string user_uid)
        {
            Track("team.person.view", new
            {
                user_uid
            });
        }

        public void Team_Group_View(string groupName, int numUsers)
        {
            Track("team.group.view", new 
            { 
                group_name = groupName, 
                num_users = numUsers
            });
        }

        public void Team_Invite_Start(NavigationSource source)
        {
            Track("team.invite.start", new
            {
                source
            });
        }

        /// <summary>
        /// email_count is the number supplied by the caller and is sent as is. No addresses are
        /// included.
        /// </summary>
        public void Team_Invite_Sent(TeamInviteSource source, int email_count)
        {
            Track("team.invite.sent", new
            {
                source,
                email_count
            });
        }

        public void Team_Invite_Cancel(TeamInviteSource source)
        {
            Track("team.invite.cancel", new
            {
                source
            });
        }

        /// <summary>
        /// failure_count is sent with the reason enum. One call covers every failure that shares
        /// that reason.
        /// </summary>
        public void Team_Invite_Failure(EmailInviteFailureReason reason, int failure_count)
        {
            Track("team.invite.failure", new
            {
                reason,
                failure_count
            });
        }

        public void Team_List_Search(string keyword)
        {
            Track("team.list.search", new
            {
                term = keyword
            });
        }

        /// <summary>
        /// The identifier type is reported as "party_type", the kind of team edit as "edit_type",
        /// and the number of edits as "edit_count".
        /// </summary>
        public void Team_List_Edit_Save(EntityIdentifierType type, TeamEditType editType, int editCount)
        {
            Track("team.list.edit.save", new
            {
                party_type = type,
                edit_type = editType,
                edit_count = editCount
            });
        }

        #endregion

        #region Account
        /// <summary>
        /// contents may be null and is sent as given. Both the field name and its new contents
        /// appear in the payload.
        /// </summary>
        public void Edit_Logged_In_User(string field, [CanBeNull] string contents)
        {
            Track("account.edit", new
            {
                field,
                contents
            });
        }
        #endregion

        #region Navigation

        public void Nav_Project_Menu_PhotoLog_Click(NavigationSource source)
        {
            Track("nav.project_menu.photos.click", new
            {
                source
            });
        }

        public void Nav_Project_Menu_Attachment_Click(NavigationSource source)
        {
            Track("nav.project_menu.attachments.click", new
            {
                source
            });
        }

        /// <summary>
        /// The Tasks menu item reports the event "nav.project_menu.issues.click", so its name
        /// differs from the method name.
        /// </summary>
        public void Nav_Project_Menu_Tasks_Click(NavigationSource source)
        {
            Track("nav.project_menu.issues.click", new
            {
                source
            });
        }

        public void Nav_Project_Menu_Sheets_Click(NavigationSource source)
        {
            Track("nav.project_menu.sheets.click", new
            {
                source
            });
        }

        public void Nav_Project_Menu_Rfis_Click(NavigationSource source)
        {
            Track("nav.project_menu.rfis.click", new 
            {
                source
            });
        }

        public void Nav_Project_Menu_Team_Click(NavigationSource source)
        {
            Track("nav.project_menu.team.click", new
            {
                source
            });
        }

        public void Nav_Project_Menu_Snapshots_Click(NavigationSource source)
        {
            Track("nav.project_menu.snapshots.click", new
            {
                source
            });
        }

        public void Nav_Project_Menu_Publish_Click(NavigationSource source)
        {
            Track("nav.project_menu.publish.click", new 
            {
                source
            });
        }

        /// <summary>
        /// The key segment "fieldReports" is camel case, unlike the lower-case segments of the
        /// other menu events.
        /// </summary>
        public void Nav_Project_Menu_FieldReports_Click(NavigationSource source)
        {
            Track("nav.project_menu.fieldReports.click", new 
            {
                source
            });
        }

        /// <summary>
        /// The What's New menu click is tracked as "article.list.view" and not under the
        /// "nav.project_menu." prefix.
        /// </summary>
        public void Nav_Project_Menu_WhatsNew_Click(NavigationSource source)
        {
            Track("article.list.view", new
            {
                source
            });
        }

        #endregion

        #region Error Handling

        /// <summary>
        /// exceptionName is sent as "type" and the bug id as "dordetor_bug_id". isRuntimeEnding
        /// becomes "runtime_ending".
        /// </summary>
        public void Error_Report(string exceptionName, string severity, bool isRuntimeEnding, string dordeTorBugId)
        {
            Track("error.report", new
            {
                type = exceptionName,
                severity,
                runtime_ending = isRuntimeEnding,
                dordetor_bug_id = dordeTorBugId
            });
        }

        /// <summary>
        /// Sends a bare event with no details about the sync failure.
        /// </summary>
        public void SyncError_Report()
        {
            Track("syncerror.report");
        }

        #endregion

        #region Upgrade & Install

        /// <summary>
        /// Start and Fail share the same payload, so a failure can be matched to its start by the
        /// version pair and the required flag.
        /// </summary>
        public void Upgrade_Install_Start(string currentVersion, string newVersion, bool isRequired)
        {
            Track("upgrade.install.start", new
            {
                current_version = currentVersion,
                new_version = newVersion,
                required = isRequired
            });
        }

        public void Upgrade_Install_Fail(string currentVersion, string newVersion, bool isRequired)
        {
            Track("upgrade.install.fail", new
            {
                current_version = currentVersion,
                new_version = newVersion,
                required = isRequired
            });
        }

        #endregion

        #region Performance

        /// <summary>
        /// Returns a PerformanceAnalytic and tracks nothing yet. The callback below runs only when
        /// PerformanceAnalytic invokes it, with props it supplies and onto which the callback adds
        /// the project uid.
        /// </summary>
        public PerformanceAnalytic ProjectSyncPerformance(string projectUid, bool firstSync, Func<TimeSpan, string> messageProvider = null)
        {
            // ??= supplies a default message only when the caller passed null. The lambda captures
            // projectUid, so the message names the project being synced.
            messageProvider ??= time => $"project {projectUid} sync took {time}";

            return new PerformanceAnalytic(messageProvider, props =>
            {
                props.Add(AnalyticsKey.ProjectUid, projectUid);

                // Defaults to the subsequent-sync event and switches it only when firstSync is
                // true. For example, firstSync false sends "perf.project.subsequentsync".
                var eventString = "perf.project.subsequentsync";
                if (firstSync) eventString = "perf.project.initialsync";

                Track(eventString, props);
            });
        }

        public PerformanceAnalytic LoadProjectPerformance(string projectId, Func<TimeSpan, string> messageProvider = null)
        {
            // Same pattern as the sync timer: a default message that captures projectId when none
            // is given.
            messageProvider ??= time => $"project {projectId} load took {time}";

            return new PerformanceAnalytic(messageProvider, props =>
            {
                props.Add(AnalyticsKey.ProjectUid, projectId);
                Track("perf.project.load", props);
            });
        }

        /// <summary>
        /// Unlike the load and sync timers, no default message is set here. A null messageProvider
        /// is handed to PerformanceAnalytic unchanged.
        /// </summary>
        public PerformanceAnalytic DownloadProjectPerformance(string projectId, int numberOfPhotos, int numberOfSheets, Func<TimeSpan, string> messageProvider = null)
        {
            return new PerformanceAnalytic(messageProvider, props =>
            {
                props.Add(AnalyticsKey.ProjectUid, projectId);
                // The photo and sheet counts are added when the callback runs, with the values
                // passed to this method.
                props.Add(AnalyticsKey.ProjectDownloadPhotoCount, numberOfPhotos);
                props.Add(AnalyticsKey.ProjectDownloadSheetCount, numberOfSheets);

                Track("perf.project.download", props);
            });
        }

        /// <summary>
        /// Also passes messageProvider through without a default, and adds only the project uid to
        /// props.
        /// </summary>
        public PerformanceAnalytic BuildProjectPerformance(string projectUid, Func<TimeSpan, string> messageProvider = null)
        {
            return new PerformanceAnalytic(messageProvider, props =>
            {
                props.Add(AnalyticsKey.ProjectUid, projectUid);

                Track("perf.project.build", props);
            });
        }

        public PerformanceAnalytic AnnotationsLoadPerformance(string projectUid, string sheetUid, Func<TimeSpan, string> messageProvider = null)
        {
            // The default message names the sheet but not the project. Both uids still go into the
            // tracked props.
            messageProvider ??= time => $"loaded annotations for sheet {sheetUid} in {time}";

            return new PerformanceAnalytic(messageProvider, props =>
            {
                props.Add(AnalyticsKey.SheetUid, sheetUid);
                props.Add(AnalyticsKey.ProjectUid, projectUid);

                Track("perf.annotations.load", props);
            });

        }

        #endregion

        #region What's New

        /// <summary>
        /// TotalTime is sent as TotalSeconds, a double. A viewing time of 1 minute 30.5 seconds is
        /// reported as 90.5.
        /// </summary>
        public void WhatsNew_View(WhatsNewClosedEventArgs args)
        {
            Track("whatsnew.view", new
            {
                screens_viewed = args.ScreensViewed,
                close_screen = args.CloseScreen,
                total_screens = args.TotalScreens,
                total_time = args.TotalTime.TotalSeconds
            });
        }

        #endregion

        #region Deep Link Analytics
        /// <summary>
        /// The project uid is sent under the short key "uid" with the link type and whether a sync
        /// was needed.
        /// </summary>
        public void Deep_Link_Success(string projectUid, StartupArgumentsLinkType linkType, bool projectSyncNeeded)
        {
            Track("deeplink.navigate.success", new
            {
                uid = projectUid,
                type = linkType,
                project_sync_required = projectSyncNeeded
            });
        }

        /// <summary>
        /// The failure event carries the error message text in place of the sync flag.
        /// </summary>
        public void Deep_Link_Fail(string projectUid, StartupArgumentsLinkType linkType, string errorMessage)
        {
            Track("deeplink.navigate.fail", new
            {
                uid = projectUid,
                type = linkType,
                error_message = errorMessage
            });
        }
        #endregion

        #region Keyboard Shortcut Analytics

        /// <summary>
        /// The area enum is sent as "area", and the key combination string is sent unchanged.
        /// </summary>
        public void Shortcut_Pressed(ApplicationArea area, string keyboardCombination)
        {
            Track("keyboard.shortcut_pressed", new
            {
                area,
                keyboard_combination = keyboardCombination
            });
        }

        #endregion

        #region Measurement Analytics

        public void Measurement_Calibration_Create()
        {
            Track("measurement.calibration.create");
        }

        /// <summary>
        /// Only the chosen unit is recorded. The calibrated length itself is not sent.
        /// </summary>
        public void Measurement_Calibration_Save(RulerCalibrationLengthUnit unit)
        {
            Track("measurement.calibration.save", new
            {
                calibration_unit = unit
            });
        }

        public void Measurement_Calibration_Cancel()
        {
            Track("measurement.calibration.cancel");
        }

        /// <summary>
        /// The unit comes from GetMeasurementUnit(annotation), so annotation must be something that
        /// helper accepts. The lock and snapping state are passed in by the caller.
        /// </summary>
        public void Measurement_Create(MeasurementAnnotation annotation, bool isLocked, bool wasSnappingEnabled)
        {
            Track("measurement.create", new
            {
                measurement_unit = GetMeasurementUnit(annotation),
                is_locked = isLocked,
                snapping = wasSnappingEnabled
            });
        }

        /// <summary>
        /// Delete, delete-cancel, edit, push-master and remove-master all send just the unit
        /// derived from the annotation.
        /// </summary>
        public void Measurement_Delete(MeasurementAnnotation annotation)
        {
            Track("measurement.delete", new
            {
                measurement_unit = GetMeasurementUnit(annotation)
            });
        }

        public void Measurement_Delete_Cancel(MeasurementAnnotation annotation)
        {
            Track("measurement.delete.cancel", new
            {
                measurement_unit = GetMeasurementUnit(annotation)
            });
        }

        public void Measurement_Edit(MeasurementAnnotation annotation)
        {
            Track("measurement.edit", new
            {
                measurement_unit = GetMeasurementUnit(annotation)
            });
        }

        public void Measurement_PushMaster(MeasurementAnnotation annotation)
        {
            Track("measurement.push_master", new
            {
                measurement_unit = GetMeasurementUnit(annotation)
            });
        }

        public void Measurement_RemoveMaster(MeasurementAnnotation annotation)
        {
            Track("measurement.remove_master", new
            {
                measurement_unit = GetMeasurementUnit(annotation)
            });
        }
        #endregion
    }

    // ReSharper restore CheckNamespace
}
