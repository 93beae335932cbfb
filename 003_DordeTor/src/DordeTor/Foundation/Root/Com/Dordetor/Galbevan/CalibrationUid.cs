/*
 * Wraps a native calibration identifier object for C# callers through the single reference in
 * pointer. The public constructors first build the native object with BuildNative, then pass it to
 * the internal constructor, which wraps it and prepares the lazily read uid string. The cast
 * helpers check another wrapper's native type and, when it matches, go through FromPinned to make
 * a fresh reference. Members that touch the native object throw ObjectDisposedException once the
 * wrapper is disposed.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class CalibrationUid : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.CalibrationUid__Internal> pointer;
        /// <summary>
        /// Caches the uid string fetched from the native side on first read, so later reads make no
        /// native call.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;
        internal override System.IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public string UidString {
            get {
                return lazyUidString.Value;
            }
        }
        
        /// <summary>
        /// Every construction path ends here. The lazy getter captures item and model, so it reads
        /// from the original native handle rather than through pointer.
        /// </summary>
        internal CalibrationUid(CodeGen.CalibrationUid__Internal item) {
            pointer = CodeGen.PinnedExtensions.Wrap(item);
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid;
            lazyUidString = new System.Lazy<string>(() => {
                // Lazy caches its result, so this check guards only the first read; a string read
                // before disposal is still returned afterwards.
                if (isDisposed) {
                    throw new System.ObjectDisposedException("CalibrationUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// A disposed wrapper falls back to base.ToString with a prefix, because KotlinToString
        /// would throw.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// returns null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.Type());
        }
        
        public static CalibrationUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return CalibrationUid.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Null maps to null. A non-null wrapper of another native type throws
        /// InvalidCastException, where TryCastFrom would return null.
        /// </summary>
        public static CalibrationUid CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibrationUid");
            }
            return result;
        }
        
        internal static CalibrationUid FromStableRef(System.IntPtr stableRef) {
            return new CalibrationUid(new CodeGen.CalibrationUid__Internal(){pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// Returns null for a null source or a zero pinned pointer. Otherwise the new wrapper holds
        /// a fresh reference from CreateNewRef, and the two wrappers are disposed separately.
        /// </summary>
        internal static CalibrationUid FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new CalibrationUid(new CodeGen.CalibrationUid__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }
        
        public CalibrationUid CreateNewRef() {
            return CalibrationUid.FromPinned(this);
        }
        
        private static CodeGen.CalibrationUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.CalibrationUid();
        }
        
        /// <summary>
        /// BuildNative runs before the chained constructor, so the native object exists before it
        /// is wrapped.
        /// </summary>
        public CalibrationUid() : this(BuildNative()) {
        }
        
        private static CodeGen.CalibrationUid__Internal BuildNative(string calibrationUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.CalibrationUid_(calibrationUid);
        }
        
        public CalibrationUid(string calibrationUid) : this(BuildNative(calibrationUid)) {
        }
        
        /// <summary>
        /// Builds a new native object from this one and the given uid string, then wraps it in a
        /// separate wrapper with its own disposal.
        /// </summary>
        public CalibrationUid Copy(
            string calibrationUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CalibrationUid", "Accessing disposed object");
            }

            return new CalibrationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.Copy(this.pointer.Ref, calibrationUid));
        }
        
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CalibrationUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CalibrationUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        /// ToString calls this only while the wrapper is not disposed.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CalibrationUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.calibrationUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
