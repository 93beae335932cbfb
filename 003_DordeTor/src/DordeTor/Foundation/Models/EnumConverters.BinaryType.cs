/*
 * Maps native binary-type handles to the managed BinaryType enum, and nullable CalibrationScale
 * values to native references. ToManaged matches the handle's pinned pointer against each constant
 * the native library exposes, and returns the enum member whose handle has the same address.
 * ToManagedAndDispose calls ToManaged and then releases the incoming stable pointer, so callers
 * use it when they own that handle. A zero pointer stands for null in both directions: ToManaged
 * rejects it, and ToNative produces it for a null CalibrationScale.
 */
using System;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Identifies the enum member by pointer identity, not by name or ordinal. The result is
        /// correct only if the native side hands back the same address for a given constant each
        /// time.
        /// </summary>
        public static BinaryType ToManaged(this CodeGen.ModelsBinaryDataBinaryType__Internal type)
        {
            // A zero pointer is the null encoding that ToNative below also uses, so it is rejected
            // here before any native constants are fetched.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for {nameof(CodeGen)}.{nameof(CodeGen.ModelsBinaryDataBinaryType__Internal)} was null");
            }
            // The accessor node for the native binaryType constants. Each member's Get() yields a
            // native reference, and Wrap() turns it into a disposable holder exposing Pinned.
            var vt = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryType;
            // Every constant is fetched and wrapped on each call, even though only one can match.
            // The using declarations dispose them all when the method exits, after the comparison
            // has produced the result or thrown.
            using var document = vt.document.Get().Wrap();
            using var sheet = vt.sheet.Get().Wrap();
            using var sheet_Thumbnail = vt.sheet_Thumbnail.Get().Wrap();
            using var photo = vt.photo.Get().Wrap();
            using var photo_Thumbnail = vt.photo_Thumbnail.Get().Wrap();
            using var snapshot = vt.snapshot.Get().Wrap();
            using var snapshot_Thumbnail = vt.snapshot_Thumbnail.Get().Wrap();
            using var field_Report = vt.field_Report.Get().Wrap();
            using var field_Report_Template = vt.field_Report_Template.Get().Wrap();
            using var field_Report_Template_Thumbnail = vt.field_Report_Template_Thumbnail.Get().Wrap();
            using var field_Report_Thumbnail = vt.field_Report_Thumbnail.Get().Wrap();
            using var field_Report_Type_Thumbnail = vt.field_Report_Type_Thumbnail.Get().Wrap();
            using var document_Bubble_Manifest = vt.document_Bubble_Manifest.Get().Wrap();
            using var model_Bubble_Manifest = vt.model_Bubble_Manifest.Get().Wrap();
            using var viewable_Pdb_Attributes = vt.viewable_Pdb_Attributes.Get().Wrap();
            using var viewable_Pdb_Ids = vt.viewable_Pdb_Ids.Get().Wrap();
            using var viewable_Pdb_Values = vt.viewable_Pdb_Values.Get().Wrap();
            using var viewable_Pdb_Avs_Index = vt.viewable_Pdb_Avs_Index.Get().Wrap();
            using var viewable_Pdb_Avs_Pack = vt.viewable_Pdb_Avs_Pack.Get().Wrap();
            using var viewable_Pdb_Dbid_Index = vt.viewable_Pdb_Dbid_Index.Get().Wrap();
            using var viewable_Pdb_Viewables = vt.viewable_Pdb_Viewables.Get().Wrap();
            using var viewable_Pdb_Rcvs = vt.viewable_Pdb_Rcvs.Get().Wrap();
            using var viewable_Pdb_Unknown = vt.viewable_Pdb_Unknown.Get().Wrap();
            using var viewable_Aec_Model_Data = vt.viewable_Aec_Model_Data.Get().Wrap();
            using var viewable_Otg_Model = vt.viewable_Otg_Model.Get().Wrap();
            using var viewable_Otg_Geometry_Hashlist = vt.viewable_Otg_Geometry_Hashlist.Get().Wrap();
            using var viewable_Otg_Material_Hashlist = vt.viewable_Otg_Material_Hashlist.Get().Wrap();
            using var viewable_Otg_Geometry_Resource = vt.viewable_Otg_Geometry_Resource.Get().Wrap();
            using var viewable_Otg_Material_Resource = vt.viewable_Otg_Material_Resource.Get().Wrap();
            using var viewable_Otg_Texture_Manifest = vt.viewable_Otg_Texture_Manifest.Get().Wrap();
            using var viewable_Otg_Fragment_List = vt.viewable_Otg_Fragment_List.Get().Wrap();
            using var viewable_Otg_Fragment_List_Extra = vt.viewable_Otg_Fragment_List_Extra.Get().Wrap();
            using var viewable_F2d_Manifest = vt.viewable_F2d_Manifest.Get().Wrap();
            using var viewable_F2d_Metadata = vt.viewable_F2d_Metadata.Get().Wrap();
            using var viewable_F2d_Geometry = vt.viewable_F2d_Geometry.Get().Wrap();
            using var viewable_F2d_Image = vt.viewable_F2d_Image.Get().Wrap();
            using var viewable_Pdf = vt.viewable_Pdf.Get().Wrap();
            using var viewable_Resource_Unknown = vt.viewable_Resource_Unknown.Get().Wrap();
            using var viewable_Otg_Texture = vt.viewable_Otg_Texture.Get().Wrap();
            using var rfi_Attachment = vt.rfi_Attachment.Get().Wrap();
            using var submittals_Attachment = vt.submittals_Attachment.Get().Wrap();
            using var user_Profile_Photo = vt.user_Profile_Photo.Get().Wrap();
            using var websocket_Test_Task = vt.websocket_Test_Task.Get().Wrap();
            // Checks run top to bottom and stop at the first equal address. For example, if
            // type.pinned equals photo.Pinned, the document, sheet and sheet_Thumbnail checks fail
            // and the fourth returns BinaryType.Photo.
            if (type.pinned == document.Pinned) return BinaryType.Document;
            if (type.pinned == sheet.Pinned) return BinaryType.Sheet;
            if (type.pinned == sheet_Thumbnail.Pinned) return BinaryType.SheetThumbnail;
            if (type.pinned == photo.Pinned) return BinaryType.Photo;
            if (type.pinned == photo_Thumbnail.Pinned) return BinaryType.PhotoThumbnail;
            if (type.pinned == snapshot.Pinned) return BinaryType.Snapshot;
            if (type.pinned == snapshot_Thumbnail.Pinned) return BinaryType.SnapshotThumbnail;
            if (type.pinned == field_Report.Pinned) return BinaryType.FieldReport;
            if (type.pinned == field_Report_Template.Pinned) return BinaryType.FieldReportTemplate;
            if (type.pinned == field_Report_Template_Thumbnail.Pinned) return BinaryType.FieldReportTemplateThumbnail;
            if (type.pinned == field_Report_Thumbnail.Pinned) return BinaryType.FieldReportThumbnail;
            if (type.pinned == field_Report_Type_Thumbnail.Pinned) return BinaryType.FieldReportTypeThumbnail;
            if (type.pinned == document_Bubble_Manifest.Pinned) return BinaryType.DocumentBubbleManifest;
            if (type.pinned == model_Bubble_Manifest.Pinned) return BinaryType.ModelBubbleManifest;
            if (type.pinned == viewable_Pdb_Attributes.Pinned) return BinaryType.ViewablePdbAttributes;
            if (type.pinned == viewable_Pdb_Ids.Pinned) return BinaryType.ViewablePdbIds;
            if (type.pinned == viewable_Pdb_Values.Pinned) return BinaryType.ViewablePdbValues;
            if (type.pinned == viewable_Pdb_Avs_Index.Pinned) return BinaryType.ViewablePdbAvsIndex;
            if (type.pinned == viewable_Pdb_Avs_Pack.Pinned) return BinaryType.ViewablePdbAvsPack;
            if (type.pinned == viewable_Pdb_Dbid_Index.Pinned) return BinaryType.ViewablePdbDbidIndex;
            if (type.pinned == viewable_Pdb_Viewables.Pinned) return BinaryType.ViewablePdbViewables;
            if (type.pinned == viewable_Pdb_Rcvs.Pinned) return BinaryType.ViewablePdbRcvs;
            if (type.pinned == viewable_Pdb_Unknown.Pinned) return BinaryType.ViewablePdbUnknown;
            if (type.pinned == viewable_Aec_Model_Data.Pinned) return BinaryType.ViewableAecModelData;
            if (type.pinned == viewable_Otg_Model.Pinned) return BinaryType.ViewableOtgModel;
            if (type.pinned == viewable_Otg_Geometry_Hashlist.Pinned) return BinaryType.ViewableOtgGeometryHashlist;
            if (type.pinned == viewable_Otg_Material_Hashlist.Pinned) return BinaryType.ViewableOtgMaterialHashlist;
            if (type.pinned == viewable_Otg_Geometry_Resource.Pinned) return BinaryType.ViewableOtgGeometryResource;
            if (type.pinned == viewable_Otg_Material_Resource.Pinned) return BinaryType.ViewableOtgMaterialResource;
            if (type.pinned == viewable_Otg_Texture_Manifest.Pinned) return BinaryType.ViewableOtgTextureManifest;
            if (type.pinned == viewable_Otg_Fragment_List.Pinned) return BinaryType.ViewableOtgFragmentList;
            if (type.pinned == viewable_Otg_Fragment_List_Extra.Pinned) return BinaryType.ViewableOtgFragmentListExtra;
            if (type.pinned == viewable_F2d_Manifest.Pinned) return BinaryType.ViewableF2dManifest;
            if (type.pinned == viewable_F2d_Metadata.Pinned) return BinaryType.ViewableF2dMetadata;
            if (type.pinned == viewable_F2d_Geometry.Pinned) return BinaryType.ViewableF2dGeometry;
            if (type.pinned == viewable_F2d_Image.Pinned) return BinaryType.ViewableF2dImage;
            if (type.pinned == viewable_Pdf.Pinned) return BinaryType.ViewablePdf;
            if (type.pinned == viewable_Resource_Unknown.Pinned) return BinaryType.ViewableResourceUnknown;
            if (type.pinned == viewable_Otg_Texture.Pinned) return BinaryType.ViewableOtgTexture;
            if (type.pinned == rfi_Attachment.Pinned) return BinaryType.RfiAttachment;
            if (type.pinned == submittals_Attachment.Pinned) return BinaryType.SubmittalsAttachment;
            if (type.pinned == user_Profile_Photo.Pinned) return BinaryType.UserProfilePhoto;
            if (type.pinned == websocket_Test_Task.Pinned) return BinaryType.WebsocketTestTask;
            // Reached when the address is non-zero but matches none of the fetched constants, such
            // as a native constant with no managed counterpart in this list.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Use this variant only when the caller owns type.pinned and no longer needs it
        /// afterwards; the handle is invalid once this returns or throws.
        /// </summary>
        public static BinaryType ToManagedAndDispose(this CodeGen.ModelsBinaryDataBinaryType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Runs whether ToManaged returns or throws, including the ArgumentNullException
                // for a zero pointer. In that case a zero pointer is also passed to
                // DisposeStablePointer.
                CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }

        /// <summary>
        /// Converts an optional calibration scale into a native reference, encoding null as a zero
        /// pointer rather than a null reference.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsCalibrationCalibrationScale__Internal> ToNative(this CalibrationScale? type)
        {
            if (type == null)
            {
                // Builds a struct whose pinned field is IntPtr.Zero and wraps it. No native
                // allocation is made, so there is nothing for the native side to release for a
                // null input.
                return new CodeGen.ModelsCalibrationCalibrationScale__Internal
                {
                    pinned = IntPtr.Zero
                }.Wrap();
            }
            // A non-null value is handed to the non-nullable ToNative overload for
            // CalibrationScale, which performs the actual native conversion.
            return type.Value.ToNative();
        }
    }
}
