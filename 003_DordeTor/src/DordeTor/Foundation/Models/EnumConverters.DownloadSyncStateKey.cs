/*
 * Maps a native download-sync-state key, identified by the pointer in its pinned field, to the
 * matching value of the managed DownloadSyncStateKey enum. The ToManaged extension first rejects a
 * zero pointer. It then opens a disposable wrapper around each of the sixty key entries exposed by
 * the library singleton and compares the incoming pointer against each wrapper's Pinned handle in
 * a fixed order. The first equal handle selects the enum value. Otherwise an exception is thrown,
 * and all wrappers are disposed when the method exits either way.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using Entities=DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        /// <summary>
        /// Matching works by handle identity, not by name or ordinal. Two keys are equal only when
        /// their pinned pointers are the same, so the input must be a handle taken from this same
        /// library instance. The input is copied into the method by value, so only its pinned field
        /// is read and nothing on it is changed.
        /// </summary>
        public static Entities.DownloadSyncStateKey ToManaged(this CodeGen.SyncDownloadSyncStateKey__Internal type) {
            // A zero pointer is reported as a null argument before any library entry is fetched.
            // This means a null key costs no wrapper allocations and never reaches the
            // unknown-value exception at the end.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncDownloadSyncStateKey__Internal was null");
            }
            // The singleton path is read once into rv0, so all sixty lookups below come from the
            // same holder object instead of walking the chain for each key.
            var rv0 = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.downloadSyncStateKey;
            // Each Get().Wrap() yields a disposable wrapper whose Pinned handle is compared below.
            // With using var, every wrapper lives until the method returns or throws and is then
            // disposed in reverse order of declaration. All sixty are created up front, even when
            // the first comparison matches. Adding a key needs both a new wrapper line here and a
            // matching comparison below, or the key falls through to the exception.
            using var rv1 = rv0.comments.Get().Wrap();
            using var rv2 = rv0.submittals.Get().Wrap();
            using var rv3 = rv0.assets.Get().Wrap();
            using var rv4 = rv0.gg_Meetings.Get().Wrap();
            using var rv5 = rv0.gg_Meetings_Topics.Get().Wrap();
            using var rv6 = rv0.gg_Meetings_Items.Get().Wrap();
            using var rv7 = rv0.gg_Meetings_Participants.Get().Wrap();
            using var rv8 = rv0.gg_Meetings_Assignees.Get().Wrap();
            using var rv9 = rv0.ggsubmittals.Get().Wrap();
            using var rv10 = rv0.ggsubmittals_Metadata.Get().Wrap();
            using var rv11 = rv0.rfis.Get().Wrap();
            using var rv12 = rv0.asset_Statuses.Get().Wrap();
            using var rv13 = rv0.asset_Status_Step_Sets.Get().Wrap();
            using var rv14 = rv0.categories.Get().Wrap();
            using var rv15 = rv0.asset_Custom_Attributes.Get().Wrap();
            using var rv16 = rv0.asset_Custom_Attributes_Categories.Get().Wrap();
            using var rv17 = rv0.asset_Category_Status_Step_Sets.Get().Wrap();
            using var rv18 = rv0.asset_Permissions.Get().Wrap();
            using var rv19 = rv0.gglocations.Get().Wrap();
            using var rv20 = rv0.annotations.Get().Wrap();
            using var rv21 = rv0.layers.Get().Wrap();
            using var rv22 = rv0.surfaces.Get().Wrap();
            // Relationship and RootCause on the next line are separate entries with their own
            // handles. The similarly named GgRootCause further down does not share a branch with
            // RootCause.
            using var rv23 = rv0.relationship.Get().Wrap();
            using var rv24 = rv0.root_Cause.Get().Wrap();
            using var rv25 = rv0.sheets.Get().Wrap();
            using var rv26 = rv0.sheet_Histories.Get().Wrap();
            using var rv27 = rv0.sheet_Favorites.Get().Wrap();
            using var rv28 = rv0.version_Sets.Get().Wrap();
            using var rv29 = rv0.sheet_Texts.Get().Wrap();
            using var rv30 = rv0.users.Get().Wrap();
            using var rv31 = rv0.documents.Get().Wrap();
            using var rv32 = rv0.folders.Get().Wrap();
            using var rv33 = rv0.ggissues.Get().Wrap();
            using var rv34 = rv0.rfi_Attachments.Get().Wrap();
            using var rv35 = rv0.gg_Root_Cause.Get().Wrap();
            using var rv36 = rv0.rfi_Comments.Get().Wrap();
            using var rv37 = rv0.rfi_Custom_Attributes.Get().Wrap();
            using var rv38 = rv0.fulltext_Search_Index.Get().Wrap();
            using var rv39 = rv0.schedule.Get().Wrap();
            using var rv40 = rv0.schedule_Activities.Get().Wrap();
            using var rv41 = rv0.schedule_Dependencies.Get().Wrap();
            using var rv42 = rv0.schedule_Activity_Codes.Get().Wrap();
            using var rv43 = rv0.pt_Activity_Types.Get().Wrap();
            using var rv44 = rv0.pt_Activities.Get().Wrap();
            using var rv45 = rv0.pt_Object_Types.Get().Wrap();
            using var rv46 = rv0.pt_Objects.Get().Wrap();
            using var rv47 = rv0.pt_Progress_Logs.Get().Wrap();
            using var rv48 = rv0.progress_Tracking.Get().Wrap();
            using var rv49 = rv0.gg_Issue_Categories.Get().Wrap();
            using var rv50 = rv0.photos.Get().Wrap();
            using var rv51 = rv0.gg_Issue_Status.Get().Wrap();
            using var rv52 = rv0.gg_Photos.Get().Wrap();
            using var rv53 = rv0.gg_Issue_Custom_Field_Mappings.Get().Wrap();
            using var rv54 = rv0.gg_Issue_Custom_Field_Definitions.Get().Wrap();
            using var rv55 = rv0.pg_Photo_Tags.Get().Wrap();
            using var rv56 = rv0.gg_Photo_Tags.Get().Wrap();
            using var rv57 = rv0.gg_Issue_Permissions.Get().Wrap();
            using var rv58 = rv0.gg_Issue_Comments.Get().Wrap();
            using var rv59 = rv0.model_Versions.Get().Wrap();
            using var rv60 = rv0.model_Lineages.Get().Wrap();
            // The cast makes both sides IntPtr, so this is a plain pointer equality test. For
            // example, if type.pinned equals rv3.Pinned, the checks against rv1 and rv2 fail, and
            // the third check returns Assets. Checks run top to bottom, so if two entries ever
            // shared a handle, the earlier branch would win.
            if ((IntPtr)type.pinned == rv1.Pinned) {
                return Entities.DownloadSyncStateKey.Comments;
            }
            if ((IntPtr)type.pinned == rv2.Pinned) {
                return Entities.DownloadSyncStateKey.Submittals;
            }
            if ((IntPtr)type.pinned == rv3.Pinned) {
                return Entities.DownloadSyncStateKey.Assets;
            }
            if ((IntPtr)type.pinned == rv4.Pinned) {
                return Entities.DownloadSyncStateKey.GgMeetings;
            }
            if ((IntPtr)type.pinned == rv5.Pinned) {
                return Entities.DownloadSyncStateKey.GgMeetingsTopics;
            }
            if ((IntPtr)type.pinned == rv6.Pinned) {
                return Entities.DownloadSyncStateKey.GgMeetingsItems;
            }
            if ((IntPtr)type.pinned == rv7.Pinned) {
                return Entities.DownloadSyncStateKey.GgMeetingsParticipants;
            }
            if ((IntPtr)type.pinned == rv8.Pinned) {
                return Entities.DownloadSyncStateKey.GgMeetingsAssignees;
            }
            if ((IntPtr)type.pinned == rv9.Pinned) {
                // Ggsubmittals is checked separately from Submittals, which is matched by rv2
                // above. Each has its own entry and handle.
                return Entities.DownloadSyncStateKey.Ggsubmittals;
            }
            if ((IntPtr)type.pinned == rv10.Pinned) {
                return Entities.DownloadSyncStateKey.GgsubmittalsMetadata;
            }
            if ((IntPtr)type.pinned == rv11.Pinned) {
                return Entities.DownloadSyncStateKey.Rfis;
            }
            if ((IntPtr)type.pinned == rv12.Pinned) {
                return Entities.DownloadSyncStateKey.AssetStatuses;
            }
            if ((IntPtr)type.pinned == rv13.Pinned) {
                return Entities.DownloadSyncStateKey.AssetStatusStepSets;
            }
            if ((IntPtr)type.pinned == rv14.Pinned) {
                return Entities.DownloadSyncStateKey.Categories;
            }
            if ((IntPtr)type.pinned == rv15.Pinned) {
                return Entities.DownloadSyncStateKey.AssetCustomAttributes;
            }
            if ((IntPtr)type.pinned == rv16.Pinned) {
                return Entities.DownloadSyncStateKey.AssetCustomAttributesCategories;
            }
            if ((IntPtr)type.pinned == rv17.Pinned) {
                return Entities.DownloadSyncStateKey.AssetCategoryStatusStepSets;
            }
            if ((IntPtr)type.pinned == rv18.Pinned) {
                return Entities.DownloadSyncStateKey.AssetPermissions;
            }
            if ((IntPtr)type.pinned == rv19.Pinned) {
                return Entities.DownloadSyncStateKey.Gglocations;
            }
            if ((IntPtr)type.pinned == rv20.Pinned) {
                return Entities.DownloadSyncStateKey.Annotations;
            }
            if ((IntPtr)type.pinned == rv21.Pinned) {
                return Entities.DownloadSyncStateKey.Layers;
            }
            if ((IntPtr)type.pinned == rv22.Pinned) {
                return Entities.DownloadSyncStateKey.Surfaces;
            }
            if ((IntPtr)type.pinned == rv23.Pinned) {
                return Entities.DownloadSyncStateKey.Relationship;
            }
            if ((IntPtr)type.pinned == rv24.Pinned) {
                return Entities.DownloadSyncStateKey.RootCause;
            }
            if ((IntPtr)type.pinned == rv25.Pinned) {
                // The sheet-related keys (Sheets, SheetHistories, SheetFavorites, SheetTexts) are
                // not contiguous here. VersionSets sits between SheetFavorites and SheetTexts
                // because the order follows the rv numbering, not the names.
                return Entities.DownloadSyncStateKey.Sheets;
            }
            if ((IntPtr)type.pinned == rv26.Pinned) {
                return Entities.DownloadSyncStateKey.SheetHistories;
            }
            if ((IntPtr)type.pinned == rv27.Pinned) {
                return Entities.DownloadSyncStateKey.SheetFavorites;
            }
            if ((IntPtr)type.pinned == rv28.Pinned) {
                return Entities.DownloadSyncStateKey.VersionSets;
            }
            if ((IntPtr)type.pinned == rv29.Pinned) {
                return Entities.DownloadSyncStateKey.SheetTexts;
            }
            if ((IntPtr)type.pinned == rv30.Pinned) {
                return Entities.DownloadSyncStateKey.Users;
            }
            if ((IntPtr)type.pinned == rv31.Pinned) {
                return Entities.DownloadSyncStateKey.Documents;
            }
            if ((IntPtr)type.pinned == rv32.Pinned) {
                return Entities.DownloadSyncStateKey.Folders;
            }
            if ((IntPtr)type.pinned == rv33.Pinned) {
                return Entities.DownloadSyncStateKey.Ggissues;
            }
            if ((IntPtr)type.pinned == rv34.Pinned) {
                return Entities.DownloadSyncStateKey.RfiAttachments;
            }
            if ((IntPtr)type.pinned == rv35.Pinned) {
                return Entities.DownloadSyncStateKey.GgRootCause;
            }
            if ((IntPtr)type.pinned == rv36.Pinned) {
                return Entities.DownloadSyncStateKey.RfiComments;
            }
            if ((IntPtr)type.pinned == rv37.Pinned) {
                return Entities.DownloadSyncStateKey.RfiCustomAttributes;
            }
            if ((IntPtr)type.pinned == rv38.Pinned) {
                return Entities.DownloadSyncStateKey.FulltextSearchIndex;
            }
            // Schedule and its three sub-keys follow as rv39 to rv42. Each sub-key is matched by
            // exact handle, not by any shared prefix.
            if ((IntPtr)type.pinned == rv39.Pinned) {
                return Entities.DownloadSyncStateKey.Schedule;
            }
            if ((IntPtr)type.pinned == rv40.Pinned) {
                return Entities.DownloadSyncStateKey.ScheduleActivities;
            }
            if ((IntPtr)type.pinned == rv41.Pinned) {
                return Entities.DownloadSyncStateKey.ScheduleDependencies;
            }
            if ((IntPtr)type.pinned == rv42.Pinned) {
                return Entities.DownloadSyncStateKey.ScheduleActivityCodes;
            }
            // The Pt-prefixed keys take rv43 to rv47, and ProgressTracking follows as rv48. Their
            // names carry no grouping for the comparison; only the pointer decides.
            if ((IntPtr)type.pinned == rv43.Pinned) {
                return Entities.DownloadSyncStateKey.PtActivityTypes;
            }
            if ((IntPtr)type.pinned == rv44.Pinned) {
                return Entities.DownloadSyncStateKey.PtActivities;
            }
            if ((IntPtr)type.pinned == rv45.Pinned) {
                return Entities.DownloadSyncStateKey.PtObjectTypes;
            }
            if ((IntPtr)type.pinned == rv46.Pinned) {
                return Entities.DownloadSyncStateKey.PtObjects;
            }
            if ((IntPtr)type.pinned == rv47.Pinned) {
                return Entities.DownloadSyncStateKey.PtProgressLogs;
            }
            if ((IntPtr)type.pinned == rv48.Pinned) {
                return Entities.DownloadSyncStateKey.ProgressTracking;
            }
            if ((IntPtr)type.pinned == rv49.Pinned) {
                return Entities.DownloadSyncStateKey.GgIssueCategories;
            }
            if ((IntPtr)type.pinned == rv50.Pinned) {
                return Entities.DownloadSyncStateKey.Photos;
            }
            if ((IntPtr)type.pinned == rv51.Pinned) {
                return Entities.DownloadSyncStateKey.GgIssueStatus;
            }
            if ((IntPtr)type.pinned == rv52.Pinned) {
                return Entities.DownloadSyncStateKey.GgPhotos;
            }
            if ((IntPtr)type.pinned == rv53.Pinned) {
                return Entities.DownloadSyncStateKey.GgIssueCustomFieldMappings;
            }
            if ((IntPtr)type.pinned == rv54.Pinned) {
                return Entities.DownloadSyncStateKey.GgIssueCustomFieldDefinitions;
            }
            // PgPhotoTags and GgPhotoTags below are distinct entries (rv55 and rv56). Mixing up
            // the two wrapper variables in either branch would silently return the wrong enum
            // value for both keys.
            if ((IntPtr)type.pinned == rv55.Pinned) {
                return Entities.DownloadSyncStateKey.PgPhotoTags;
            }
            if ((IntPtr)type.pinned == rv56.Pinned) {
                return Entities.DownloadSyncStateKey.GgPhotoTags;
            }
            if ((IntPtr)type.pinned == rv57.Pinned) {
                return Entities.DownloadSyncStateKey.GgIssuePermissions;
            }
            if ((IntPtr)type.pinned == rv58.Pinned) {
                return Entities.DownloadSyncStateKey.GgIssueComments;
            }
            if ((IntPtr)type.pinned == rv59.Pinned) {
                return Entities.DownloadSyncStateKey.ModelVersions;
            }
            // ModelLineages is the last of the sixty handled keys. A handle that reaches past this
            // check matched none of rv1 to rv60.
            if ((IntPtr)type.pinned == rv60.Pinned) {
                return Entities.DownloadSyncStateKey.ModelLineages;
            }
            // Reached for any non-zero handle that equals none of the sixty entries. When the
            // exception propagates, all the wrappers opened above are still disposed by their
            // using declarations, so an unknown key leaks no wrappers.
            throw new ArgumentOutOfRangeException(nameof(type), "Unknown enum value for CodeGen.SyncDownloadSyncStateKey__Internal");
        }
    }
}
