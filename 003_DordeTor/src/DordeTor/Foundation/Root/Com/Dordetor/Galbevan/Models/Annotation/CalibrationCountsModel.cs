/*
 * Wraps a native record that holds two integer counts, so managed code can read, copy, compare,
 * hash and print it. Instances come from a native handle or from two ints passed to the native
 * constructor. Each count is fetched on its first read and then cached. Copy, KotlinEquals,
 * KotlinHashCode and KotlinToString forward to native functions on the same handle, and ToString
 * uses KotlinToString while the object is alive.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation {
    public  class CalibrationCountsModel: CodeGen.KotlinWrapper {
        internal  new readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationCalibrationCountsModel__Internal> pointer;
        internal   override System.IntPtr GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// The counts are cached on first read. The ints cross the boundary directly, so no native
        /// value needs releasing, and OnDispose frees only the handle.
        /// </summary>
        private readonly Lazy<int /* Int */> lazyPersonalCount;
        private readonly Lazy<int /* Int */> lazyPublishedCount;
        internal CalibrationCountsModel(CodeGen.ModelsAnnotationCalibrationCountsModel__Internal item): base() {
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsAnnotationCalibrationCountsModel__Internal>(item);

            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel;

            lazyPersonalCount = new Lazy<int /* Int */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(CalibrationCountsModel), "Accessing disposed object");
                // The disposal check runs only on the first read, so a count read before Dispose
                // stays readable afterwards.
                return model.Get_PersonalCount(item);
            });

            lazyPublishedCount = new Lazy<int /* Int */>(() => {
                if(this.isDisposed) throw new System.ObjectDisposedException(nameof(CalibrationCountsModel), "Accessing disposed object");
                return model.Get_PublishedCount(item);
            });

        }

        public /* add: val */ int /* props-field: Int */ PersonalCount => this.lazyPersonalCount.Value;

        public /* add: val */ int /* props-field: Int */ PublishedCount => this.lazyPublishedCount.Value;

        #region Dispose pattern
        
        /// <summary>
        /// Only the handle is released, because the cached counts are plain ints.
        /// </summary>
        protected   override void OnDispose() {
            this.pointer?.Dispose();
            
            
        }
        
        public  override string ToString() {
            if(this.isDisposed) return "[Disposed!] "+base.ToString();
            
            // The disposal check comes first because KotlinToString throws ObjectDisposedException
            // on a disposed object.
            return this.KotlinToString();
        }
        
        #endregion
        
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null. A non-null wrapper is
        /// checked against this record's native type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel.Type());
        }
        
        public static new CalibrationCountsModel? /* */ TryCastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            return IsCastableFrom(other) ? CalibrationCountsModel.FromPinned(other) : null;
        }
        
        /// <summary>
        /// Null stays null, and a wrapper of another native type throws InvalidCastException.
        /// </summary>
        public static new CalibrationCountsModel? /* */ CastFrom(CodeGen.KotlinWrapper? /* Any? */ other) {
            if (other == null) return default(CalibrationCountsModel?);
            var result = CalibrationCountsModel.TryCastFrom(other);
            return result ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CalibrationCountsModel)}");
        }
        /// <summary>
        /// Wraps the live object behind a stable reference without taking a new reference.
        /// </summary>
        internal static CalibrationCountsModel FromStableRef(System.IntPtr stableRef) {
            return new CalibrationCountsModel(new CodeGen.ModelsAnnotationCalibrationCountsModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>
        /// A null source or a zero pointer gives null. Otherwise a fresh reference is taken for the
        /// new wrapper.
        /// </summary>
        internal static CalibrationCountsModel? /* ModelsAnnotation.CalibrationCountsModel? */ FromPinned(CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new CalibrationCountsModel(new CodeGen.ModelsAnnotationCalibrationCountsModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)});
        }

        public CalibrationCountsModel? /* ModelsAnnotation.CalibrationCountsModel? */ CreateNewRef() {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Both counts go to the native constructor as plain ints, with no range check on this
        /// side.
        /// </summary>
        private static CodeGen.ModelsAnnotationCalibrationCountsModel__Internal BuildNative(int /* Int */ personalCount, int /* Int */ publishedCount) { 
        return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel.CalibrationCountsModel(personalCount, publishedCount);
        }
        public CalibrationCountsModel(int /* Int */ personalCount, int /* Int */ publishedCount): this(BuildNative(personalCount, publishedCount)) { }
        /// <summary>
        /// Builds a native copy with the given counts and wraps the returned handle in a new
        /// wrapper. That wrapper is never null here and must be disposed separately from this one.
        /// </summary>
        public CalibrationCountsModel? /* ModelsAnnotation.CalibrationCountsModel? */ Copy(int /* Int */ personalCount, int /* Int */ publishedCount) { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(CalibrationCountsModel), "Accessing disposed object");
            return new CalibrationCountsModel((CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel.Copy(this.pointer.Ref, personalCount, publishedCount)));
        }
        /// <summary>
        /// Takes a raw native value rather than a wrapper, so callers must pass the other object's
        /// native form. The comparison itself runs on the native side.
        /// </summary>
        internal bool /* Boolean */ KotlinEquals(CodeGen.KotlinAny__Internal /* Any? */ other) { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(CalibrationCountsModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel.KotlinEquals(this.pointer.Ref, other);
        }
        /// <summary>
        /// The hash is fetched from the native object on each call and is not cached.
        /// </summary>
        public int /* Int */ KotlinHashCode() { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(CalibrationCountsModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel.KotlinHashCode(this.pointer.Ref);
        }
        /// <summary>
        /// The native string is converted and released in one call.
        /// </summary>
        public string /* String */ KotlinToString() { if(this.isDisposed) throw new System.ObjectDisposedException(nameof(CalibrationCountsModel), "Accessing disposed object");
            return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.calibrationCountsModel.KotlinToString(this.pointer.Ref));
        }
    }
}
