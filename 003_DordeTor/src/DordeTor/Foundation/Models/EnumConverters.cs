/*
 * Converts managed C# enums to and from the matching Kotlin enum entries, which are read through
 * the native root table on Lib.instance. ToNative picks the entry for a managed value and returns
 * it wrapped as a KotlinRef. ToManaged goes the other way: it fetches every entry of the table and
 * compares pinned handles until one equals the incoming value. The Nullable variants treat a zero
 * pinned handle as null. The AndDispose variants take ownership of the incoming handle and release
 * it through DisposeStablePointer after converting, even when the conversion throws.
 */
#pragma warning disable 8019

using System;
using System.Collections.Immutable;
using CodeGen;

using DordeTor.Foundation.Models;
using System.Reactive;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        
        /// <summary>
        /// A null managed value becomes a default-constructed internal value wrapped as a KotlinRef
        /// instead of a table entry, so no enum entry reaches the native side. A non-null value
        /// goes to the non-nullable overload.
        /// </summary>
        public static KotlinRef<Av2foundationBoundEntityType__Internal> ToNative(this BoundEntityType? type)
        {
            if (type == null) return new Av2foundationBoundEntityType__Internal().Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Each case fetches one named entry from the native boundEntityType table and wraps it. A
        /// value outside the five listed cases, such as an integer cast to BoundEntityType, falls
        /// to default and throws NotImplementedException.
        /// </summary>
        public static KotlinRef<Av2foundationBoundEntityType__Internal> ToNative(this BoundEntityType type)
        {
            switch (type)
            {
                case BoundEntityType.Issue: return Lib.instance.kotlin.root.com.dordetor.av2foundation.boundEntityType.issue.Get().Wrap();
                case BoundEntityType.ProgressTracking: return Lib.instance.kotlin.root.com.dordetor.av2foundation.boundEntityType.progress_Tracking.Get().Wrap();
                case BoundEntityType.Rfi: return Lib.instance.kotlin.root.com.dordetor.av2foundation.boundEntityType.rfi.Get().Wrap();
                case BoundEntityType.Photo: return Lib.instance.kotlin.root.com.dordetor.av2foundation.boundEntityType.photo.Get().Wrap();
                case BoundEntityType.Calibration: return Lib.instance.kotlin.root.com.dordetor.av2foundation.boundEntityType.calibration.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// A zero handle is the null marker and returns null without touching the native table. Any
        /// other handle goes to ToManaged, which throws if it matches no entry.
        /// </summary>
        public static BoundEntityType? ToManagedNullable(this Av2foundationBoundEntityType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// The caller hands over the handle. The finally block releases it after conversion,
        /// whether ToManagedNullable returned or threw.
        /// </summary>
        public static BoundEntityType? ToManagedNullableAndDispose(this Av2foundationBoundEntityType__Internal type) {
            try {
                return type.ToManagedNullable();
            }
            finally {
                // A zero handle holds nothing to release, so it is skipped.
                if (type.pinned != IntPtr.Zero){
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        
        /// <summary>
        /// Maps a native handle back to a managed value by comparing it with the Pinned handle of
        /// each table entry in turn.
        /// </summary>
        public static BoundEntityType ToManaged(this Av2foundationBoundEntityType__Internal type)
        {
            // A zero handle is rejected here. Callers that must accept null go through
            // ToManagedNullable, which filters zero first.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationBoundEntityType__Internal was null");
            var vtable = Lib.instance.kotlin.root.com.dordetor.av2foundation.boundEntityType;
            // All five entries are fetched and wrapped before any comparison. The using blocks
            // dispose every wrapper when the block exits, whichever return or throw is taken.
            using(var vtableInstance_0 = vtable.issue.Get().Wrap())
            using(var vtableInstance_1 = vtable.progress_Tracking.Get().Wrap())
            using(var vtableInstance_2 = vtable.rfi.Get().Wrap())
            using(var vtableInstance_3 = vtable.photo.Get().Wrap())
            using(var vtableInstance_4 = vtable.calibration.Get().Wrap())
            {
                // The first equal handle wins. For example, a handle equal to the photo entry's
                // Pinned fails the first three checks and returns Photo at the fourth.
                if (type.pinned == vtableInstance_0.Pinned) return BoundEntityType.Issue;
                if (type.pinned == vtableInstance_1.Pinned) return BoundEntityType.ProgressTracking;
                if (type.pinned == vtableInstance_2.Pinned) return BoundEntityType.Rfi;
                if (type.pinned == vtableInstance_3.Pinned) return BoundEntityType.Photo;
                if (type.pinned == vtableInstance_4.Pinned) return BoundEntityType.Calibration;
                // A non-zero handle equal to none of the five entries ends here.
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// The caller hands over the handle. The finally block releases type.pinned after
        /// ToManaged, whether it returned or threw, so the handle must not be used afterwards.
        /// </summary>
        public static BoundEntityType ToManagedAndDispose(this Av2foundationBoundEntityType__Internal type) {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Same null handling as the BoundEntityType overload: null becomes a default-constructed
        /// internal value rather than a table entry.
        /// </summary>
        public static KotlinRef<Av2foundationHorizontalAlignment__Internal> ToNative(this HorizontalAlignment? type)
        {
            if (type == null) return new Av2foundationHorizontalAlignment__Internal().Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Three cases map to the left, center and right entries of the native horizontalAlignment
        /// table. Any other value throws.
        /// </summary>
        public static KotlinRef<Av2foundationHorizontalAlignment__Internal> ToNative(this HorizontalAlignment type)
        {
            switch (type)
            {
                case HorizontalAlignment.Left: return Lib.instance.kotlin.root.com.dordetor.av2foundation.horizontalAlignment.left.Get().Wrap();
                case HorizontalAlignment.Center: return Lib.instance.kotlin.root.com.dordetor.av2foundation.horizontalAlignment.center.Get().Wrap();
                case HorizontalAlignment.Right: return Lib.instance.kotlin.root.com.dordetor.av2foundation.horizontalAlignment.right.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// A zero handle returns null. Any other handle is resolved by ToManaged.
        /// </summary>
        public static HorizontalAlignment? ToManagedNullable(this Av2foundationHorizontalAlignment__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Takes ownership of the handle and releases it in finally, skipping the release when the
        /// handle is zero.
        /// </summary>
        public static HorizontalAlignment? ToManagedNullableAndDispose(this Av2foundationHorizontalAlignment__Internal type) {
            try {
                return type.ToManagedNullable();
            }
            finally {
                if (type.pinned != IntPtr.Zero){
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        
        /// <summary>
        /// Fetches the three horizontalAlignment entries and returns the managed value whose entry
        /// handle equals the incoming one.
        /// </summary>
        public static HorizontalAlignment ToManaged(this Av2foundationHorizontalAlignment__Internal type)
        {
            // A zero handle throws here rather than mapping to a value.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationHorizontalAlignment__Internal was null");
            var vtable = Lib.instance.kotlin.root.com.dordetor.av2foundation.horizontalAlignment;
            // The wrappers for all three entries are disposed when the block exits, including on
            // the final throw.
            using(var vtableInstance_0 = vtable.left.Get().Wrap())
            using(var vtableInstance_1 = vtable.center.Get().Wrap())
            using(var vtableInstance_2 = vtable.right.Get().Wrap())
            {
                // The checks run in the order left, center, right. For example, a handle equal to
                // the center entry's Pinned returns Center at the second check.
                if (type.pinned == vtableInstance_0.Pinned) return HorizontalAlignment.Left;
                if (type.pinned == vtableInstance_1.Pinned) return HorizontalAlignment.Center;
                if (type.pinned == vtableInstance_2.Pinned) return HorizontalAlignment.Right;
                // A non-zero handle equal to none of the three entries throws.
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Releases the handle in finally whether ToManaged returned or threw.
        /// </summary>
        public static HorizontalAlignment ToManagedAndDispose(this Av2foundationHorizontalAlignment__Internal type) {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Null becomes a default-constructed internal value. A non-null value goes to the switch
        /// overload.
        /// </summary>
        public static KotlinRef<Av2foundationIxnorenLinkType__Internal> ToNative(this IxnorenLinkType? type)
        {
            if (type == null) return new Av2foundationIxnorenLinkType__Internal().Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Eleven cases, each fetching one entry from the native ixnorenLinkType table. The managed
        /// names map to the entries with underscores, e.g. AccSheetHistory to acc_Sheet_History.
        /// Unlisted values throw.
        /// </summary>
        public static KotlinRef<Av2foundationIxnorenLinkType__Internal> ToNative(this IxnorenLinkType type)
        {
            switch (type)
            {
                case IxnorenLinkType.AccSheet: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.acc_Sheet.Get().Wrap();
                case IxnorenLinkType.AccDocument: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.acc_Document.Get().Wrap();
                case IxnorenLinkType.AccSheetHistory: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.acc_Sheet_History.Get().Wrap();
                case IxnorenLinkType.Document: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.document.Get().Wrap();
                case IxnorenLinkType.Issue: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.issue.Get().Wrap();
                case IxnorenLinkType.Sheet: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.sheet.Get().Wrap();
                case IxnorenLinkType.Rfi: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.rfi.Get().Wrap();
                case IxnorenLinkType.Photo: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.photo.Get().Wrap();
                case IxnorenLinkType.ProgressTracking: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.progress_Tracking.Get().Wrap();
                case IxnorenLinkType.Form: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.form.Get().Wrap();
                case IxnorenLinkType.Submittal: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType.submittal.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// A zero handle returns null. Any other handle goes through the eleven-way lookup in
        /// ToManaged.
        /// </summary>
        public static IxnorenLinkType? ToManagedNullable(this Av2foundationIxnorenLinkType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Takes ownership of the handle and releases it in finally unless it is zero.
        /// </summary>
        public static IxnorenLinkType? ToManagedNullableAndDispose(this Av2foundationIxnorenLinkType__Internal type) {
            try {
                return type.ToManagedNullable();
            }
            finally {
                if (type.pinned != IntPtr.Zero){
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        
        /// <summary>
        /// Reverse lookup over all eleven ixnorenLinkType entries. Each entry is fetched and
        /// wrapped before any comparison.
        /// </summary>
        public static IxnorenLinkType ToManaged(this Av2foundationIxnorenLinkType__Internal type)
        {
            // A zero handle throws ArgumentNullException. Use ToManagedNullable to get null
            // instead.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationIxnorenLinkType__Internal was null");
            var vtable = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLinkType;
            // The eleven wrappers are disposed together when the block exits, so each lookup
            // fetches and releases every entry once.
            using(var vtableInstance_0 = vtable.acc_Sheet.Get().Wrap())
            using(var vtableInstance_1 = vtable.acc_Document.Get().Wrap())
            using(var vtableInstance_2 = vtable.acc_Sheet_History.Get().Wrap())
            using(var vtableInstance_3 = vtable.document.Get().Wrap())
            using(var vtableInstance_4 = vtable.issue.Get().Wrap())
            using(var vtableInstance_5 = vtable.sheet.Get().Wrap())
            using(var vtableInstance_6 = vtable.rfi.Get().Wrap())
            using(var vtableInstance_7 = vtable.photo.Get().Wrap())
            using(var vtableInstance_8 = vtable.progress_Tracking.Get().Wrap())
            using(var vtableInstance_9 = vtable.form.Get().Wrap())
            using(var vtableInstance_10 = vtable.submittal.Get().Wrap())
            {
                // Checks follow the same order as the ToNative switch. For example, a handle equal
                // to the form entry's Pinned fails nine checks and returns Form at the tenth.
                if (type.pinned == vtableInstance_0.Pinned) return IxnorenLinkType.AccSheet;
                if (type.pinned == vtableInstance_1.Pinned) return IxnorenLinkType.AccDocument;
                if (type.pinned == vtableInstance_2.Pinned) return IxnorenLinkType.AccSheetHistory;
                if (type.pinned == vtableInstance_3.Pinned) return IxnorenLinkType.Document;
                if (type.pinned == vtableInstance_4.Pinned) return IxnorenLinkType.Issue;
                if (type.pinned == vtableInstance_5.Pinned) return IxnorenLinkType.Sheet;
                if (type.pinned == vtableInstance_6.Pinned) return IxnorenLinkType.Rfi;
                if (type.pinned == vtableInstance_7.Pinned) return IxnorenLinkType.Photo;
                if (type.pinned == vtableInstance_8.Pinned) return IxnorenLinkType.ProgressTracking;
                if (type.pinned == vtableInstance_9.Pinned) return IxnorenLinkType.Form;
                if (type.pinned == vtableInstance_10.Pinned) return IxnorenLinkType.Submittal;
                // A non-zero handle equal to none of the eleven entries throws.
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Releases the handle in finally after ToManaged, whether it returned or threw.
        /// </summary>
        public static IxnorenLinkType ToManagedAndDispose(this Av2foundationIxnorenLinkType__Internal type) {
            try {
                return type.ToManaged();
            }
            finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Null becomes a default-constructed internal value. A non-null value goes to the 22-case
        /// switch overload.
        /// </summary>
        public static KotlinRef<Av2foundationIxnorenType__Internal> ToNative(this IxnorenType? type)
        {
            if (type == null) return new Av2foundationIxnorenType__Internal().Wrap();
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Each of the 22 cases fetches the same-named entry from the native ixnorenType table.
        /// Unknown is an ordinary case mapped to the table's unknown entry, not a fallback: values
        /// outside the listed cases still reach default and throw.
        /// </summary>
        public static KotlinRef<Av2foundationIxnorenType__Internal> ToNative(this IxnorenType type)
        {
            switch (type)
            {
                case IxnorenType.Arrow: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.arrow.Get().Wrap();
                case IxnorenType.BoxArrowText: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.box_Arrow_Text.Get().Wrap();
                case IxnorenType.Cloud: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.cloud.Get().Wrap();
                case IxnorenType.Ellipse: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.ellipse.Get().Wrap();
                case IxnorenType.Highlighter: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.highlighter.Get().Wrap();
                case IxnorenType.Image: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.image.Get().Wrap();
                case IxnorenType.Line: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.line.Get().Wrap();
                case IxnorenType.Pen: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.pen.Get().Wrap();
                case IxnorenType.PhotoStamp: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.photo_Stamp.Get().Wrap();
                case IxnorenType.Polygon: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.polygon.Get().Wrap();
                case IxnorenType.Polyline: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.polyline.Get().Wrap();
                case IxnorenType.Rect: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.rect.Get().Wrap();
                case IxnorenType.ReviewStamp: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.review_Stamp.Get().Wrap();
                case IxnorenType.Stamp: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.stamp.Get().Wrap();
                case IxnorenType.Text: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.text.Get().Wrap();
                case IxnorenType.Unknown: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.unknown.Get().Wrap();
                case IxnorenType.X: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.x.Get().Wrap();
                case IxnorenType.Calibration: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.calibration.Get().Wrap();
                case IxnorenType.LineMeasure: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.line_Measure.Get().Wrap();
                case IxnorenType.RectMeasure: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.rect_Measure.Get().Wrap();
                case IxnorenType.FreeformLineMeasure: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.freeform_Line_Measure.Get().Wrap();
                case IxnorenType.Svg: return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.svg.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// A zero handle returns null. Any other handle is handed to the ToManaged conversion for
        /// Av2foundationIxnorenType__Internal.
        /// </summary>
        public static IxnorenType? ToManagedNullable(this Av2foundationIxnorenType__Internal type)
        {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }
        
        /// <summary>
        /// Takes ownership of the handle and releases it in finally after conversion, whether it
        /// returned or threw.
        /// </summary>
        public static IxnorenType? ToManagedNullableAndDispose(this Av2foundationIxnorenType__Internal type) {
            try {
                return type.ToManagedNullable();
            }
            finally {
                // The release is skipped for a zero handle, which carries nothing to dispose.
                if (type.pinned != IntPtr.Zero){
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
    }
}
