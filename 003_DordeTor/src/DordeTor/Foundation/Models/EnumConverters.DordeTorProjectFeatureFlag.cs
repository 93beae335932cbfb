/*
 * Converts a managed DordeTorProjectFeatureFlag value into the matching flag object of the native
 * feature-flag library and returns it as a typed KotlinRef. The conversion is a single extension
 * method built around one switch. Each case reads one named static member of the native
 * dordeTorProjectFeatureFlag holder through Lib.instance, calls Get() on it, and wraps the result.
 * Any value without a case falls to the default branch, which throws. The shown part of the
 * partial EnumConverters class holds no fields, so calls need no set-up order between them and
 * each call walks the Lib.instance path again. The mapping is written out by name, one case per
 * member, and nothing is computed from the enum's numeric values.
 */
using System;

namespace DordeTor.Foundation.Models
{
    using CodeGen;
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Maps one project feature flag to its counterpart in the shared native core, so the core
        /// can be asked whether that feature is on for a project. Each enum member must have
        /// exactly one case below. A member added to DordeTorProjectFeatureFlag without a case
        /// compiles cleanly and only fails at runtime in the default branch.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorProjectFeatureFlag__Internal>
            ToNative(this DordeTorProjectFeatureFlag type)
        {
            // The switch matches on the enum value, not on the position of a case, so reordering
            // the cases never changes a result. A new case can be placed anywhere in the list. The
            // parameter is an enum, which is a value type, so it is never null. Only two kinds of
            // input miss every case: a member that has no case, or an integer cast to the enum
            // whose value matches no listed member. C# rejects two case labels with the same
            // constant value, so two enum members that share a value cannot both be listed.
            switch (type)
            {
                // Most cases spell the native member by splitting the C# name at each capital
                // letter, lowercasing the first part, keeping the remaining parts as written and
                // joining them with underscores. For example, Av1DoNotClipText splits into Av1,
                // Do, Not, Clip and Text, which gives av1_Do_Not_Clip_Text. The spelling is typed
                // out by hand in every case and is not generated from the enum name at runtime.
                case DordeTorProjectFeatureFlag.Av1DoNotClipText:
                    // Every branch uses the same pattern: read the native value with Get(), then
                    // Wrap it as the FeatureflagsDordeTorProjectFeatureFlag__Internal reference
                    // the signature requires. A branch that wraps a different type would not match
                    // the declared return type.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.av1_Do_Not_Clip_Text.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // Applying the same rule, Av2BetaMode splits into Av2, Beta and Mode and becomes
                // av2_Beta_Mode. The Av1 and Av2 prefixes map to av1_ and av2_ respectively, so
                // copying a case from one group to the other must also change that prefix.
                case DordeTorProjectFeatureFlag.Av2BetaMode:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.av2_Beta_Mode.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // Av2CalibrationMarkups and MarkupsCalibration, which appears further down, use
                // the same two words in a different order. They are distinct enum members, and
                // each maps to its own native member: av2_Calibration_Markups here and
                // markups_Calibration there. Because of this, pasting one name into the other's
                // branch would silently return the wrong flag object.
                case DordeTorProjectFeatureFlag.Av2CalibrationMarkups:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.av2_Calibration_Markups.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.Av2TextMarkup:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.av2_Text_Markup.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // Av2Multiselect is a single word after the prefix because "select" has no
                // capital. The rule therefore yields av2_Multiselect, not av2_Multi_Select.
                case DordeTorProjectFeatureFlag.Av2Multiselect:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.av2_Multiselect.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.Av2BulkEdit:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.av2_Bulk_Edit.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // BimModelSupport maps to bim_Model_Support. UseBimDataForLocations, near the end
                // of the switch, is a separate member with its own native counterpart,
                // use_Bim_Data_For_Locations, even though both names share the Bim word.
                case DordeTorProjectFeatureFlag.BimModelSupport:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.bim_Model_Support.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // DeleteIssues maps to delete_Issues. GgIssueDeletion and PublishIssues, which
                // appear later, are different members with their own native entries, so a change
                // meant for one of these issue flags has to be made in the matching case only.
                case DordeTorProjectFeatureFlag.DeleteIssues:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.delete_Issues.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The Disable-prefixed members are converted exactly like the others. This method
                // only selects the flag object and reads no on or off state, so the negative
                // wording of these names has no effect on the conversion itself.
                case DordeTorProjectFeatureFlag.DisableDocumentRenaming:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.disable_Document_Renaming.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.DisablePhotoCompression:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.disable_Photo_Compression.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.DisablePspdfkitJavascript:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.disable_Pspdfkit_Javascript.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.DisableSnapToContent:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.disable_Snap_To_Content.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // EnableFormInstanceV2 keeps V2 together as one part because the digit follows the
                // capital V directly, which gives enable_Form_Instance_V2. The same holds for
                // other version suffixes such as V3 and V5 further down.
                case DordeTorProjectFeatureFlag.EnableFormInstanceV2:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.enable_Form_Instance_V2.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.EnableLmvPocIntegration:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.enable_Lmv_Poc_Integration.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // EnableLocationsPicker, with the plural Locations, maps to
                // enable_Locations_Picker. GgLocationPicker, with the singular Location, maps to
                // gg_Location_Picker. Because the two names differ by one letter and a prefix,
                // they are easy to swap by mistake.
                case DordeTorProjectFeatureFlag.EnableLocationsPicker:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.enable_Locations_Picker.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // FieldReportsWeatherV3 follows the version-suffix pattern and becomes
                // field_Reports_Weather_V3. There is no V1 or V2 case for this name in the switch.
                case DordeTorProjectFeatureFlag.FieldReportsWeatherV3:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.field_Reports_Weather_V3.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // FieldUniqueReportId maps to field_Unique_Report_Id. UniqueReportId, further
                // down, is a separate member that maps to unique_Report_Id, so the Field prefix is
                // the only thing that tells these two branches apart.
                case DordeTorProjectFeatureFlag.FieldUniqueReportId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.field_Unique_Report_Id.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The Form-prefixed cases map to form_ members, while the Forms-prefixed cases,
                // such as FormsRequiredReferences, FormsHome and FormsLocations, map to forms_
                // members. The singular or plural first word is carried straight into the native
                // name.
                case DordeTorProjectFeatureFlag.FormAssetReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.form_Asset_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.FormIssueItemReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.form_Issue_Item_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // FormMobileNavOrderSwitch becomes form_Mobile_Nav_Order_Switch, with one
                // underscore-separated part per capitalised word, five parts in all.
                case DordeTorProjectFeatureFlag.FormMobileNavOrderSwitch:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.form_Mobile_Nav_Order_Switch.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.FormPhotoItemReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.form_Photo_Item_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // FormReferences is the shortest member in the Form group, and several longer
                // members end in References. Each of those longer members has its own case, so
                // this case does not stand in for them.
                case DordeTorProjectFeatureFlag.FormReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.form_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.FormsRequiredReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.forms_Required_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // A run of Gg-prefixed cases begins here and ends at
                // GgSubmittalsReferencesInMarkups. Every case in that run reads a gg_-prefixed
                // native member, following the same splitting rule.
                case DordeTorProjectFeatureFlag.GgAssets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgLocationPicker:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Location_Picker.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgAssetsSearch:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets_Search.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgAssetsSubmittalReference:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets_Submittal_Reference.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgAssetsFilters uses the plural Assets, while the next case, GgAssetCreate, uses
                // the singular Asset and maps to gg_Asset_Create. The rest of this small group
                // uses the plural form.
                case DordeTorProjectFeatureFlag.GgAssetsFilters:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets_Filters.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgAssetCreate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Asset_Create.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgAssetsPermissions:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets_Permissions.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgAssetsMultipleScanner:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets_Multiple_Scanner.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgAssetsUseNewReferencesScreen is one of the longer names. It splits into six
                // parts and becomes gg_Assets_Use_New_References_Screen.
                case DordeTorProjectFeatureFlag.GgAssetsUseNewReferencesScreen:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Assets_Use_New_References_Screen.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgIssue-prefixed members, with the singular form, map to gg_Issue_ names, while
                // GgIssues-prefixed members, with the plural form, map to gg_Issues_ names. Both
                // spellings occur in this stretch, so the singular or plural form must match
                // exactly when a case is added or edited.
                case DordeTorProjectFeatureFlag.GgIssueAnnotationFilterSheetView:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issue_Annotation_Filter_Sheet_View.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssueComments:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issue_Comments.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgIssueCustomFieldsEnabled is distinct from IssueCustomFields further down, and
                // each maps to its own native member. GgIssuesCustomFieldClear and
                // IssuesClearCustomFieldDropDowns form a similar separate pair.
                case DordeTorProjectFeatureFlag.GgIssueCustomFieldsEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issue_Custom_Fields_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssueDeletion:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issue_Deletion.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssueExport:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issue_Export.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgIssuePublishEnabled maps to gg_Issue_Publish_Enabled. PublishIssues, further
                // down, is converted independently to publish_Issues.
                case DordeTorProjectFeatureFlag.GgIssuePublishEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issue_Publish_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgIssues is the bare group name and maps to gg_Issues. The members that extend
                // it, such as GgIssuesLocation, are separate cases with their own native members.
                case DordeTorProjectFeatureFlag.GgIssues:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssuesCustomFieldClear:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_Custom_Field_Clear.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssuesLocation:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_Location.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssuesMarkup:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_Markup.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgIssuesReferencePicker and GgIssuesReferencePlugin differ only in their last
                // word. Their native names differ in the same place: gg_Issues_Reference_Picker
                // and gg_Issues_Reference_Plugin.
                case DordeTorProjectFeatureFlag.GgIssuesReferencePicker:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_Reference_Picker.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssuesReferencePlugin:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_Reference_Plugin.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The two References cases here differ only by their target word, Assets or Rfis,
                // which is kept as written. The results are gg_Issues_References_Assets and
                // gg_Issues_References_Rfis.
                case DordeTorProjectFeatureFlag.GgIssuesReferencesAssets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_References_Assets.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssuesReferencesRfis:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_References_Rfis.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgIssuesWatchers:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Issues_Watchers.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The GgMeetings cases that follow all map to gg_Meetings_ members. Several of
                // them end in Enabled, and that word becomes a final _Enabled part.
                case DordeTorProjectFeatureFlag.GgMeetingsEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsFiltersEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Filters_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsReferencesEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_References_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsItemReferencesEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Item_References_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgMeetingsReferencesToMeetingItemEnabled shows the rule applied to a long name.
                // It splits into Gg, Meetings, References, To, Meeting, Item and Enabled, and
                // becomes gg_Meetings_References_To_Meeting_Item_Enabled.
                case DordeTorProjectFeatureFlag.GgMeetingsReferencesToMeetingItemEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_References_To_Meeting_Item_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsEditMeetingEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Edit_Meeting_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsRichTextNestedList:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Rich_Text_Nested_List.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The two MeetingItem reference cases, Photo and Submittal, map to
                // gg_Meetings_Meeting_Item_Photo_References and
                // gg_Meetings_Meeting_Item_Submittal_References. The repeated Meeting word is kept
                // in both native names.
                case DordeTorProjectFeatureFlag.GgMeetingsMeetingItemPhotoReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Meeting_Item_Photo_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsMeetingItemSubmittalReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Meeting_Item_Submittal_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgMeetingsMeetingEditParticipantStatus:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Meetings_Meeting_Edit_Participant_Status.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgProgressTracking:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Progress_Tracking.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgReverseReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Reverse_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The GgRfi cases begin here. GgRfiDisplay, GgRfiDisplayActivity, GgRfiNewStatus
                // and GgRfiDisplayNewStatus are four separate members. Each maps to the native
                // name built from all of its own words, so none of them falls back to a shorter
                // one.
                case DordeTorProjectFeatureFlag.GgRfiAllowCreate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Allow_Create.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiAllowEdit:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Allow_Edit.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiAllowStatusTransitions:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Allow_Status_Transitions.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiAllowReferencesInCreate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Allow_References_In_Create.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiDisplay:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Display.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiDisplayActivity:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Display_Activity.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiEntityLinker:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Entity_Linker.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgRfiFilterEnabled and the next case, GgRfiFilters, are different members. They
                // map to gg_Rfi_Filter_Enabled and gg_Rfi_Filters respectively.
                case DordeTorProjectFeatureFlag.GgRfiFilterEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Filter_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiFilters:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Filters.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiNewStatus:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_New_Status.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiDisplayNewStatus:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Display_New_Status.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiReferencePickerEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Reference_Picker_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiSearchEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Search_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgRfiCustomAttributesEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Rfi_Custom_Attributes_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgCreateRfiFromReferenceEnabled starts with Create rather than Rfi and maps to
                // gg_Create_Rfi_From_Reference_Enabled. It is placed among the GgRfi cases, but
                // its native name does not begin with gg_Rfi_.
                case DordeTorProjectFeatureFlag.GgCreateRfiFromReferenceEnabled:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Create_Rfi_From_Reference_Enabled.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The GgSubmittals cases map to gg_Submittals_ members. SubmittalsFilter and
                // Submittals, further down, have no Gg prefix and convert to submittals_Filter and
                // submittals, which are separate from gg_Submittals_Filter and gg_Submittals here.
                case DordeTorProjectFeatureFlag.GgSubmittalsActivity:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Activity.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsFilter:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Filter.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsGroupBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Group_By.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsSearch:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Search.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // GgSubmittalsSearchRelease extends GgSubmittalsSearch by one word. Each has its
                // own case and native member, so changing one leaves the other as it is.
                case DordeTorProjectFeatureFlag.GgSubmittalsSearchRelease:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Search_Release.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsSort:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Sort.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsWatchersTitle:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Watchers_Title.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsDetailsReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Details_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittals:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsInnerForceUpdate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_Inner_Force_Update.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.GgSubmittalsReferencesInMarkups:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.gg_Submittals_References_In_Markups.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The Gg run is over, and the cases that follow use other prefixes.
                // HideIssueDetailsStampTitle splits into five parts and becomes
                // hide_Issue_Details_Stamp_Title.
                case DordeTorProjectFeatureFlag.HideIssueDetailsStampTitle:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.hide_Issue_Details_Stamp_Title.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The Issue cases map to issue_ members, and the Issues cases that follow,
                // IssuesBuildReferences and IssuesClearCustomFieldDropDowns, map to issues_
                // members. The singular or plural form carries straight through, just as it does
                // for the Gg pairs.
                case DordeTorProjectFeatureFlag.IssueCreateSearch:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issue_Create_Search.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.IssueCustomFields:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issue_Custom_Fields.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.IssueRootCause:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issue_Root_Cause.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.IssueFormReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issue_Form_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.IssueSheetAssociation:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issue_Sheet_Association.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.IssuesBuildReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issues_Build_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.IssuesClearCustomFieldDropDowns:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.issues_Clear_Custom_Field_Drop_Downs.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // MarkupsCalibration maps to markups_Calibration. This is a separate member from
                // Av2CalibrationMarkups near the top of the switch.
                case DordeTorProjectFeatureFlag.MarkupsCalibration:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.markups_Calibration.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The PgForms cases cover V3, V4Fixed and V5. V4Fixed splits into V4 and Fixed,
                // which gives pg_Forms_V4_Fixed. There is no plain V4 case, so a PgFormsV4 member
                // would reach the default branch.
                case DordeTorProjectFeatureFlag.PgFormsV3:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.pg_Forms_V3.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.PgFormsV4Fixed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.pg_Forms_V4_Fixed.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.PgFormsV5:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.pg_Forms_V5.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The Photo-prefixed members map to photo_ names, and PhotosRfifrVisibility, with
                // the plural form, maps to photos_Rfifr_Visibility. Rfifr is a single part because
                // only its first letter is a capital.
                case DordeTorProjectFeatureFlag.PhotoAutotags:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.photo_Autotags.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.PhotoReports:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.photo_Reports.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.PhotoReportsForge:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.photo_Reports_Forge.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.PhotosRfifrVisibility:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.photos_Rfifr_Visibility.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // ProjectHistoryDrawer and ProjectHistoryV2 share the project_History_ stem and
                // differ in their final part: Drawer or V2.
                case DordeTorProjectFeatureFlag.ProjectHistoryDrawer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.project_History_Drawer.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.ProjectHistoryV2:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.project_History_V2.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.ProjectHubPhotoCapture:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.project_Hub_Photo_Capture.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.PublishIssues:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.publish_Issues.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.ReadReceipt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.read_Receipt.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.ReportAssigneeAssignedDrafts:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.report_Assignee_Assigned_Drafts.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SubmittalsFilter:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.submittals_Filter.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.Submittals:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.submittals.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // SvnRefsV2 maps to svn_Refs_V2. The SvnPhotoRefsV2Mobile cases near the end are
                // separate members with longer native names, so this case does not cover them.
                case DordeTorProjectFeatureFlag.SvnRefsV2:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Refs_V2.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.TaskReferences:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.task_References.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.TaskReportsV2:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.task_Reports_V2.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.TaskRootCauseManagementV2:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.task_Root_Cause_Management_V2.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.UniqueReportId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.unique_Report_Id.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // UnitTestFeature is converted the same way as every other member and maps to
                // unit_Test_Feature. This switch gives it no special handling.
                case DordeTorProjectFeatureFlag.UnitTestFeature:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.unit_Test_Feature.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.UseBimDataForLocations:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.use_Bim_Data_For_Locations.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // WorkflowRfiDraftEditing and WorkflowRfis both map to workflow_ members. They are
                // separate from the GgRfi group above.
                case DordeTorProjectFeatureFlag.WorkflowRfiDraftEditing:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.workflow_Rfi_Draft_Editing.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.WorkflowRfis:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.workflow_Rfis.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // From Schedule onward the cases no longer follow alphabetical order. Since the
                // switch matches on values, this has no effect on results. Schedule maps to
                // schedule, and ScheduleActivityCodes maps to schedule_Activity_Codes.
                case DordeTorProjectFeatureFlag.Schedule:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.schedule.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.ScheduleActivityCodes:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.schedule_Activity_Codes.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // This pair does not follow the capital-letter rule. Forms3loSyncAdd becomes
                // forms_3lo_Sync_Add, with an underscore before 3lo, even though no capital starts
                // that part. Applying the rule by rote would give forms3lo_Sync_Add, which is not
                // the member this case reads.
                case DordeTorProjectFeatureFlag.Forms3loSyncAdd:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.forms_3lo_Sync_Add.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.Forms3loSyncDelete:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.forms_3lo_Sync_Delete.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // The Lmv cases map to lmv_ members. LmvViewpoints and LmvLevels are separate from
                // LmvViewpointsInDrawer and LmvLevelsInDrawer, and each of the four has its own
                // native member.
                case DordeTorProjectFeatureFlag.LmvToolbar:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Toolbar.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.LmvSectioningInContextualMenu:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Sectioning_In_Contextual_Menu.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.LmvViewerDrawer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Viewer_Drawer.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.LmvLevelsInDrawer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Levels_In_Drawer.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.LmvViewpointsInDrawer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Viewpoints_In_Drawer.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // LmvModelBrowserInDrawer becomes lmv_Model_Browser_In_Drawer. There is no
                // matching Lmv case without InDrawer for the model browser.
                case DordeTorProjectFeatureFlag.LmvModelBrowserInDrawer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Model_Browser_In_Drawer.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.LmvViewpoints:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Viewpoints.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.LmvLevels:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.lmv_Levels.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // FormAssetCategories sits apart from the other Form cases, which changes nothing
                // about how it is matched. It maps to form_Asset_Categories, following the
                // singular Form prefix.
                case DordeTorProjectFeatureFlag.FormAssetCategories:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.form_Asset_Categories.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.FormsHome:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.forms_Home.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // Seven SvnPhotoRefsV2Mobile cases follow, ending in Assets, Form, Issue, Rfi,
                // Submittal, Sheet and Files. Each maps to svn_Photo_Refs_V2_Mobile_ plus that
                // final word.
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileAssets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Assets.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileForm:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Form.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileIssue:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Issue.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileRfi:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Rfi.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileSubmittal:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Submittal.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileSheet:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Sheet.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                case DordeTorProjectFeatureFlag.SvnPhotoRefsV2MobileFiles:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.svn_Photo_Refs_V2_Mobile_Files.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // FormsLocations maps to forms_Locations. It is the last named case, and any value
                // not matched above or here reaches the default branch.
                case DordeTorProjectFeatureFlag.FormsLocations:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorProjectFeatureFlag.forms_Locations.Get().Wrap<FeatureflagsDordeTorProjectFeatureFlag__Internal>();
                // Control reaches this branch for an enum member that has no case, or for an
                // integer cast to the enum that matches none of the listed members. It throws
                // NotImplementedException instead of returning a wrapped reference. The exception
                // text is the fixed string "Not implemented" and does not name the value that
                // failed.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
    }
}
