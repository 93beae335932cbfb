
/*
 * Declares a data-only value type that starts with four private pointer-sized fields, continues
 * with a long run of public fields, each typed by its own nested type, and ends with a companion
 * field of a separate table type. This declaration adds no methods, so any behavior comes from
 * whatever code fills and reads these fields. C# gives structs sequential layout unless an
 * attribute says otherwise, and when every field type is unmanaged the runtime places fields in
 * declaration order, so the order written here sets each field's byte offset. Assigning or passing
 * the struct by value copies every field at once, so a change made through one copy is not seen
 * through another except where a field's type is a reference type.
 */
using System.Collections.Immutable;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct FeatureflagsNamespace
                            {
                                internal partial struct DordeTorProjectFeatureFlagVTable
                                {
                                    /// <summary>
                                    /// typePtr and the three fields after it are private and have
                                    /// no initializer, so only code inside the struct, or access
                                    /// through pointers or reflection, can set them, and a default
                                    /// or zero-initialized instance holds IntPtr.Zero in each. Each
                                    /// is pointer-sized, 8 bytes in a 64-bit process and 4 in a
                                    /// 32-bit one, so under sequential layout typePtr sits at
                                    /// offset 0 and the next three at 8, 16 and 24 on 64-bit, or 4,
                                    /// 8 and 12 on 32-bit.
                                    /// </summary>
                                    IntPtr typePtr;
                                    /// <summary>
                                    /// get_FlagNamePtr and get_ProjectNamePtr keep an
                                    /// accessor-style prefix but are plain fields, not properties,
                                    /// so reading them runs no getter code and nothing in this
                                    /// declaration checks them for IntPtr.Zero.
                                    /// </summary>
                                    IntPtr get_FlagNamePtr;
                                    IntPtr get_ProjectNamePtr;
                                    IntPtr platformBooleanFlagNamePtr;
                                    /// <summary>
                                    /// The first public field follows the four pointers directly,
                                    /// so on a 64-bit process av1_Do_Not_Clip_Text starts at offset
                                    /// 32 (4 × 8 bytes) and at 16 on 32-bit, given sequential
                                    /// layout and an alignment for its type of no more than 8
                                    /// bytes.
                                    /// </summary>
                                    public Av1DoNotClipTextNamespace av1_Do_Not_Clip_Text;
                                    /// <summary>
                                    /// The public fields pair a lower-case, underscore-separated
                                    /// name with a type whose name joins the same words in Pascal
                                    /// case and appends Namespace, for example av2_Beta_Mode with
                                    /// Av2BetaModeNamespace. Holding to that pairing makes a new
                                    /// entry easy to check against its type, though the compiler
                                    /// only needs the type to exist and does not compare the names.
                                    /// </summary>
                                    public Av2BetaModeNamespace av2_Beta_Mode;
                                    public Av2CalibrationMarkupsNamespace av2_Calibration_Markups;
                                    public Av2TextMarkupNamespace av2_Text_Markup;
                                    public Av2MultiselectNamespace av2_Multiselect;
                                    public Av2BulkEditNamespace av2_Bulk_Edit;
                                    public BimModelSupportNamespace bim_Model_Support;
                                    public DeleteIssuesNamespace delete_Issues;
                                    public DisableDocumentRenamingNamespace disable_Document_Renaming;
                                    public DisablePhotoCompressionNamespace disable_Photo_Compression;
                                    public DisablePspdfkitJavascriptNamespace disable_Pspdfkit_Javascript;
                                    public DisableSnapToContentNamespace disable_Snap_To_Content;
                                    public EnableFormInstanceV2Namespace enable_Form_Instance_V2;
                                    public EnableLmvPocIntegrationNamespace enable_Lmv_Poc_Integration;
                                    public EnableLocationsPickerNamespace enable_Locations_Picker;
                                    public FieldReportsWeatherV3Namespace field_Reports_Weather_V3;
                                    public FieldUniqueReportIdNamespace field_Unique_Report_Id;
                                    public FormAssetReferencesNamespace form_Asset_References;
                                    public FormIssueItemReferencesNamespace form_Issue_Item_References;
                                    public FormMobileNavOrderSwitchNamespace form_Mobile_Nav_Order_Switch;
                                    public FormPhotoItemReferencesNamespace form_Photo_Item_References;
                                    public FormReferencesNamespace form_References;
                                    public FormsRequiredReferencesNamespace forms_Required_References;
                                    /// <summary>
                                    /// Entries are not sorted alphabetically: the gg_ run that
                                    /// starts here mixes assets, issues, meetings, RFIs and
                                    /// submittals, and gg_Location_Picker sits between gg_Assets
                                    /// and gg_Assets_Search. Because position sets offset, moving
                                    /// an existing entry to tidy the order shifts every field after
                                    /// it, and a new entry's place decides which later offsets
                                    /// change.
                                    /// </summary>
                                    public GgAssetsNamespace gg_Assets;
                                    public GgLocationPickerNamespace gg_Location_Picker;
                                    public GgAssetsSearchNamespace gg_Assets_Search;
                                    public GgAssetsSubmittalReferenceNamespace gg_Assets_Submittal_Reference;
                                    public GgAssetsFiltersNamespace gg_Assets_Filters;
                                    public GgAssetCreateNamespace gg_Asset_Create;
                                    public GgAssetsPermissionsNamespace gg_Assets_Permissions;
                                    public GgAssetsMultipleScannerNamespace gg_Assets_Multiple_Scanner;
                                    public GgAssetsUseNewReferencesScreenNamespace gg_Assets_Use_New_References_Screen;
                                    public GgIssueAnnotationFilterSheetViewNamespace gg_Issue_Annotation_Filter_Sheet_View;
                                    public GgIssueCommentsNamespace gg_Issue_Comments;
                                    public GgIssueCustomFieldsEnabledNamespace gg_Issue_Custom_Fields_Enabled;
                                    public GgIssueDeletionNamespace gg_Issue_Deletion;
                                    public GgIssueExportNamespace gg_Issue_Export;
                                    public GgIssuePublishEnabledNamespace gg_Issue_Publish_Enabled;
                                    public GgIssuesNamespace gg_Issues;
                                    public GgIssuesCustomFieldClearNamespace gg_Issues_Custom_Field_Clear;
                                    public GgIssuesLocationNamespace gg_Issues_Location;
                                    public GgIssuesMarkupNamespace gg_Issues_Markup;
                                    public GgIssuesReferencePickerNamespace gg_Issues_Reference_Picker;
                                    public GgIssuesReferencePluginNamespace gg_Issues_Reference_Plugin;
                                    public GgIssuesReferencesAssetsNamespace gg_Issues_References_Assets;
                                    public GgIssuesReferencesRfisNamespace gg_Issues_References_Rfis;
                                    public GgIssuesWatchersNamespace gg_Issues_Watchers;
                                    public GgMeetingsEnabledNamespace gg_Meetings_Enabled;
                                    public GgMeetingsFiltersEnabledNamespace gg_Meetings_Filters_Enabled;
                                    public GgMeetingsReferencesEnabledNamespace gg_Meetings_References_Enabled;
                                    public GgMeetingsItemReferencesEnabledNamespace gg_Meetings_Item_References_Enabled;
                                    public GgMeetingsReferencesToMeetingItemEnabledNamespace gg_Meetings_References_To_Meeting_Item_Enabled;
                                    public GgMeetingsEditMeetingEnabledNamespace gg_Meetings_Edit_Meeting_Enabled;
                                    public GgMeetingsRichTextNestedListNamespace gg_Meetings_Rich_Text_Nested_List;
                                    public GgMeetingsMeetingItemPhotoReferencesNamespace gg_Meetings_Meeting_Item_Photo_References;
                                    public GgMeetingsMeetingItemSubmittalReferencesNamespace gg_Meetings_Meeting_Item_Submittal_References;
                                    public GgMeetingsMeetingEditParticipantStatusNamespace gg_Meetings_Meeting_Edit_Participant_Status;
                                    public GgProgressTrackingNamespace gg_Progress_Tracking;
                                    public GgReverseReferencesNamespace gg_Reverse_References;
                                    public GgRfiAllowCreateNamespace gg_Rfi_Allow_Create;
                                    public GgRfiAllowEditNamespace gg_Rfi_Allow_Edit;
                                    public GgRfiAllowStatusTransitionsNamespace gg_Rfi_Allow_Status_Transitions;
                                    public GgRfiAllowReferencesInCreateNamespace gg_Rfi_Allow_References_In_Create;
                                    public GgRfiDisplayNamespace gg_Rfi_Display;
                                    public GgRfiDisplayActivityNamespace gg_Rfi_Display_Activity;
                                    public GgRfiEntityLinkerNamespace gg_Rfi_Entity_Linker;
                                    public GgRfiFilterEnabledNamespace gg_Rfi_Filter_Enabled;
                                    public GgRfiFiltersNamespace gg_Rfi_Filters;
                                    public GgRfiNewStatusNamespace gg_Rfi_New_Status;
                                    public GgRfiDisplayNewStatusNamespace gg_Rfi_Display_New_Status;
                                    public GgRfiReferencePickerEnabledNamespace gg_Rfi_Reference_Picker_Enabled;
                                    public GgRfiSearchEnabledNamespace gg_Rfi_Search_Enabled;
                                    public GgRfiCustomAttributesEnabledNamespace gg_Rfi_Custom_Attributes_Enabled;
                                    public GgCreateRfiFromReferenceEnabledNamespace gg_Create_Rfi_From_Reference_Enabled;
                                    public GgSubmittalsActivityNamespace gg_Submittals_Activity;
                                    public GgSubmittalsFilterNamespace gg_Submittals_Filter;
                                    public GgSubmittalsGroupByNamespace gg_Submittals_Group_By;
                                    public GgSubmittalsSearchNamespace gg_Submittals_Search;
                                    public GgSubmittalsSearchReleaseNamespace gg_Submittals_Search_Release;
                                    public GgSubmittalsSortNamespace gg_Submittals_Sort;
                                    public GgSubmittalsWatchersTitleNamespace gg_Submittals_Watchers_Title;
                                    public GgSubmittalsDetailsReferencesNamespace gg_Submittals_Details_References;
                                    /// <summary>
                                    /// gg_Submittals is a separate field from submittals and
                                    /// submittals_Filter further down, each with its own type and
                                    /// offset; names that read alike share no storage, so writing
                                    /// one leaves the others unchanged.
                                    /// </summary>
                                    public GgSubmittalsNamespace gg_Submittals;
                                    public GgSubmittalsInnerForceUpdateNamespace gg_Submittals_Inner_Force_Update;
                                    public GgSubmittalsReferencesInMarkupsNamespace gg_Submittals_References_In_Markups;
                                    public HideIssueDetailsStampTitleNamespace hide_Issue_Details_Stamp_Title;
                                    public IssueCreateSearchNamespace issue_Create_Search;
                                    public IssueCustomFieldsNamespace issue_Custom_Fields;
                                    public IssueRootCauseNamespace issue_Root_Cause;
                                    public IssueFormReferencesNamespace issue_Form_References;
                                    public IssueSheetAssociationNamespace issue_Sheet_Association;
                                    public IssuesBuildReferencesNamespace issues_Build_References;
                                    public IssuesClearCustomFieldDropDownsNamespace issues_Clear_Custom_Field_Drop_Downs;
                                    public MarkupsCalibrationNamespace markups_Calibration;
                                    /// <summary>
                                    /// pg_Forms_V3, pg_Forms_V4_Fixed and pg_Forms_V5 are three
                                    /// independent fields rather than one versioned value; nothing
                                    /// in the struct links them, so code that wants one of them
                                    /// must pick the field by name.
                                    /// </summary>
                                    public PgFormsV3Namespace pg_Forms_V3;
                                    public PgFormsV4FixedNamespace pg_Forms_V4_Fixed;
                                    public PgFormsV5Namespace pg_Forms_V5;
                                    public PhotoAutotagsNamespace photo_Autotags;
                                    public PhotoReportsNamespace photo_Reports;
                                    public PhotoReportsForgeNamespace photo_Reports_Forge;
                                    public PhotosRfifrVisibilityNamespace photos_Rfifr_Visibility;
                                    public ProjectHistoryDrawerNamespace project_History_Drawer;
                                    public ProjectHistoryV2Namespace project_History_V2;
                                    public ProjectHubPhotoCaptureNamespace project_Hub_Photo_Capture;
                                    public PublishIssuesNamespace publish_Issues;
                                    public ReadReceiptNamespace read_Receipt;
                                    public ReportAssigneeAssignedDraftsNamespace report_Assignee_Assigned_Drafts;
                                    public SubmittalsFilterNamespace submittals_Filter;
                                    public SubmittalsNamespace submittals;
                                    /// <summary>
                                    /// svn_Refs_V2 stands apart from the svn_Photo_Refs_V2_Mobile_
                                    /// entries near the end; those seven are not nested under it
                                    /// and each has its own field and type.
                                    /// </summary>
                                    public SvnRefsV2Namespace svn_Refs_V2;
                                    public TaskReferencesNamespace task_References;
                                    public TaskReportsV2Namespace task_Reports_V2;
                                    public TaskRootCauseManagementV2Namespace task_Root_Cause_Management_V2;
                                    public UniqueReportIdNamespace unique_Report_Id;
                                    public UnitTestFeatureNamespace unit_Test_Feature;
                                    public UseBimDataForLocationsNamespace use_Bim_Data_For_Locations;
                                    public WorkflowRfiDraftEditingNamespace workflow_Rfi_Draft_Editing;
                                    public WorkflowRfisNamespace workflow_Rfis;
                                    public ScheduleNamespace schedule;
                                    public ScheduleActivityCodesNamespace schedule_Activity_Codes;
                                    /// <summary>
                                    /// Names containing digits keep them in place in the type name,
                                    /// as forms_3lo_Sync_Add pairs with Forms3loSyncAddNamespace;
                                    /// the add and delete entries are separate neighboring fields.
                                    /// </summary>
                                    public Forms3loSyncAddNamespace forms_3lo_Sync_Add;
                                    public Forms3loSyncDeleteNamespace forms_3lo_Sync_Delete;
                                    public LmvToolbarNamespace lmv_Toolbar;
                                    public LmvSectioningInContextualMenuNamespace lmv_Sectioning_In_Contextual_Menu;
                                    public LmvViewerDrawerNamespace lmv_Viewer_Drawer;
                                    public LmvLevelsInDrawerNamespace lmv_Levels_In_Drawer;
                                    public LmvViewpointsInDrawerNamespace lmv_Viewpoints_In_Drawer;
                                    public LmvModelBrowserInDrawerNamespace lmv_Model_Browser_In_Drawer;
                                    public LmvViewpointsNamespace lmv_Viewpoints;
                                    public LmvLevelsNamespace lmv_Levels;
                                    public FormAssetCategoriesNamespace form_Asset_Categories;
                                    public FormsHomeNamespace forms_Home;
                                    public SvnPhotoRefsV2MobileAssetsNamespace svn_Photo_Refs_V2_Mobile_Assets;
                                    public SvnPhotoRefsV2MobileFormNamespace svn_Photo_Refs_V2_Mobile_Form;
                                    public SvnPhotoRefsV2MobileIssueNamespace svn_Photo_Refs_V2_Mobile_Issue;
                                    public SvnPhotoRefsV2MobileRfiNamespace svn_Photo_Refs_V2_Mobile_Rfi;
                                    public SvnPhotoRefsV2MobileSubmittalNamespace svn_Photo_Refs_V2_Mobile_Submittal;
                                    public SvnPhotoRefsV2MobileSheetNamespace svn_Photo_Refs_V2_Mobile_Sheet;
                                    public SvnPhotoRefsV2MobileFilesNamespace svn_Photo_Refs_V2_Mobile_Files;
                                    public FormsLocationsNamespace forms_Locations;
                                    /// <summary>
                                    /// companion is the only public field whose type ends in VTable
                                    /// rather than Namespace, and it is declared last, so its
                                    /// offset equals the size of everything above it plus padding.
                                    /// Adding an entry anywhere above it moves companion by that
                                    /// entry's size plus any padding, which matters to any code
                                    /// that finds it by offset, while the fields before the
                                    /// insertion point stay where they were.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
