using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Converts pinned native enum of type `DownloadTask__Internal` to managed enum of type `DownloadTask`.
        /// Disposes source enum if required
        /// </summary>
        public static DownloadTask ToManagedAndDispose(this CodeGen.SyncProjectDownloadTask__Internal type)
        {
            try
            {
                // The native handle is released in the finally block even when the conversion
                // throws. Callers must not use the handle again after this call.
                return type.ToManaged();
            }
            finally
            {
                // The handle is disposed unconditionally, without the zero check that the nullable
                // disposing variants make.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// Converts nullable managed enum of type `ProjectState` to pinned native enum of type `ProjectState__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectState__Internal> ToNative(this ProjectState? type)
        {
            // A missing managed value becomes a default-constructed native wrapper rather than a
            // native constant. The ToManagedNullable methods read a zero pointer back as null.
            if (!type.HasValue) {
                return new CodeGen.SyncProjectProjectState__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Converts managed enum of type `ProjectState` to pinned native enum of type `ProjectState__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectState__Internal> ToNative(this ProjectState type)
        {
            // Every managed member needs its own case here and a matching comparison in ToManaged.
            // Otherwise the two directions disagree and the missing one throws.
            switch (type)
            {
                case ProjectState.InTheCloud:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.in_The_Cloud.Get().Wrap();
                case ProjectState.OnDevice:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.on_Device.Get().Wrap();
                case ProjectState.OnDeviceBlockingSync:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.on_Device_Blocking_Sync.Get().Wrap();
                case ProjectState.OnDeviceNonBlockingSync:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.on_Device_Non_Blocking_Sync.Get().Wrap();
                default:
                    // This is reached by casts of integers that are not declared members of
                    // ProjectState, or by a member added without a mapping.
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectState__Internal` to nullable managed enum of type `ProjectState`.
        /// </summary>
        public static ProjectState? ToManagedNullable(this CodeGen.SyncProjectProjectState__Internal type)
        {
            // A zero pointer is the native form of a missing value. It maps to null instead of
            // throwing the ArgumentNullException that ToManaged raises.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectState__Internal` to nullable managed enum of type `ProjectState`.
        /// Disposes source enum if required
        /// </summary>
        public static ProjectState? ToManagedNullableAndDispose(this CodeGen.SyncProjectProjectState__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The zero check skips disposal when the value was missing, so only real handles
                // are released. The conversion result or exception from the try block still
                // propagates.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectState__Internal` to managed enum of type `ProjectState`.
        /// </summary>
        public static ProjectState ToManaged(this CodeGen.SyncProjectProjectState__Internal type)
        {
            // The non-nullable conversion treats a missing value as an error. Use
            // ToManagedNullable where absence is allowed.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncProjectProjectState__Internal was null");
            }
            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState;
            // Each native constant is fetched and wrapped only for this comparison. The using
            // blocks release those temporary wrappers on every exit path, including the early
            // returns and the throw below.
            using (var value = values.in_The_Cloud.Get().Wrap()) {
            using (var value2 = values.on_Device.Get().Wrap()) {
            using (var value3 = values.on_Device_Blocking_Sync.Get().Wrap()) {
            using (var value4 = values.on_Device_Non_Blocking_Sync.Get().Wrap()) {
                // Matching is by pointer identity, so the incoming handle must be the same pointer
                // the native module hands out for that constant. A separately built copy with an
                // equal value falls through to the exception below.
                if (type.pinned == value.Pinned) {
                    return ProjectState.InTheCloud;
                }
                if (type.pinned == value2.Pinned) {
                    return ProjectState.OnDevice;
                }
                if (type.pinned == value3.Pinned) {
                    return ProjectState.OnDeviceBlockingSync;
                }
                if (type.pinned == value4.Pinned) {
                    return ProjectState.OnDeviceNonBlockingSync;
                }
                // A non-zero handle that matches none of the four known states ends here. This
                // happens when the native module gains a state this converter does not list.
                throw new NotImplementedException("Not implemented");
            }
            }
            }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectState__Internal` to managed enum of type `ProjectState`.
        /// Disposes source enum if required
        /// </summary>
        public static ProjectState ToManagedAndDispose(this CodeGen.SyncProjectProjectState__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Disposal runs whether or not ToManaged succeeded, so the handle is consumed even
                // when an unknown or zero value raises.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// Converts nullable managed enum of type `OnClickAction` to pinned native enum of type `OnClickAction__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectStateOnClickAction__Internal> ToNative(this OnClickAction? type)
        {
            // A null click action is passed to the native side as a default wrapper, mirroring the
            // ProjectState handling above.
            if (!type.HasValue) {
                return new CodeGen.SyncProjectProjectStateOnClickAction__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Converts managed enum of type `OnClickAction` to pinned native enum of type `OnClickAction__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectStateOnClickAction__Internal> ToNative(this OnClickAction type)
        {
            // The order of cases does not matter, but each member must map to a distinct native
            // constant. Otherwise the reverse lookup cannot tell them apart.
            switch (type)
            {
                case OnClickAction.DownloadProject:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.onClickAction.download_Project.Get().Wrap();
                case OnClickAction.OpenProjectOrShowSkipUpdateDialog:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.onClickAction.open_Project_Or_Show_Skip_Update_Dialog.Get().Wrap();
                case OnClickAction.BlockingDialog:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.onClickAction.blocking_Dialog.Get().Wrap();
                case OnClickAction.OpenProjectAfterNonBlockingDialog:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.onClickAction.open_Project_After_Non_Blocking_Dialog.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `OnClickAction__Internal` to nullable managed enum of type `OnClickAction`.
        /// </summary>
        public static OnClickAction? ToManagedNullable(this CodeGen.SyncProjectProjectStateOnClickAction__Internal type)
        {
            // A zero pointer means no click action was set, and it yields null.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts pinned native enum of type `OnClickAction__Internal` to nullable managed enum of type `OnClickAction`.
        /// Disposes source enum if required
        /// </summary>
        public static OnClickAction? ToManagedNullableAndDispose(this CodeGen.SyncProjectProjectStateOnClickAction__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Only a non-zero handle is released. A missing value has nothing to dispose.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `OnClickAction__Internal` to managed enum of type `OnClickAction`.
        /// </summary>
        public static OnClickAction ToManaged(this CodeGen.SyncProjectProjectStateOnClickAction__Internal type)
        {
            // A missing click action is rejected here. Callers that accept absence go through
            // ToManagedNullable.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncProjectProjectStateOnClickAction__Internal was null");
            }
            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.onClickAction;
            // The four native constants are wrapped for comparison and released when the using
            // blocks exit.
            using (var value = values.download_Project.Get().Wrap()) {
            using (var value2 = values.open_Project_Or_Show_Skip_Update_Dialog.Get().Wrap()) {
            using (var value3 = values.blocking_Dialog.Get().Wrap()) {
            using (var value4 = values.open_Project_After_Non_Blocking_Dialog.Get().Wrap()) {
                if (type.pinned == value.Pinned) {
                    return OnClickAction.DownloadProject;
                }
                if (type.pinned == value2.Pinned) {
                    return OnClickAction.OpenProjectOrShowSkipUpdateDialog;
                }
                if (type.pinned == value3.Pinned) {
                    return OnClickAction.BlockingDialog;
                }
                if (type.pinned == value4.Pinned) {
                    return OnClickAction.OpenProjectAfterNonBlockingDialog;
                }
                // A valid handle that equals none of the known click actions is rejected rather
                // than mapped to a default.
                throw new NotImplementedException("Not implemented");
            }
            }
            }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `OnClickAction__Internal` to managed enum of type `OnClickAction`.
        /// Disposes source enum if required
        /// </summary>
        public static OnClickAction ToManagedAndDispose(this CodeGen.SyncProjectProjectStateOnClickAction__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // The handle is released even if the conversion threw.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// Converts nullable managed enum of type `DescriptionText` to pinned native enum of type `DescriptionText__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal> ToNative(this DescriptionText? type)
        {
            // A null description text becomes a default native wrapper, so the other side receives
            // an empty value instead of a constant.
            if (!type.HasValue) {
                return new CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Converts managed enum of type `DescriptionText` to pinned native enum of type `DescriptionText__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal> ToNative(this DescriptionText type)
        {
            // Only the two known description texts have native counterparts. Any other integer
            // value cast to DescriptionText throws.
            switch (type)
            {
                case DescriptionText.Blocking:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.progressState.visible.descriptionText.blocking.Get().Wrap();
                case DescriptionText.NonBlocking:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.progressState.visible.descriptionText.non_Blocking.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `DescriptionText__Internal` to nullable managed enum of type `DescriptionText`.
        /// </summary>
        public static DescriptionText? ToManagedNullable(this CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal type)
        {
            // A zero pointer maps to null for the nullable result.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts pinned native enum of type `DescriptionText__Internal` to nullable managed enum of type `DescriptionText`.
        /// Disposes source enum if required
        /// </summary>
        public static DescriptionText? ToManagedNullableAndDispose(this CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Disposal is skipped for a zero pointer, because there is no native handle to
                // release.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `DescriptionText__Internal` to managed enum of type `DescriptionText`.
        /// </summary>
        public static DescriptionText ToManaged(this CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal type)
        {
            // The strict conversion rejects a missing description text.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal was null");
            }
            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.progressState.visible.descriptionText;
            // Both native constants are fetched fresh and released by the using blocks after the
            // identity comparison.
            using (var value = values.blocking.Get().Wrap()) {
            using (var value2 = values.non_Blocking.Get().Wrap()) {
                if (type.pinned == value.Pinned) {
                    return DescriptionText.Blocking;
                }
                if (type.pinned == value2.Pinned) {
                    return DescriptionText.NonBlocking;
                }
                // A handle outside the two known description texts ends here.
                throw new NotImplementedException("Not implemented");
            }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `DescriptionText__Internal` to managed enum of type `DescriptionText`.
        /// Disposes source enum if required
        /// </summary>
        public static DescriptionText ToManagedAndDispose(this CodeGen.SyncProjectProjectStateProgressStateVisibleDescriptionText__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // The source handle is disposed on both the success and the failure path.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// Converts nullable managed enum of type `ProjectIcon` to pinned native enum of type `ProjectIcon__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectStateProjectIcon__Internal> ToNative(this ProjectIcon? type)
        {
            // A null icon is sent as a default native wrapper.
            if (!type.HasValue) {
                return new CodeGen.SyncProjectProjectStateProjectIcon__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Converts managed enum of type `ProjectIcon` to pinned native enum of type `ProjectIcon__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectProjectStateProjectIcon__Internal> ToNative(this ProjectIcon type)
        {
            // The three icons each map to one native constant. A new icon needs a case here and a
            // comparison in ToManaged.
            switch (type)
            {
                case ProjectIcon.IconBuilding:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.projectIcon.icon_Building.Get().Wrap();
                case ProjectIcon.IconDownloadGray:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.projectIcon.icon_Download_Gray.Get().Wrap();
                case ProjectIcon.IndeterminateProgressBar:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.projectIcon.indeterminate_Progress_Bar.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectIcon__Internal` to nullable managed enum of type `ProjectIcon`.
        /// </summary>
        public static ProjectIcon? ToManagedNullable(this CodeGen.SyncProjectProjectStateProjectIcon__Internal type)
        {
            // A zero pointer means no icon was given, and it yields null.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectIcon__Internal` to nullable managed enum of type `ProjectIcon`.
        /// Disposes source enum if required
        /// </summary>
        public static ProjectIcon? ToManagedNullableAndDispose(this CodeGen.SyncProjectProjectStateProjectIcon__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Only non-zero handles are released.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectIcon__Internal` to managed enum of type `ProjectIcon`.
        /// </summary>
        public static ProjectIcon ToManaged(this CodeGen.SyncProjectProjectStateProjectIcon__Internal type)
        {
            // A missing icon is an error for the non-nullable conversion.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncProjectProjectStateProjectIcon__Internal was null");
            }
            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.projectState.projectIcon;
            // The three constants are wrapped only for the comparison below and released on exit.
            using (var value = values.icon_Building.Get().Wrap()) {
            using (var value2 = values.icon_Download_Gray.Get().Wrap()) {
            using (var value3 = values.indeterminate_Progress_Bar.Get().Wrap()) {
                if (type.pinned == value.Pinned) {
                    return ProjectIcon.IconBuilding;
                }
                if (type.pinned == value2.Pinned) {
                    return ProjectIcon.IconDownloadGray;
                }
                if (type.pinned == value3.Pinned) {
                    return ProjectIcon.IndeterminateProgressBar;
                }
                // An unknown icon handle is rejected.
                throw new NotImplementedException("Not implemented");
            }
            }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `ProjectIcon__Internal` to managed enum of type `ProjectIcon`.
        /// Disposes source enum if required
        /// </summary>
        public static ProjectIcon ToManagedAndDispose(this CodeGen.SyncProjectProjectStateProjectIcon__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // The handle is released even when the conversion throws.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// Converts nullable managed enum of type `SyncGroup` to pinned native enum of type `SyncGroup__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectSyncGroup__Internal> ToNative(this SyncGroup? type)
        {
            // A null sync group is sent as a default native wrapper.
            if (!type.HasValue) {
                return new CodeGen.SyncProjectSyncGroup__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Converts managed enum of type `SyncGroup` to pinned native enum of type `SyncGroup__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectSyncGroup__Internal> ToNative(this SyncGroup type)
        {
            // There are thirteen groups, and each maps to its own native constant. Adding a group
            // requires a case here and a matching comparison in ToManaged, or one direction
            // throws.
            switch (type)
            {
                case SyncGroup.Sheets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.sheets.Get().Wrap();
                case SyncGroup.Annotations:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.annotations.Get().Wrap();
                case SyncGroup.Documents:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.documents.Get().Wrap();
                case SyncGroup.Issues:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.issues.Get().Wrap();
                case SyncGroup.Photos:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.photos.Get().Wrap();
                case SyncGroup.Rfis:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.rfis.Get().Wrap();
                case SyncGroup.Submittals:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.submittals.Get().Wrap();
                case SyncGroup.MeetingMinutes:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.meeting_Minutes.Get().Wrap();
                case SyncGroup.Assets:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.assets.Get().Wrap();
                case SyncGroup.Progress:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.progress.Get().Wrap();
                case SyncGroup.Schedule:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.schedule.Get().Wrap();
                case SyncGroup.Common:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.common.Get().Wrap();
                case SyncGroup.Models:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup.models.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `SyncGroup__Internal` to nullable managed enum of type `SyncGroup`.
        /// </summary>
        public static SyncGroup? ToManagedNullable(this CodeGen.SyncProjectSyncGroup__Internal type)
        {
            // A zero pointer means no sync group was given, and it yields null.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts pinned native enum of type `SyncGroup__Internal` to nullable managed enum of type `SyncGroup`.
        /// Disposes source enum if required
        /// </summary>
        public static SyncGroup? ToManagedNullableAndDispose(this CodeGen.SyncProjectSyncGroup__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Disposal only applies to a real handle.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `SyncGroup__Internal` to managed enum of type `SyncGroup`.
        /// </summary>
        public static SyncGroup ToManaged(this CodeGen.SyncProjectSyncGroup__Internal type)
        {
            // A missing sync group is rejected by the strict conversion.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.SyncProjectSyncGroup__Internal was null");
            }
            var values = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncGroup;
            // All thirteen native constants are wrapped before any comparison. This costs thirteen
            // fetches per call, even when the first comparison matches. Each one is released as
            // the using blocks unwind.
            using (var value = values.sheets.Get().Wrap()) {
            using (var value2 = values.annotations.Get().Wrap()) {
            using (var value3 = values.documents.Get().Wrap()) {
            using (var value4 = values.issues.Get().Wrap()) {
            using (var value5 = values.photos.Get().Wrap()) {
            using (var value6 = values.rfis.Get().Wrap()) {
            using (var value7 = values.submittals.Get().Wrap()) {
            using (var value8 = values.meeting_Minutes.Get().Wrap()) {
            using (var value9 = values.assets.Get().Wrap()) {
            using (var value10 = values.progress.Get().Wrap()) {
            using (var value11 = values.schedule.Get().Wrap()) {
            using (var value12 = values.common.Get().Wrap()) {
            using (var value13 = values.models.Get().Wrap()) {
                if (type.pinned == value.Pinned) {
                    return SyncGroup.Sheets;
                }
                if (type.pinned == value2.Pinned) {
                    return SyncGroup.Annotations;
                }
                if (type.pinned == value3.Pinned) {
                    return SyncGroup.Documents;
                }
                if (type.pinned == value4.Pinned) {
                    return SyncGroup.Issues;
                }
                if (type.pinned == value5.Pinned) {
                    return SyncGroup.Photos;
                }
                if (type.pinned == value6.Pinned) {
                    return SyncGroup.Rfis;
                }
                if (type.pinned == value7.Pinned) {
                    return SyncGroup.Submittals;
                }
                if (type.pinned == value8.Pinned) {
                    return SyncGroup.MeetingMinutes;
                }
                if (type.pinned == value9.Pinned) {
                    return SyncGroup.Assets;
                }
                if (type.pinned == value10.Pinned) {
                    return SyncGroup.Progress;
                }
                if (type.pinned == value11.Pinned) {
                    return SyncGroup.Schedule;
                }
                if (type.pinned == value12.Pinned) {
                    return SyncGroup.Common;
                }
                if (type.pinned == value13.Pinned) {
                    return SyncGroup.Models;
                }
                // A handle matching none of the thirteen groups ends here.
                throw new NotImplementedException("Not implemented");
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
        }
        /// <summary>
        /// Converts pinned native enum of type `SyncGroup__Internal` to managed enum of type `SyncGroup`.
        /// Disposes source enum if required
        /// </summary>
        public static SyncGroup ToManagedAndDispose(this CodeGen.SyncProjectSyncGroup__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // The source handle is always passed to disposal, whatever the conversion outcome.
                Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }
        /// <summary>
        /// Converts nullable managed enum of type `SyncOption` to pinned native enum of type `SyncOption__Internal`.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectSyncOption__Internal> ToNative(this SyncOption? type)
        {
            // A null sync option is sent as a default native wrapper, following the same
            // convention as the other types.
            if (!type.HasValue) {
                return new CodeGen.SyncProjectSyncOption__Internal().Wrap();
            }
            return type.Value.ToNative();
        }
    }
}
