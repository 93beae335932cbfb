/*
 * Holds a native oxygen identifier through a reference handle and mirrors its value, equality,
 * hash and text to C#. A new one comes from the parameterless constructor, whose value is decided
 * natively, or from a string. UidString is read from native code once and kept, while Copy,
 * KotlinEquals, KotlinHashCode and KotlinToString call native code each time and refuse to run
 * after disposal. Wrappers over an existing native object come from FromPinned, FromStableRef or
 * the cast helpers.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using CodeGen;

    public class OxygenUid : KotlinWrapper {
        internal readonly KotlinRef<CodeGen.OxygenUid__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// The first access of UidString runs the factory: it throws ObjectDisposedException if
        /// already disposed, else it converts the native string and releases its native holder
        /// through UnwrapStringAndDispose.
        /// </summary>
        private readonly Lazy<string> lazyUidString;

        public string UidString => lazyUidString.Value;

        internal OxygenUid(CodeGen.OxygenUid__Internal item) {
            this.pointer = item.Wrap();
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid;
            lazyUidString = new Lazy<string>(() =>
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("OxygenUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// The disposal check must come first, because KotlinToString would otherwise throw
        /// ObjectDisposedException from inside ToString.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return KotlinToString();
            }
        }
        /// <summary>
        /// A null argument counts as castable; every other argument is checked against the native
        /// OxygenUid type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.Type());
        }
        public static OxygenUid TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? OxygenUid.FromPinned(other) : null;
        }
        /// <summary>
        /// A null input returns null, and a wrapper that fails the native type check throws
        /// InvalidCastException, so a null result here always means the input was null.
        /// </summary>
        public static OxygenUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to OxygenUid");
            }

            return result;
        }

        /// <summary>
        /// Uses the resolved object's pinned handle directly instead of taking a fresh reference.
        /// </summary>
        internal static OxygenUid FromStableRef(IntPtr stableRef) {
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(new global::CodeGen.OxygenUid__Internal(){pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// Gives null for a null source or a zero handle. Otherwise it takes a fresh handle from
        /// the source's CreateNewRef, so the result does not share the source's handle.
        /// </summary>
        internal static OxygenUid FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero) {
                return null;
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(new global::CodeGen.OxygenUid__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }

        public OxygenUid CreateNewRef() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid.FromPinned(this);
        }

        private static CodeGen.OxygenUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.OxygenUid();
        }
        /// <summary>
        /// The native parameterless constructor chooses the identifier's value.
        /// </summary>
        public OxygenUid() : this(BuildNative()){}


        private static CodeGen.OxygenUid__Internal BuildNative(string oxygenUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.OxygenUid_(oxygenUid);
        }
        public OxygenUid(string oxygenUid) : this(BuildNative(oxygenUid)){}

        /// <summary>
        /// Hands this identifier's native ref and the given string to the native copy and returns
        /// the result as a new OxygenUid wrapper.
        /// </summary>
        public OxygenUid Copy(string oxygenUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("OxygenUid", "Accessing disposed object");
            }
            global::CodeGen.OxygenUid__Internal __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.Copy(pointer.Ref, oxygenUid);
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid(__result);
        }

        /// <summary>
        /// The other value must already be a native struct; the equality test runs on the native
        /// side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("OxygenUid", "Accessing disposed object");
            }
            bool __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.KotlinEquals(pointer.Ref, other);
            }
            return __result;
        }

        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("OxygenUid", "Accessing disposed object");
            }
            int __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.KotlinHashCode(pointer.Ref);
            }
            return __result;
        }

        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("OxygenUid", "Accessing disposed object");
            }
            string __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.oxygenUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            }
            return __result;
        }



    }
}
