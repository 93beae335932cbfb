/*
 * Converts four enums (BinaryDownloadStatus, BinaryResourceRemote, BinaryStatusClass and
 * BinaryType) between their managed values and native handles exposed through
 * CodeGen.Lib.instance, in both directions. ToNative maps a managed value to the matching
 * constant's handle by switching on it, and maps null to a wrapper whose handle is IntPtr.Zero.
 * The ToManaged family goes the other way by comparing raw pointer values against freshly fetched
 * constant handles. The Nullable variants treat a zero handle as null, and the AndDispose variants
 * hand the incoming handle to DisposeStablePointer after converting, so a handle should pass
 * through only one AndDispose call.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        
        /// <summary>
        /// Converts a possibly-zero status handle and then releases it; the conversion itself is
        /// done by the ToManagedNullable overload for this type, declared in another part of this
        /// partial class.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryDownloadStatus> ToManagedNullableAndDispose(this CodeGen.ModelsBinaryDataBinaryDownloadStatus__Internal type) {
            try
            {
                // The return value is computed before the finally block runs, so disposing the
                // handle afterwards cannot change the result.
                return ToManagedNullable(type);
            }
            finally
            {
                // A zero handle means null and owns nothing, so only a non-zero handle is passed
                // to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                } 
            }
        }
        /// <summary>
        /// Maps a non-zero native status handle to one of nine managed values by pointer identity:
        /// it fetches every constant's handle from the vtable and checks the input against each in
        /// turn, so a match needs the input to equal that fetched handle exactly.
        /// </summary>
        public static BinaryDownloadStatus ToManaged(this CodeGen.ModelsBinaryDataBinaryDownloadStatus__Internal type) {
            // Zero is the encoding ToNative uses for null, and this non-nullable overload has no
            // value to return for it, so it throws; ToManagedNullable handles that case before
            // calling here.
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException($"{nameof(type)}", "Enum value for CodeGen.ModelsBinaryDataBinaryDownloadStatus__Internal was null");
            }
            // One vtable holds a Get accessor per status constant; it is read once so the nine
            // lookups below share it.
            CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryDownloadStatusVTable enumVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStatus;
            // Each fetched constant handle is wrapped in a using block, so all nine wrappers are
            // disposed in reverse order (v8 first, v0 last) when the method returns or throws. The
            // caller's input handle is only compared and is never disposed here.
            using(var v0 = CodeGen.PinnedExtensions.Wrap(enumVTable.pending.Get())) {
                using(var v1 = CodeGen.PinnedExtensions.Wrap(enumVTable.downloading.Get())) {
                    using(var v2 = CodeGen.PinnedExtensions.Wrap(enumVTable.failed.Get())) {
                        using(var v3 = CodeGen.PinnedExtensions.Wrap(enumVTable.success.Get())) {
                            using(var v4 = CodeGen.PinnedExtensions.Wrap(enumVTable.canceled.Get())) {
                                using(var v5 = CodeGen.PinnedExtensions.Wrap(enumVTable.missing.Get())) {
                                    using(var v6 = CodeGen.PinnedExtensions.Wrap(enumVTable.postprocessing.Get())) {
                                        using(var v7 = CodeGen.PinnedExtensions.Wrap(enumVTable.disabled.Get())) {
                                            using(var v8 = CodeGen.PinnedExtensions.Wrap(enumVTable.permanently_Failed.Get())) {
                                                // Checks run in declaration order. Example: an input
                                                // equal to v2.Pinned fails the v0 and v1 tests and
                                                // returns Failed, and the seven remaining checks are
                                                // never reached.
                                                if (type.pinned == v0.Pinned) {
                                                    return BinaryDownloadStatus.Pending;
                                                }
                                                if (type.pinned == v1.Pinned) {
                                                    return BinaryDownloadStatus.Downloading;
                                                }
                                                if (type.pinned == v2.Pinned) {
                                                    return BinaryDownloadStatus.Failed;
                                                }
                                                if (type.pinned == v3.Pinned) {
                                                    return BinaryDownloadStatus.Success;
                                                }
                                                if (type.pinned == v4.Pinned) {
                                                    return BinaryDownloadStatus.Canceled;
                                                }
                                                if (type.pinned == v5.Pinned) {
                                                    return BinaryDownloadStatus.Missing;
                                                }
                                                if (type.pinned == v6.Pinned) {
                                                    return BinaryDownloadStatus.Postprocessing;
                                                }
                                                if (type.pinned == v7.Pinned) {
                                                    return BinaryDownloadStatus.Disabled;
                                                }
                                                if (type.pinned == v8.Pinned) {
                                                    return BinaryDownloadStatus.PermanentlyFailed;
                                                }
                                                // Reached when a non-zero handle equals none of the
                                                // nine constants, such as a handle for a constant
                                                // this mapping does not list.
                                                throw new System.NotImplementedException("Not implemented");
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
        /// Converts a status handle that must be non-zero, then releases it. The finally block runs
        /// whether ToManaged returns or throws, so the handle is given up even when conversion
        /// fails.
        /// </summary>
        public static BinaryDownloadStatus ToManagedAndDispose(this CodeGen.ModelsBinaryDataBinaryDownloadStatus__Internal type) {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // Unlike the nullable variant, there is no zero check before this call.
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Entry point for optional values. Null becomes a wrapper around an internal value whose
        /// handle is IntPtr.Zero rather than a null reference, so the native side always receives a
        /// wrapper.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal> ToNative(this System.Nullable<DordeTor.Foundation.Models.BinaryResourceRemote> type)
        {
            // For example, null goes out as a zero handle, and ToManagedNullable turns a zero
            // handle back into null, so null survives the round trip.
            if (type == null) {
                // The zero-handle wrapper is the same disposable type that the using blocks in
                // ToManaged handle, so callers can dispose either kind of result the same way.
                return CodeGen.PinnedExtensions.Wrap(new CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal() { pinned = IntPtr.Zero });
            }
            return ToNative(type.Value);
        }
        /// <summary>
        /// Each managed member maps to the handle returned by the Get accessor of the native
        /// constant with the matching name. The result is a new wrapper, disposable like those in
        /// ToManaged's using blocks, so the caller decides when to dispose it.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal> ToNative(this DordeTor.Foundation.Models.BinaryResourceRemote type) {
            switch (type) {
                case BinaryResourceRemote.Oss:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryResourceRemote.oss.Get());
                case BinaryResourceRemote.Pg:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryResourceRemote.pg.Get());
                // Any value outside the two listed members, such as an integer cast to the enum,
                // throws instead of producing a handle.
                default:
                    throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Lets callers accept the zero-handle encoding of null. Any non-zero handle is passed on
        /// to ToManaged, which can still throw if the handle matches no constant.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryResourceRemote> ToManagedNullable(this CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal type) {
            // This check runs first, so ToManaged's ArgumentNullException is never reached through
            // this path.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return ToManaged(type);
        }
        /// <summary>
        /// Same pattern as the status variant: the result is computed first, then a non-zero handle
        /// is released in finally even if ToManaged threw for an unknown handle.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryResourceRemote> ToManagedNullableAndDispose(this CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal type) {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // Skipping zero keeps the null encoding from being passed to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                } 
            }
        }
        /// <summary>
        /// Resolves a handle to Oss or Pg by raw pointer equality with the two constants' handles,
        /// which are fetched fresh on every call.
        /// </summary>
        public static BinaryResourceRemote ToManaged(this CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                // The message names the internal type so a failure shows which enum's conversion
                // got the zero handle.
                throw new System.ArgumentNullException($"{nameof(type)}", "Enum value for CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal was null");
            }
            CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryResourceRemoteVTable enumVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryResourceRemote;
            // Both constant wrappers are disposed when the method leaves, whether it matched, fell
            // through or threw.
            using(var v0 = CodeGen.PinnedExtensions.Wrap(enumVTable.oss.Get())) {
                using(var v1 = CodeGen.PinnedExtensions.Wrap(enumVTable.pg.Get())) {
                    // Oss is tested before Pg, but since each constant is looked up by its own
                    // accessor, the order only matters if both accessors returned the same handle.
                    if (type.pinned == v0.Pinned) {
                        return BinaryResourceRemote.Oss;
                    }
                    if (type.pinned == v1.Pinned) {
                        return BinaryResourceRemote.Pg;
                    }
                    // Reached only for a non-zero handle equal to neither constant.
                    throw new System.NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Always releases the incoming handle once conversion finishes or fails; the caller must
        /// not use or dispose that handle again afterwards.
        /// </summary>
        public static BinaryResourceRemote ToManagedAndDispose(this CodeGen.ModelsBinaryDataBinaryResourceRemote__Internal type) {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // Runs after the return value from ToManaged has already been captured.
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Null-aware overload for BinaryStatusClass. It works the same way as the other nullable
        /// ToNative overloads: null gives a zero-handle wrapper, otherwise the value goes to the
        /// non-nullable switch.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryStatusClass__Internal> ToNative(this System.Nullable<DordeTor.Foundation.Models.BinaryStatusClass> type)
        {
            if (type == null) {
                // Wrapping a zero handle, rather than returning a null reference, lets callers
                // handle both results the same way.
                return CodeGen.PinnedExtensions.Wrap(new CodeGen.ModelsBinaryDataBinaryStatusClass__Internal() { pinned = IntPtr.Zero });
            }
            return ToNative(type.Value);
        }
        /// <summary>
        /// The four members map to native constants whose names use a different spelling for
        /// InProgress (in_Progress), so entries here are listed one by one rather than derived from
        /// names.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryStatusClass__Internal> ToNative(this DordeTor.Foundation.Models.BinaryStatusClass type) {
            switch (type) {
                case BinaryStatusClass.Canceled:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryStatusClass.canceled.Get());
                case BinaryStatusClass.InProgress:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryStatusClass.in_Progress.Get());
                case BinaryStatusClass.Success:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryStatusClass.success.Get());
                case BinaryStatusClass.Error:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryStatusClass.error.Get());
                default:
                    // Unlisted numeric values end up here and throw.
                    throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Zero maps to null; any other handle must match one of the four constants or ToManaged
        /// throws.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryStatusClass> ToManagedNullable(this CodeGen.ModelsBinaryDataBinaryStatusClass__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return ToManaged(type);
        }
        /// <summary>
        /// Disposes only non-zero handles, after the conversion result is known.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryStatusClass> ToManagedNullableAndDispose(this CodeGen.ModelsBinaryDataBinaryStatusClass__Internal type) {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // The same guard as the other nullable-dispose variants: the zero handle stands
                // for null and is never passed on.
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                } 
            }
        }
        /// <summary>
        /// Resolves a status-class handle by pointer comparison against the four constant handles,
        /// in the order Canceled, InProgress, Success, Error.
        /// </summary>
        public static BinaryStatusClass ToManaged(this CodeGen.ModelsBinaryDataBinaryStatusClass__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException($"{nameof(type)}", "Enum value for CodeGen.ModelsBinaryDataBinaryStatusClass__Internal was null");
            }
            // The vtable is read once per call; each constant handle it gives is wrapped and
            // disposed locally below.
            CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinaryStatusClassVTable enumVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryStatusClass;
            using(var v0 = CodeGen.PinnedExtensions.Wrap(enumVTable.canceled.Get())) {
                using(var v1 = CodeGen.PinnedExtensions.Wrap(enumVTable.in_Progress.Get())) {
                    using(var v2 = CodeGen.PinnedExtensions.Wrap(enumVTable.success.Get())) {
                        using(var v3 = CodeGen.PinnedExtensions.Wrap(enumVTable.error.Get())) {
                            // Example: an input equal to v3.Pinned fails three tests and returns
                            // Error, after which all four wrappers are disposed from v3 back to
                            // v0.
                            if (type.pinned == v0.Pinned) {
                                return BinaryStatusClass.Canceled;
                            }
                            if (type.pinned == v1.Pinned) {
                                return BinaryStatusClass.InProgress;
                            }
                            if (type.pinned == v2.Pinned) {
                                return BinaryStatusClass.Success;
                            }
                            if (type.pinned == v3.Pinned) {
                                return BinaryStatusClass.Error;
                            }
                            // A non-zero handle that matched none of the four constants.
                            throw new System.NotImplementedException("Not implemented");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The finally block releases the input handle on both success and exception, so this call
        /// takes over ownership of that handle.
        /// </summary>
        public static BinaryStatusClass ToManagedAndDispose(this CodeGen.ModelsBinaryDataBinaryStatusClass__Internal type) {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Null-aware overload for BinaryType, using the same zero-handle encoding for null as the
        /// other enums in this class.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryType__Internal> ToNative(this System.Nullable<DordeTor.Foundation.Models.BinaryType> type)
        {
            if (type == null) {
                // The zero handle is later recognised by ToManagedNullable, which returns null for
                // it without a lookup.
                return CodeGen.PinnedExtensions.Wrap(new CodeGen.ModelsBinaryDataBinaryType__Internal() { pinned = IntPtr.Zero });
            }
            return ToNative(type.Value);
        }
        /// <summary>
        /// Maps each of the many BinaryType members to its native constant. The native names insert
        /// underscores (SheetThumbnail to sheet_Thumbnail), so a new member needs its own case
        /// added by hand, or it falls to the default and throws.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsBinaryDataBinaryType__Internal> ToNative(this DordeTor.Foundation.Models.BinaryType type) {
            switch (type) {
                case BinaryType.Document:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.document.Get());
                case BinaryType.Sheet:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.sheet.Get());
                case BinaryType.SheetThumbnail:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.sheet_Thumbnail.Get());
                case BinaryType.Photo:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.photo.Get());
                case BinaryType.PhotoThumbnail:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.photo_Thumbnail.Get());
                case BinaryType.Snapshot:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.snapshot.Get());
                case BinaryType.SnapshotThumbnail:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.snapshot_Thumbnail.Get());
                case BinaryType.FieldReport:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.field_Report.Get());
                case BinaryType.FieldReportTemplate:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.field_Report_Template.Get());
                case BinaryType.FieldReportTemplateThumbnail:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.field_Report_Template_Thumbnail.Get());
                case BinaryType.FieldReportThumbnail:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.field_Report_Thumbnail.Get());
                case BinaryType.FieldReportTypeThumbnail:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.field_Report_Type_Thumbnail.Get());
                case BinaryType.DocumentBubbleManifest:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.document_Bubble_Manifest.Get());
                case BinaryType.ModelBubbleManifest:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.model_Bubble_Manifest.Get());
                case BinaryType.ViewablePdbAttributes:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Attributes.Get());
                case BinaryType.ViewablePdbIds:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Ids.Get());
                case BinaryType.ViewablePdbValues:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Values.Get());
                case BinaryType.ViewablePdbAvsIndex:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Avs_Index.Get());
                case BinaryType.ViewablePdbAvsPack:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Avs_Pack.Get());
                case BinaryType.ViewablePdbDbidIndex:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Dbid_Index.Get());
                case BinaryType.ViewablePdbViewables:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Viewables.Get());
                case BinaryType.ViewablePdbRcvs:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Rcvs.Get());
                case BinaryType.ViewablePdbUnknown:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdb_Unknown.Get());
                case BinaryType.ViewableAecModelData:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Aec_Model_Data.Get());
                case BinaryType.ViewableOtgModel:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Model.Get());
                case BinaryType.ViewableOtgGeometryHashlist:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Geometry_Hashlist.Get());
                case BinaryType.ViewableOtgMaterialHashlist:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Material_Hashlist.Get());
                case BinaryType.ViewableOtgGeometryResource:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Geometry_Resource.Get());
                case BinaryType.ViewableOtgMaterialResource:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Material_Resource.Get());
                case BinaryType.ViewableOtgTextureManifest:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Texture_Manifest.Get());
                case BinaryType.ViewableOtgFragmentList:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Fragment_List.Get());
                case BinaryType.ViewableOtgFragmentListExtra:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Fragment_List_Extra.Get());
                case BinaryType.ViewableF2dManifest:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_F2d_Manifest.Get());
                case BinaryType.ViewableF2dMetadata:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_F2d_Metadata.Get());
                case BinaryType.ViewableF2dGeometry:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_F2d_Geometry.Get());
                case BinaryType.ViewableF2dImage:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_F2d_Image.Get());
                case BinaryType.ViewablePdf:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Pdf.Get());
                case BinaryType.ViewableResourceUnknown:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Resource_Unknown.Get());
                case BinaryType.ViewableOtgTexture:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.viewable_Otg_Texture.Get());
                case BinaryType.RfiAttachment:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.rfi_Attachment.Get());
                case BinaryType.SubmittalsAttachment:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.submittals_Attachment.Get());
                case BinaryType.UserProfilePhoto:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.user_Profile_Photo.Get());
                case BinaryType.WebsocketTestTask:
                    return CodeGen.PinnedExtensions.Wrap(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType.websocket_Test_Task.Get());
                // Covers any member or cast value that has no case above.
                default:
                    throw new System.NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Zero gives null; a non-zero handle goes to the ToManaged overload for BinaryType,
        /// declared in another part of this partial class, which decides the mapping.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryType> ToManagedNullable(this CodeGen.ModelsBinaryDataBinaryType__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return ToManaged(type);
        }
        /// <summary>
        /// Converts, then releases a non-zero handle in finally, the same as the other three
        /// nullable-dispose variants.
        /// </summary>
        public static System.Nullable<DordeTor.Foundation.Models.BinaryType> ToManagedNullableAndDispose(this CodeGen.ModelsBinaryDataBinaryType__Internal type) {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // Zero is skipped because it encodes null and owns nothing to release.
                if (type.pinned != IntPtr.Zero) {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                } 
            }
        }
        
    }
}
