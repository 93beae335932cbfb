/*
 * Converts enum values in both directions between managed C# enums and handle-based values exposed
 * by the generated CodeGen.Lib bindings. The enums covered are PhotoType, PhotoTagType,
 * ProgressType, RelationshipDomain and RelationshipEntityType. ToNative switches on the managed
 * value and returns the matching wrapped constant from the binding table. ToManaged compares the
 * incoming pinned pointer against each constant's Pinned value and returns the first match. The
 * Nullable variants map the zero pointer to and from C# null. The Dispose variants also pass the
 * incoming handle to DisposeStablePointer once conversion has run, so callers use them only when
 * they own that handle.
 */
using System;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        /// <summary>
        /// Resolves a native photo-type handle to PhotoType by identity. It rejects a zero handle
        /// first, then fetches all five constants and compares their pointers against the input. It
        /// does not compare names or ordinals.
        /// </summary>
        public static DordeTor.Foundation.Models.PhotoType ToManaged(this CodeGen.ModelsPhotoPhotoType__Internal type) {
            // A zero pointer is how the nullable path encodes null, so the non-nullable conversion
            // rejects it rather than returning a default member.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsPhotoPhotoType__Internal was null");
            }
            // All five constants are read through this one table reference, which ties the order
            // of the using blocks to the order of the comparisons below.
            var vtab = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoType;
            // Every constant is fetched and wrapped before any comparison, so each call costs five
            // getter invocations whichever value matches. The nested using blocks dispose all five
            // wrappers, in reverse order, as the method returns.
            using(var cg_local0 = vtab.change_Management.Get.Invoke().Wrap()){
                using(var cg_local1 = vtab.field_Report.Get.Invoke().Wrap()){
                    using(var cg_local2 = vtab.gallery.Get.Invoke().Wrap()){
                        using(var cg_local3 = vtab.logo.Get.Invoke().Wrap()){
                            using(var cg_local4 = vtab.rfi.Get.Invoke().Wrap()){
                                // Matching is pointer equality against each constant's Pinned
                                // value, checked in order. For an input equal to the gallery
                                // constant, the first two checks fail and the third returns
                                // Gallery.
                                if (type.pinned == cg_local0.Pinned) {
                                    return DordeTor.Foundation.Models.PhotoType.ChangeManagement;
                                }
 else                                 if (type.pinned == cg_local1.Pinned) {
                                    return DordeTor.Foundation.Models.PhotoType.FieldReport;
                                }
 else                                 if (type.pinned == cg_local2.Pinned) {
                                    return DordeTor.Foundation.Models.PhotoType.Gallery;
                                }
 else                                 if (type.pinned == cg_local3.Pinned) {
                                    return DordeTor.Foundation.Models.PhotoType.Logo;
                                }
 else                                 if (type.pinned == cg_local4.Pinned) {
                                    return DordeTor.Foundation.Models.PhotoType.Rfi;
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when the non-zero handle equals none of the five fetched constants, for
            // example a handle to a value the managed enum has no member for.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Converts and then releases the caller's handle. The finally block runs whether ToManaged
        /// returns or throws, so the handle is passed to DisposeStablePointer in both cases and the
        /// caller must not use it afterwards.
        /// </summary>
        public static DordeTor.Foundation.Models.PhotoType ToManagedAndDispose(this CodeGen.ModelsPhotoPhotoType__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                // Unlike the nullable variants, this call has no zero check and is invoked with
                // whatever pointer the input holds.
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Encodes a missing value as a wrapper around a zero pointer. ToManagedNullable turns that
        /// zero pointer back into null, so null survives a round trip.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsPhotoTagPhotoTagType__Internal> ToNative(this DordeTor.Foundation.Models.PhotoTagType? type) {
            // The cast unwraps the nullable so the call binds to the non-nullable overload below
            // rather than recursing into this one.
            return type.HasValue ? ToNative((DordeTor.Foundation.Models.PhotoTagType)type) : new CodeGen.ModelsPhotoTagPhotoTagType__Internal{pinned = IntPtr.Zero}.Wrap();
        }

        /// <summary>
        /// Maps each PhotoTagType member to the binding's constant by invoking that constant's
        /// getter and wrapping the result. A caller gets a fresh wrapper on each call and is
        /// responsible for disposing it.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsPhotoTagPhotoTagType__Internal> ToNative(this DordeTor.Foundation.Models.PhotoTagType type) {
            switch (type) {
            case DordeTor.Foundation.Models.PhotoTagType.User:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.photoTagType.user.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.PhotoTagType.Auto:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.photoTagType.auto.Get.Invoke().Wrap();
            // Only User and Auto are handled. Any other underlying value, such as an integer cast
            // to PhotoTagType, throws here.
            default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pointer yields null without touching the binding table. Any other pointer goes
        /// through ToManaged and can still throw if it matches no constant.
        /// </summary>
        public static DordeTor.Foundation.Models.PhotoTagType? ToManagedNullable(this CodeGen.ModelsPhotoTagPhotoTagType__Internal type) {
            return (type.pinned == IntPtr.Zero) ? (DordeTor.Foundation.Models.PhotoTagType?)null : (DordeTor.Foundation.Models.PhotoTagType?)ToManaged(type);
        }

        /// <summary>
        /// Nullable conversion that also releases the handle. It returns the same result as
        /// ToManagedNullable, then frees the pointer in the finally block even if the conversion
        /// threw.
        /// </summary>
        public static DordeTor.Foundation.Models.PhotoTagType? ToManagedNullableAndDispose(this CodeGen.ModelsPhotoTagPhotoTagType__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                // A zero handle produced null and refers to nothing to release, so the release
                // call is made only for non-zero pointers.
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Same identity lookup as the photo-type converter, with two constants: a zero handle
        /// throws, then User and Auto are fetched and compared in that order.
        /// </summary>
        public static DordeTor.Foundation.Models.PhotoTagType ToManaged(this CodeGen.ModelsPhotoTagPhotoTagType__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsPhotoTagPhotoTagType__Internal was null");
            }
            // The table reference points at the photo-tag type group. user and auto are read from
            // it to build the comparison set.
            var vtab = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.photoTag.photoTagType;
            using(var cg_local0 = vtab.user.Get.Invoke().Wrap()){
                using(var cg_local1 = vtab.auto.Get.Invoke().Wrap()){
                    // If the input equals the user constant's pointer, the result is User and the
                    // auto comparison is skipped. Both wrappers are still disposed as the return
                    // leaves the using blocks.
                    if (type.pinned == cg_local0.Pinned) {
                        return DordeTor.Foundation.Models.PhotoTagType.User;
                    }
 else                     if (type.pinned == cg_local1.Pinned) {
                        return DordeTor.Foundation.Models.PhotoTagType.Auto;
                    }
                }
            }
            // Thrown for a non-zero handle that equals neither fetched constant.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Releases the handle after ToManaged through finally, so a handle that fails conversion
        /// is still passed to DisposeStablePointer.
        /// </summary>
        public static DordeTor.Foundation.Models.PhotoTagType ToManagedAndDispose(this CodeGen.ModelsPhotoTagPhotoTagType__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a wrapper around IntPtr.Zero, the same null encoding used by the other
        /// enums here. A present value is forwarded to the non-nullable overload.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingProgressType__Internal> ToNative(this DordeTor.Foundation.Models.ProgressType? type) {
            return type.HasValue ? ToNative((DordeTor.Foundation.Models.ProgressType)type) : new CodeGen.ModelsProgressTrackingProgressType__Internal{pinned = IntPtr.Zero}.Wrap();
        }

        /// <summary>
        /// Chooses one of five binding constants for the progress type. Each call invokes that
        /// constant's getter anew and returns a new wrapper for the caller to dispose.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingProgressType__Internal> ToNative(this DordeTor.Foundation.Models.ProgressType type) {
            switch (type) {
            case DordeTor.Foundation.Models.ProgressType.Count:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressType.count.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.ProgressType.Binary:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressType.binary.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.ProgressType.Measurement:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressType.measurement.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.ProgressType.Percent:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressType.percent.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.ProgressType.Unknown:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressType.unknown.Get.Invoke().Wrap();
            // Reached for any underlying value outside the five listed members. Unknown is an
            // ordinary member and maps to its own constant, so it does not land here.
            default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero maps to null. Non-zero handles are resolved by ToManaged, which throws for handles
        /// that match none of the five constants.
        /// </summary>
        public static DordeTor.Foundation.Models.ProgressType? ToManagedNullable(this CodeGen.ModelsProgressTrackingProgressType__Internal type) {
            return (type.pinned == IntPtr.Zero) ? (DordeTor.Foundation.Models.ProgressType?)null : (DordeTor.Foundation.Models.ProgressType?)ToManaged(type);
        }

        /// <summary>
        /// The try/finally guarantees the release runs after conversion whether it succeeds or
        /// throws.
        /// </summary>
        public static DordeTor.Foundation.Models.ProgressType? ToManagedNullableAndDispose(this CodeGen.ModelsProgressTrackingProgressType__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Rejects zero, fetches count, binary, measurement, percent and unknown in that order,
        /// then returns the member whose constant pointer equals the input.
        /// </summary>
        public static DordeTor.Foundation.Models.ProgressType ToManaged(this CodeGen.ModelsProgressTrackingProgressType__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsProgressTrackingProgressType__Internal was null");
            }
            // One table lookup feeds all five getters below. The comparison chain further down
            // must follow the same order as these getters, because each local index is paired with
            // a specific member.
            var vtab = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.progressType;
            using(var cg_local0 = vtab.count.Get.Invoke().Wrap()){
                using(var cg_local1 = vtab.binary.Get.Invoke().Wrap()){
                    using(var cg_local2 = vtab.measurement.Get.Invoke().Wrap()){
                        using(var cg_local3 = vtab.percent.Get.Invoke().Wrap()){
                            using(var cg_local4 = vtab.unknown.Get.Invoke().Wrap()){
                                // The first matching pointer wins. For a handle equal to the
                                // percent constant, the count, binary and measurement checks fail
                                // and the fourth check returns Percent.
                                if (type.pinned == cg_local0.Pinned) {
                                    return DordeTor.Foundation.Models.ProgressType.Count;
                                }
 else                                 if (type.pinned == cg_local1.Pinned) {
                                    return DordeTor.Foundation.Models.ProgressType.Binary;
                                }
 else                                 if (type.pinned == cg_local2.Pinned) {
                                    return DordeTor.Foundation.Models.ProgressType.Measurement;
                                }
 else                                 if (type.pinned == cg_local3.Pinned) {
                                    return DordeTor.Foundation.Models.ProgressType.Percent;
                                }
 else                                 if (type.pinned == cg_local4.Pinned) {
                                    return DordeTor.Foundation.Models.ProgressType.Unknown;
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when the handle matches none of the five constants. The wrappers have
            // already been disposed by the time this throws.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Converts and then releases the handle in finally. Unlike the nullable variant, the
        /// release call is not guarded by a zero check.
        /// </summary>
        public static DordeTor.Foundation.Models.ProgressType ToManagedAndDispose(this CodeGen.ModelsProgressTrackingProgressType__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Null is encoded as a zero-pointer wrapper, so ToManagedNullable maps it back to null. A
        /// present value goes to the non-nullable overload.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipDomain__Internal> ToNative(this DordeTor.Foundation.Models.RelationshipDomain? type) {
            return type.HasValue ? ToNative((DordeTor.Foundation.Models.RelationshipDomain)type) : new CodeGen.ModelsRelationshipRelationshipDomain__Internal{pinned = IntPtr.Zero}.Wrap();
        }

        /// <summary>
        /// Switches over the thirteen RelationshipDomain members and returns the freshly fetched,
        /// wrapped binding constant for the chosen member. MeetingMinutes maps to the
        /// meeting_Minutes getter.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipDomain__Internal> ToNative(this DordeTor.Foundation.Models.RelationshipDomain type) {
            switch (type) {
            case DordeTor.Foundation.Models.RelationshipDomain.Forms:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.forms.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Assets:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.assets.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Checklists:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.checklists.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Issues:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.issues.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Photos:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.photos.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Documents:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.documents.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Rfis:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.rfis.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Submittals:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.submittals.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Cost:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.cost.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Markups:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.markups.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.MeetingMinutes:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.meeting_Minutes.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Sheets:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.sheets.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipDomain.Unknown:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain.unknown.Get.Invoke().Wrap();
            // Thrown for any value that is not one of the thirteen listed members.
            default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero yields null. Anything else is resolved by the identity comparison in ToManaged.
        /// </summary>
        public static DordeTor.Foundation.Models.RelationshipDomain? ToManagedNullable(this CodeGen.ModelsRelationshipRelationshipDomain__Internal type) {
            return (type.pinned == IntPtr.Zero) ? (DordeTor.Foundation.Models.RelationshipDomain?)null : (DordeTor.Foundation.Models.RelationshipDomain?)ToManaged(type);
        }

        /// <summary>
        /// Returns the nullable result, then releases the handle in finally when it is non-zero.
        /// </summary>
        public static DordeTor.Foundation.Models.RelationshipDomain? ToManagedNullableAndDispose(this CodeGen.ModelsRelationshipRelationshipDomain__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }

        /// <summary>
        /// Identity lookup over all thirteen domain constants. Every constant is fetched and
        /// wrapped before the first comparison, so each call makes thirteen getter invocations and
        /// disposes thirteen wrappers.
        /// </summary>
        public static DordeTor.Foundation.Models.RelationshipDomain ToManaged(this CodeGen.ModelsRelationshipRelationshipDomain__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsRelationshipRelationshipDomain__Internal was null");
            }
            // All thirteen getters come from this one table. The nesting order below fixes which
            // local index is compared against which member.
            var vtab = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipDomain;
            using(var cg_local0 = vtab.forms.Get.Invoke().Wrap()){
                using(var cg_local1 = vtab.assets.Get.Invoke().Wrap()){
                    using(var cg_local2 = vtab.checklists.Get.Invoke().Wrap()){
                        using(var cg_local3 = vtab.issues.Get.Invoke().Wrap()){
                            using(var cg_local4 = vtab.photos.Get.Invoke().Wrap()){
                                using(var cg_local5 = vtab.documents.Get.Invoke().Wrap()){
                                    using(var cg_local6 = vtab.rfis.Get.Invoke().Wrap()){
                                        using(var cg_local7 = vtab.submittals.Get.Invoke().Wrap()){
                                            using(var cg_local8 = vtab.cost.Get.Invoke().Wrap()){
                                                using(var cg_local9 = vtab.markups.Get.Invoke().Wrap()){
                                                    using(var cg_local10 = vtab.meeting_Minutes.Get.Invoke().Wrap()){
                                                        using(var cg_local11 = vtab.sheets.Get.Invoke().Wrap()){
                                                            using(var cg_local12 = vtab.unknown.Get.Invoke().Wrap()){
                                                                // Comparisons run from cg_local0 to cg_local12 and
                                                                // stop at the first match. A handle equal to the
                                                                // cost constant fails eight checks and returns Cost
                                                                // at the ninth, then the thirteen using blocks
                                                                // unwind and dispose their wrappers.
                                                                if (type.pinned == cg_local0.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Forms;
                                                                }
 else                                                                 if (type.pinned == cg_local1.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Assets;
                                                                }
 else                                                                 if (type.pinned == cg_local2.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Checklists;
                                                                }
 else                                                                 if (type.pinned == cg_local3.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Issues;
                                                                }
 else                                                                 if (type.pinned == cg_local4.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Photos;
                                                                }
 else                                                                 if (type.pinned == cg_local5.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Documents;
                                                                }
 else                                                                 if (type.pinned == cg_local6.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Rfis;
                                                                }
 else                                                                 if (type.pinned == cg_local7.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Submittals;
                                                                }
 else                                                                 if (type.pinned == cg_local8.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Cost;
                                                                }
 else                                                                 if (type.pinned == cg_local9.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Markups;
                                                                }
 else                                                                 if (type.pinned == cg_local10.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.MeetingMinutes;
                                                                }
 else                                                                 if (type.pinned == cg_local11.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Sheets;
                                                                }
 else                                                                 if (type.pinned == cg_local12.Pinned) {
                                                                    return DordeTor.Foundation.Models.RelationshipDomain.Unknown;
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
            // Reached when a non-zero handle matches none of the thirteen constants.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Always hands the input pointer to DisposeStablePointer after the attempt, including when
        /// ToManaged threw for zero or an unmatched handle.
        /// </summary>
        public static DordeTor.Foundation.Models.RelationshipDomain ToManagedAndDispose(this CodeGen.ModelsRelationshipRelationshipDomain__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Null is sent as a zero-pointer wrapper. A present value is unwrapped with a cast so the
        /// non-nullable overload is chosen.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipEntityType__Internal> ToNative(this DordeTor.Foundation.Models.RelationshipEntityType? type) {
            return type.HasValue ? ToNative((DordeTor.Foundation.Models.RelationshipEntityType)type) : new CodeGen.ModelsRelationshipRelationshipEntityType__Internal{pinned = IntPtr.Zero}.Wrap();
        }

        /// <summary>
        /// Maps each of the eighteen entity-type members to its binding getter, for example
        /// FormField to form_Field and SheetLineage to sheet_Lineage. The wrapped constant returned
        /// is a new wrapper on each call.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipEntityType__Internal> ToNative(this DordeTor.Foundation.Models.RelationshipEntityType type) {
            switch (type) {
            case DordeTor.Foundation.Models.RelationshipEntityType.Form:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.form.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.FormField:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.form_Field.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.FormTemplate:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.form_Template.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Asset:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.asset.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.AssetCategory:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.asset_Category.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Checklist:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.checklist.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Issue:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.issue.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Photo:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.photo.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.DocumentVersion:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.document_Version.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.DocumentLineage:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.document_Lineage.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Rfi:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.rfi.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Submittal:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.submittal.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Pco:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.pco.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Markup:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.markup.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Meeting:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.meeting.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.MeetingItem:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.meeting_Item.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.SheetLineage:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.sheet_Lineage.Get.Invoke().Wrap();
            case DordeTor.Foundation.Models.RelationshipEntityType.Unknown:
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType.unknown.Get.Invoke().Wrap();
            // Any value that is not one of the eighteen listed members lands here and throws.
            default:
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero maps to null. A non-zero pointer is handed to the non-nullable ToManaged overload
        /// for this type.
        /// </summary>
        public static DordeTor.Foundation.Models.RelationshipEntityType? ToManagedNullable(this CodeGen.ModelsRelationshipRelationshipEntityType__Internal type) {
            return (type.pinned == IntPtr.Zero) ? (DordeTor.Foundation.Models.RelationshipEntityType?)null : (DordeTor.Foundation.Models.RelationshipEntityType?)ToManaged(type);
        }

        /// <summary>
        /// Converts through ToManagedNullable and releases a non-zero handle afterwards, even if
        /// the conversion threw.
        /// </summary>
        public static DordeTor.Foundation.Models.RelationshipEntityType? ToManagedNullableAndDispose(this CodeGen.ModelsRelationshipRelationshipEntityType__Internal type) {
            try {
                return ToManagedNullable(type);
            } finally {
                // The zero check keeps the release call from running for the null encoding,
                // mirroring the zero check in ToManagedNullable.
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
                }
            }
        }
    }
}
