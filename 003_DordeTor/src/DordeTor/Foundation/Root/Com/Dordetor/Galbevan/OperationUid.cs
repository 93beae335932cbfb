/*
 * Wraps a native operation identifier behind a reference handle, built either with no argument,
 * which leaves the value to the native side, or from a given string. The identifier text is
 * fetched from native code on the first read of UidString and then cached. Equality, hash code and
 * string form are each computed by a native call, and each of those throws ObjectDisposedException
 * once the wrapper is disposed. ToString avoids that throw by checking disposal first, and the
 * cast helpers and FromPinned create further wrappers over the same native object.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using CodeGen;

    public class OperationUid : KotlinWrapper {
        internal readonly KotlinRef<CodeGen.OperationUid__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Filled on the first read of UidString: UnwrapStringAndDispose converts the native string
        /// and releases its holder. If that first read comes after disposal, it throws
        /// ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazyUidString;

        public string UidString => lazyUidString.Value;

        internal OperationUid(CodeGen.OperationUid__Internal item) {
            this.pointer = item.Wrap();
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid;
            lazyUidString = new Lazy<string>(() =>
            {
                if (isDisposed) {
                    throw new ObjectDisposedException("OperationUid", "Accessing disposed object");
                }
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Checks isDisposed first because KotlinToString throws on a disposed wrapper. A live
        /// wrapper reports the native string form; a disposed one gives the "[Disposed!] "-prefixed
        /// base text.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return KotlinToString();
            }
        }
        /// <summary>
        /// Null passes as castable so that TryCastFrom and CastFrom both return null for it instead
        /// of asking the native runtime.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.Type());
        }
        public static OperationUid TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? OperationUid.FromPinned(other) : null;
        }
        /// <summary>
        /// Throws InvalidCastException only when a non-null wrapper fails the native type check.
        /// </summary>
        public static OperationUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to OperationUid");
            }

            return result;
        }

        /// <summary>
        /// Wraps, as it is, the pinned handle of the object found through the stable reference; no
        /// new reference is taken.
        /// </summary>
        internal static OperationUid FromStableRef(IntPtr stableRef) {
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid(new global::CodeGen.OperationUid__Internal(){pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        /// <summary>
        /// A null source or a zero handle yields null; otherwise the new wrapper gets its own
        /// handle from the source's CreateNewRef.
        /// </summary>
        internal static OperationUid FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero) {
                return null;
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid(new global::CodeGen.OperationUid__Internal(){pinned = kotlinPinned.CreateNewRef()});
        }

        public OperationUid CreateNewRef() {
            return global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid.FromPinned(this);
        }

        private static CodeGen.OperationUid__Internal BuildNative() {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.OperationUid();
        }
        /// <summary>
        /// Supplies no value; the native constructor decides what the identifier holds.
        /// </summary>
        public OperationUid() : this(BuildNative()){}


        private static CodeGen.OperationUid__Internal BuildNative(string operationUid) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.OperationUid_(operationUid);
        }
        public OperationUid(string operationUid) : this(BuildNative(operationUid)){}

        /// <summary>
        /// Passes this object's native ref and the new string to the native copy, then wraps the
        /// returned struct as a separate OperationUid.
        /// </summary>
        public OperationUid Copy(string operationUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("OperationUid", "Accessing disposed object");
            }
            global::CodeGen.OperationUid__Internal __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.Copy(pointer.Ref, operationUid);
            }
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid(__result);
        }

        /// <summary>
        /// Takes an argument that is already native, so callers must unwrap the other object first;
        /// the comparison itself runs on the native side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("OperationUid", "Accessing disposed object");
            }
            bool __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.KotlinEquals(pointer.Ref, other);
            }
            return __result;
        }

        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("OperationUid", "Accessing disposed object");
            }
            int __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.KotlinHashCode(pointer.Ref);
            }
            return __result;
        }

        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("OperationUid", "Accessing disposed object");
            }
            string __result;
            unsafe
            {
                __result = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.operationUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            }
            return __result;
        }



    }
}
