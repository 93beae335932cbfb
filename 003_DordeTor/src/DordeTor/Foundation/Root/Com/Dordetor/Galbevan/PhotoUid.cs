/*
 * Carries a native photo identifier behind a reference handle. A new value is built either without
 * arguments, left to the native constructor, or from a string. UidString is fetched from native
 * code once, on first read, and cached. Copy, KotlinEquals, KotlinHashCode and KotlinToString go
 * to native code on every call and throw ObjectDisposedException after disposal, which ToString
 * sidesteps by testing isDisposed first. Extra wrappers over the same native object come from
 * CreateNewRef, FromPinned, FromStableRef and the cast helpers.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using CodeGen;

    public class PhotoUid : KotlinWrapper {
        internal readonly KotlinRef<CodeGen.PhotoUid__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Runs on the first UidString read and caches the text. UnwrapStringAndDispose frees the
        /// native string holder, and a first read after disposal throws ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazyUidString;

        public string UidString => lazyUidString.Value;

        internal PhotoUid(CodeGen.PhotoUid__Internal item) {
            this.pointer = item.Wrap();
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid;
            lazyUidString = new Lazy<string>(() =>
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("PhotoUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Tests disposal before calling KotlinToString, which throws once disposed; a disposed
        /// wrapper falls back to the prefixed base text.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return KotlinToString();
            }
        }
        /// <summary>
        /// Reports null as castable, so a null input flows through TryCastFrom to FromPinned and
        /// comes back as null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.Type());
        }
        public static PhotoUid TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? PhotoUid.FromPinned(other) : null;
        }
        /// <summary>
        /// A non-null wrapper whose native type is not PhotoUid throws InvalidCastException; a null
        /// input returns null.
        /// </summary>
        public static PhotoUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PhotoUid");
            }

            return result;
        }

        /// <summary>
        /// Wraps the native object found through the stable reference, using its pinned handle
        /// directly.
        /// </summary>
        internal static PhotoUid FromStableRef(IntPtr stableRef) {
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid(new global::CodeGen.PhotoUid__Internal(){pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// Null or a zero handle returns null; otherwise the new wrapper is built on a separate
        /// handle from the source's CreateNewRef.
        /// </summary>
        internal static PhotoUid FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero) {
                return null;
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid(new global::CodeGen.PhotoUid__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }

        public PhotoUid CreateNewRef() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid.FromPinned(this);
        }

        private static CodeGen.PhotoUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.PhotoUid();
        }
        /// <summary>
        /// No argument is passed, so the identifier's value comes from the native constructor.
        /// </summary>
        public PhotoUid() : this(BuildNative()){}


        private static CodeGen.PhotoUid__Internal BuildNative(string photoUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.PhotoUid_(photoUid);
        }
        public PhotoUid(string photoUid) : this(BuildNative(photoUid)){}

        /// <summary>
        /// Sends this identifier's native ref and the given string to the native copy and wraps the
        /// returned struct as a new PhotoUid.
        /// </summary>
        public PhotoUid Copy(string photoUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("PhotoUid", "Accessing disposed object");
            }
            global::CodeGen.PhotoUid__Internal __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.Copy(pointer.Ref, photoUid);
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.PhotoUid(__result);
        }

        /// <summary>
        /// The argument is the native form of the other object, and the equality test runs
        /// natively.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("PhotoUid", "Accessing disposed object");
            }
            bool __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.KotlinEquals(pointer.Ref, other);
            }
            return __result;
        }

        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("PhotoUid", "Accessing disposed object");
            }
            int __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.KotlinHashCode(pointer.Ref);
            }
            return __result;
        }

        /// <summary>
        /// The native string is converted and its native holder released by UnwrapStringAndDispose
        /// before returning.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("PhotoUid", "Accessing disposed object");
            }
            string __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.photoUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            }
            return __result;
        }



    }
}
