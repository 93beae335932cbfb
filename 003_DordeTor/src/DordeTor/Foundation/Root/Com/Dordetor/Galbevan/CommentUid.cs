/*
 * Wraps a native comment identifier object, holding one reference in pointer and exposing its uid
 * string. A public constructor builds the native object first and then chains into the internal
 * constructor, which wraps it and sets up the lazy uid getter. The cast helpers check the native
 * type of another wrapper and create a fresh reference through FromPinned. Every native-touching
 * member throws ObjectDisposedException after disposal.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public class CommentUid : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.CommentUid__Internal> pointer;
        /// <summary>
        /// Fetched from the native side on first read of UidString and cached, so later reads make
        /// no native call.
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
        /// All construction paths end here. The lazy getter captures item and model, reading
        /// through the original handle rather than pointer.
        /// </summary>
        internal CommentUid(CodeGen.CommentUid__Internal item) {
            pointer = CodeGen.PinnedExtensions.Wrap(item);
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid;
            lazyUidString = new System.Lazy<string>(() => {
                // Because Lazy caches, this guard applies only to the first read of UidString.
                if (isDisposed) {
                    throw new System.ObjectDisposedException("CommentUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }
        
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Avoids KotlinToString when disposed, since it would throw; a prefixed base.ToString is
        /// returned instead.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Null is castable by this rule, so TryCastFrom(null) returns null without a native call.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.Type());
        }
        
        public static CommentUid TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return CommentUid.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Null gives null, and a native type mismatch throws InvalidCastException.
        /// </summary>
        public static CommentUid CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to CommentUid");
            }
            return result;
        }
        
        internal static CommentUid FromStableRef(System.IntPtr stableRef) {
            return new CommentUid(new CodeGen.CommentUid__Internal(){pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// A null source or zero pinned pointer yields null. Otherwise the wrapper gets a fresh
        /// reference and is disposed separately from the source.
        /// </summary>
        internal static CommentUid FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new CommentUid(new CodeGen.CommentUid__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }
        
        public CommentUid CreateNewRef() {
            return CommentUid.FromPinned(this);
        }
        
        private static CodeGen.CommentUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.CommentUid();
        }
        
        /// <summary>
        /// The native object is created by BuildNative before the internal constructor wraps it.
        /// </summary>
        public CommentUid() : this(BuildNative()) {
        }
        
        private static CodeGen.CommentUid__Internal BuildNative(string commentUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.CommentUid_(commentUid);
        }
        
        public CommentUid(string commentUid) : this(BuildNative(commentUid)) {
        }
        
        /// <summary>
        /// Asks the native side for a copy of this object carrying the given uid string, and wraps
        /// it as a new, independently disposed wrapper.
        /// </summary>
        public CommentUid Copy(
            string commentUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CommentUid", "Accessing disposed object");
            }

            return new CommentUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.Copy(this.pointer.Ref, commentUid));
        }
        
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CommentUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CommentUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <summary>
        /// The result is unwrapped into a C# string; ToString uses it while the wrapper is not
        /// disposed.
        /// </summary>
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CommentUid", "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.commentUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
