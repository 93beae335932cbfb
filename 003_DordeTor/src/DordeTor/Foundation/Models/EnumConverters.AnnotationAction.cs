/*
 * Converts four managed enums (SurfaceType, AnnotationAction, AssetCustomAttributeType and
 * AssetDetailsField) to and from the handles exposed under CodeGen.Lib.instance, one member getter
 * per enum name. ToNative picks a getter by the enum's name and wraps its result. The ToManaged
 * family goes the other way: it fetches every member's handle and compares pointers until one
 * equals the input's pinned pointer. A zero pointer stands for null. The nullable variants map it
 * to null, the non-nullable ones throw on it, and the AndDispose variants also release the input
 * handle through DisposeStablePointer once the conversion ends, even when it throws.
 */
#nullable disable

using System;

namespace DordeTor.Foundation.Models
{
	internal static partial class EnumConverters
	{
		/// <summary>
		/// Maps a SurfaceType to a fresh wrapped handle from its member getter. The result is
		/// disposable, as the using statements in ToManaged show, so the caller has to release it.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAnnotationSurfaceType__Internal> ToNative(this global::DordeTor.Foundation.Models.SurfaceType type)
		{
			// Matching is by name text, not by numeric value. A value cast from an integer that
			// has no member name turns into digits here, reaches the default branch and throws.
			switch (type.ToString()) {
				case "Document":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.document.Get.Invoke().Wrap();
				case "Photo":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.photo.Get.Invoke().Wrap();
				case "Sheet":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.sheet.Get.Invoke().Wrap();
				case "JobOutput":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.job_Output.Get.Invoke().Wrap();
				case "Bim360Sheet":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.bim360_Sheet.Get.Invoke().Wrap();
				case "AccSheet":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.acc_Sheet.Get.Invoke().Wrap();
				case "AccDocument":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType.acc_Document.Get.Invoke().Wrap();
				// A member added to SurfaceType without a case here fails at run time with
				// NotImplementedException rather than at compile time.
				default:
					throw new global::System.NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// A zero pinned pointer is the null encoding. Any other pointer goes through the full
		/// identity lookup in ToManaged.
		/// </summary>
		public static global::DordeTor.Foundation.Models.SurfaceType? ToManagedNullable(this global::CodeGen.ModelsAnnotationSurfaceType__Internal type)
		{
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) return null;
			return type.ToManaged();
		}

		/// <summary>
		/// The finally block releases the input handle whether ToManagedNullable returns or throws.
		/// The zero check skips the release when there is nothing to release.
		/// </summary>
		public static global::DordeTor.Foundation.Models.SurfaceType? ToManagedNullableAndDispose(this global::CodeGen.ModelsAnnotationSurfaceType__Internal type)
		{
			try {
				return type.ToManagedNullable();
			} finally {
				if ((global::System.IntPtr)type.pinned != global::System.IntPtr.Zero) {
					global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
				}
			}
		}

		/// <summary>
		/// Finds the member whose handle has the same pinned pointer as the input. For example, a
		/// pointer equal to the one the photo getter returns fails the Document test, matches the
		/// Photo test and returns SurfaceType.Photo. The lookup works only if each getter hands
		/// back the same pointer on every call.
		/// </summary>
		public static global::DordeTor.Foundation.Models.SurfaceType ToManaged(this global::CodeGen.ModelsAnnotationSurfaceType__Internal type)
		{
			// This check runs before any getter is called, so a null input throws
			// ArgumentNullException without touching the native side.
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) throw new global::System.ArgumentNullException("type", "Enum value for CodeGen.ModelsAnnotationSurfaceType__Internal was null");
			var vtable = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.surfaceType;
			// All seven handles are fetched before any comparison, even when the first one
			// matches. The using declarations dispose each of them when the method returns or
			// throws, so none of them outlives the lookup.
			using var documentValue = vtable.document.Get.Invoke().Wrap();
			using var photoValue = vtable.photo.Get.Invoke().Wrap();
			using var sheetValue = vtable.sheet.Get.Invoke().Wrap();
			using var jobOutputValue = vtable.job_Output.Get.Invoke().Wrap();
			using var bim360SheetValue = vtable.bim360_Sheet.Get.Invoke().Wrap();
			using var accSheetValue = vtable.acc_Sheet.Get.Invoke().Wrap();
			using var accDocumentValue = vtable.acc_Document.Get.Invoke().Wrap();
			if ((global::System.IntPtr)type.pinned == documentValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.Document;
			}
			
			if ((global::System.IntPtr)type.pinned == photoValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.Photo;
			}
			
			if ((global::System.IntPtr)type.pinned == sheetValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.Sheet;
			}
			
			if ((global::System.IntPtr)type.pinned == jobOutputValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.JobOutput;
			}
			
			if ((global::System.IntPtr)type.pinned == bim360SheetValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.Bim360Sheet;
			}
			
			if ((global::System.IntPtr)type.pinned == accSheetValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.AccSheet;
			}
			
			if ((global::System.IntPtr)type.pinned == accDocumentValue.Pinned) {
				return global::DordeTor.Foundation.Models.SurfaceType.AccDocument;
			}
			
			// This is reached when the pointer is nonzero but equals none of the seven member
			// handles.
			throw new global::System.NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Unlike ToManagedNullableAndDispose, this passes the input pointer to
		/// DisposeStablePointer without a zero check. It does so after ToManaged has either
		/// returned a member or thrown, including the ArgumentNullException for a zero pointer.
		/// </summary>
		public static global::DordeTor.Foundation.Models.SurfaceType ToManagedAndDispose(this global::CodeGen.ModelsAnnotationSurfaceType__Internal type)
		{
			try {
				return type.ToManaged();
			} finally {
				global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
			}
		}

		/// <summary>
		/// Encodes null as a wrapper around a zero pinned pointer, which ToManagedNullable on the
		/// way back turns into null again. A non-null value goes through the name-based overload
		/// below.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal> ToNative(this global::DordeTor.Foundation.Models.AnnotationAction? type)
		{
			return type != null ? type.Value.ToNative() : new global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
		}

		/// <summary>
		/// Does the same name-to-getter mapping as the SurfaceType overload. For example,
		/// AnnotationAction.Resize gives "Resize", which selects the resize getter.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal> ToNative(this global::DordeTor.Foundation.Models.AnnotationAction type)
		{
			// This depends on ToString returning the bare member name. An unnamed numeric value
			// falls through to the default branch.
			switch (type.ToString()) {
				case "View":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction.view.Get.Invoke().Wrap();
				case "Edit":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction.edit.Get.Invoke().Wrap();
				case "Move":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction.move.Get.Invoke().Wrap();
				case "Resize":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction.resize.Get.Invoke().Wrap();
				case "Delete":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction.delete.Get.Invoke().Wrap();
				case "Publish":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction.publish.Get.Invoke().Wrap();
				default:
					throw new global::System.NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Maps a zero pointer to null without calling any getter. A nonzero pointer that matches
		/// no member still throws from ToManaged.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AnnotationAction? ToManagedNullable(this global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal type)
		{
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) return null;
			return type.ToManaged();
		}

		/// <summary>
		/// The input handle is released in finally, after the result has been computed, and only
		/// when its pointer is nonzero.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AnnotationAction? ToManagedNullableAndDispose(this global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal type)
		{
			try {
				return type.ToManagedNullable();
			} finally {
				if ((global::System.IntPtr)type.pinned != global::System.IntPtr.Zero) {
					global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
				}
			}
		}

		/// <summary>
		/// Does the same identity lookup as the SurfaceType version. For example, a pointer equal
		/// to the handle from the resize getter fails the View, Edit and Move tests and returns
		/// Resize on the fourth comparison.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AnnotationAction ToManaged(this global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal type)
		{
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) throw new global::System.ArgumentNullException("type", "Enum value for CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal was null");
			// The six getters are all called here on every conversion. The using declarations
			// dispose their wrappers on exit, whichever branch returns.
			var vtable = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.permissions.annotationAction;
			using var viewValue = vtable.view.Get.Invoke().Wrap();
			using var editValue = vtable.edit.Get.Invoke().Wrap();
			using var moveValue = vtable.move.Get.Invoke().Wrap();
			using var resizeValue = vtable.resize.Get.Invoke().Wrap();
			using var deleteValue = vtable.delete.Get.Invoke().Wrap();
			using var publishValue = vtable.publish.Get.Invoke().Wrap();
			if ((global::System.IntPtr)type.pinned == viewValue.Pinned) {
				return global::DordeTor.Foundation.Models.AnnotationAction.View;
			}
			
			if ((global::System.IntPtr)type.pinned == editValue.Pinned) {
				return global::DordeTor.Foundation.Models.AnnotationAction.Edit;
			}
			
			if ((global::System.IntPtr)type.pinned == moveValue.Pinned) {
				return global::DordeTor.Foundation.Models.AnnotationAction.Move;
			}
			
			if ((global::System.IntPtr)type.pinned == resizeValue.Pinned) {
				return global::DordeTor.Foundation.Models.AnnotationAction.Resize;
			}
			
			if ((global::System.IntPtr)type.pinned == deleteValue.Pinned) {
				return global::DordeTor.Foundation.Models.AnnotationAction.Delete;
			}
			
			if ((global::System.IntPtr)type.pinned == publishValue.Pinned) {
				return global::DordeTor.Foundation.Models.AnnotationAction.Publish;
			}
			
			// Thrown when a nonzero pointer equals no member handle, for instance one that belongs
			// to a different enum's handle type.
			throw new global::System.NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Releases the input pointer unconditionally in finally, after the lookup has returned or
		/// thrown.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AnnotationAction ToManagedAndDispose(this global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal type)
		{
			try {
				return type.ToManaged();
			} finally {
				global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
			}
		}

		/// <summary>
		/// A null argument becomes a wrapper with a zero pointer. A non-null argument is unwrapped
		/// and mapped by its name.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal> ToNative(this global::DordeTor.Foundation.Models.AssetCustomAttributeType? type)
		{
			return type != null ? type.Value.ToNative() : new global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
		}

		/// <summary>
		/// Maps each of the seven AssetCustomAttributeType names to its getter under the asset
		/// attribute-type table. For example, NumericBetween selects the numericBetween getter.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal> ToNative(this global::DordeTor.Foundation.Models.AssetCustomAttributeType type)
		{
			// The case labels must match the C# member names exactly. Renaming a member without
			// updating its label sends it to the NotImplementedException default.
			switch (type.ToString()) {
				case "Text":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.text.Get.Invoke().Wrap();
				case "Date":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.date.Get.Invoke().Wrap();
				case "MultiSelect":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.multiSelect.Get.Invoke().Wrap();
				case "NumericLowerThan":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.numericLowerThan.Get.Invoke().Wrap();
				case "NumericGreaterThan":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.numericGreaterThan.Get.Invoke().Wrap();
				case "NumericBetween":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.numericBetween.Get.Invoke().Wrap();
				case "General":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType.general.Get.Invoke().Wrap();
				default:
					throw new global::System.NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Zero becomes null. Any other pointer must equal one of the seven member handles, or
		/// ToManaged throws.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AssetCustomAttributeType? ToManagedNullable(this global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal type)
		{
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) return null;
			return type.ToManaged();
		}

		/// <summary>
		/// The input handle is released after the lookup, in finally, and only when its pointer is
		/// nonzero, so a null input does no native call.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AssetCustomAttributeType? ToManagedNullableAndDispose(this global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal type)
		{
			try {
				return type.ToManagedNullable();
			} finally {
				if ((global::System.IntPtr)type.pinned != global::System.IntPtr.Zero) {
					global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
				}
			}
		}

		/// <summary>
		/// Compares the input pointer against the seven member handles in declaration order and
		/// returns the first match. For example, a pointer equal to the date handle fails the Text
		/// test and returns Date on the second comparison.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AssetCustomAttributeType ToManaged(this global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal type)
		{
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) throw new global::System.ArgumentNullException("type", "Enum value for CodeGen.ModelsAssetAssetCustomAttributeType__Internal was null");
			var vtable = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCustomAttributeType;
			// Each wrapper is disposed at method exit by its using declaration. The comparisons
			// need only the Pinned values captured while the wrappers are alive.
			using var textValue = vtable.text.Get.Invoke().Wrap();
			using var dateValue = vtable.date.Get.Invoke().Wrap();
			using var multiSelectValue = vtable.multiSelect.Get.Invoke().Wrap();
			using var numericLowerThanValue = vtable.numericLowerThan.Get.Invoke().Wrap();
			using var numericGreaterThanValue = vtable.numericGreaterThan.Get.Invoke().Wrap();
			using var numericBetweenValue = vtable.numericBetween.Get.Invoke().Wrap();
			using var generalValue = vtable.general.Get.Invoke().Wrap();
			if ((global::System.IntPtr)type.pinned == textValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.Text;
			}
			
			if ((global::System.IntPtr)type.pinned == dateValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.Date;
			}
			
			if ((global::System.IntPtr)type.pinned == multiSelectValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.MultiSelect;
			}
			
			if ((global::System.IntPtr)type.pinned == numericLowerThanValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.NumericLowerThan;
			}
			
			if ((global::System.IntPtr)type.pinned == numericGreaterThanValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.NumericGreaterThan;
			}
			
			if ((global::System.IntPtr)type.pinned == numericBetweenValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.NumericBetween;
			}
			
			if ((global::System.IntPtr)type.pinned == generalValue.Pinned) {
				return global::DordeTor.Foundation.Models.AssetCustomAttributeType.General;
			}
			
			// No member handle had the input's pointer.
			throw new global::System.NotImplementedException("Not implemented");
		}

		/// <summary>
		/// The finally block hands the input pointer to DisposeStablePointer even when ToManaged
		/// has thrown for a zero or unmatched pointer.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AssetCustomAttributeType ToManagedAndDispose(this global::CodeGen.ModelsAssetAssetCustomAttributeType__Internal type)
		{
			try {
				return type.ToManaged();
			} finally {
				global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
			}
		}

		/// <summary>
		/// Null maps to a zero-pointer wrapper. Otherwise the value is converted by the name-based
		/// overload that follows.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAssetAssetDetailsField__Internal> ToNative(this global::DordeTor.Foundation.Models.AssetDetailsField? type)
		{
			return type != null ? type.Value.ToNative() : new global::CodeGen.ModelsAssetAssetDetailsField__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
		}

		/// <summary>
		/// Maps each of the twenty AssetDetailsField names to its getter under the asset
		/// details-field table. For example, WarrantyEndDate selects the warranty_End_Date getter,
		/// and CustomAttributes selects custom_Attributes.
		/// </summary>
		public static global::CodeGen.KotlinRef<global::CodeGen.ModelsAssetAssetDetailsField__Internal> ToNative(this global::DordeTor.Foundation.Models.AssetDetailsField type)
		{
			switch (type.ToString()) {
				case "ClientAssetId":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.client_Asset_Id.Get.Invoke().Wrap();
				case "Title":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.title.Get.Invoke().Wrap();
				case "Category":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.category.Get.Invoke().Wrap();
				case "Location":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.location.Get.Invoke().Wrap();
				case "Barcode":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.barcode.Get.Invoke().Wrap();
				case "SerialNumber":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.serial_Number.Get.Invoke().Wrap();
				case "Submittal":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.submittal.Get.Invoke().Wrap();
				case "PurchaseOrder":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.purchase_Order.Get.Invoke().Wrap();
				case "PurchaseDate":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.purchase_Date.Get.Invoke().Wrap();
				case "InstalledBy":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.installed_By.Get.Invoke().Wrap();
				case "InstallationDate":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.installation_Date.Get.Invoke().Wrap();
				case "WarrantyStartDate":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.warranty_Start_Date.Get.Invoke().Wrap();
				case "WarrantyEndDate":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.warranty_End_Date.Get.Invoke().Wrap();
				case "ExpectedLife":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.expected_Life.Get.Invoke().Wrap();
				case "SpecSection":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.spec_Section.Get.Invoke().Wrap();
				case "Manufacturer":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.manufacturer.Get.Invoke().Wrap();
				case "Model":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.model.Get.Invoke().Wrap();
				case "CreatedBy":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.created_By.Get.Invoke().Wrap();
				case "Status":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.status.Get.Invoke().Wrap();
				case "CustomAttributes":
					return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailsField.custom_Attributes.Get.Invoke().Wrap();
				// Any name not listed above, including the digit string of an unnamed numeric
				// value, ends here.
				default:
					throw new global::System.NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Zero maps to null. A nonzero pointer is passed on to the ToManaged lookup for
		/// AssetDetailsField.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AssetDetailsField? ToManagedNullable(this global::CodeGen.ModelsAssetAssetDetailsField__Internal type)
		{
			if ((global::System.IntPtr)type.pinned == global::System.IntPtr.Zero) return null;
			return type.ToManaged();
		}

		/// <summary>
		/// The lookup runs first and the input handle is released afterwards in finally, only when
		/// its pointer is nonzero, whether the lookup returned or threw.
		/// </summary>
		public static global::DordeTor.Foundation.Models.AssetDetailsField? ToManagedNullableAndDispose(this global::CodeGen.ModelsAssetAssetDetailsField__Internal type)
		{
			try {
				return type.ToManagedNullable();
			} finally {
				if ((global::System.IntPtr)type.pinned != global::System.IntPtr.Zero) {
					global::CodeGen.Lib.instance.DisposeStablePointer.Invoke(type.pinned);
				}
			}
		}
	}
}
