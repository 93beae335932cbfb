/*
 * Gives .NET code access to a Kotlin identifier object: it can construct one, copy it with a new
 * string, compare and hash it, print it and read its uid string. A single KotlinRef in pointer is
 * passed as pointer.Ref to the taskRootCauseCategoryUid model on Lib.instance and released in
 * OnDispose. Handles from other wrappers or from stable references become new instances through
 * FromPinned, FromStableRef and the cast helpers, all of which build an internal value for the
 * internal constructor. Kotlin-backed members throw ObjectDisposedException once disposed, and
 * ToString switches to a marked .NET string instead.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using global::CodeGen;

    public class TaskRootCauseCategoryUid : KotlinWrapper {
        /// <summary>
        /// The wrapper's own Kotlin reference, reported by GetPinned and released by OnDispose.
        /// </summary>
        internal readonly KotlinRef<global::CodeGen.TaskRootCauseCategoryUid__Internal> pointer;
        /// <summary>
        /// Holds the uid string after the first read. Under System.Lazy's default mode, a disposal
        /// exception from that first read is cached and rethrown, just as a value would be.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;

        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }

        public string UidString {
            get {
                return this.lazyUidString.Value;
            }
        }

        /// <summary>
        /// Wrapping item sets pointer; the factory captures item and the model and queries Kotlin
        /// only on the first UidString read.
        /// </summary>
        internal TaskRootCauseCategoryUid(global::CodeGen.TaskRootCauseCategoryUid__Internal item) {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid;
            this.lazyUidString = new System.Lazy<string>(() => {
                // The disposal state is checked at first read, so a wrapper disposed earlier
                // cannot fetch its uid.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(TaskRootCauseCategoryUid), "Accessing disposed object");
                }
                // One call both converts the returned Kotlin string handle and disposes it.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // The null-conditional makes disposal a no-op if pointer is null.
            this.pointer?.Dispose();
        }

        public override string ToString() {
            // Avoids KotlinToString, which throws for disposed wrappers, by returning the marked
            // base text.
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // True for null; for other wrappers, Kotlin checks whether the object behind the
            // pinned handle is an instance of this type.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.Type());
        }

        public static TaskRootCauseCategoryUid TryCastFrom(KotlinWrapper other) {
            // Trace: null makes IsCastableFrom true, FromPinned(null) returns null, and so null
            // comes back; a zero handle also gives null.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static TaskRootCauseCategoryUid CastFrom(KotlinWrapper other) {
            // Null is mapped straight to null here.
            if (other == null) { return null; }
            var value = TryCastFrom(other);
            // Example: a wrapper of another Kotlin type fails IsInstance and leaves value null, so
            // the exception names that wrapper's .NET type; a zero handle leads here as well.
            if (value == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(TaskRootCauseCategoryUid)}");
            }
            return value;
        }

        internal static TaskRootCauseCategoryUid FromStableRef(nint stableRef) {
            var newInternal = new global::CodeGen.TaskRootCauseCategoryUid__Internal {
                // Wraps the pinned handle of the Kotlin object found for the stable reference.
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new TaskRootCauseCategoryUid(newInternal);
        }

        internal static TaskRootCauseCategoryUid FromPinned(IKotlinPinned kotlinPinned) {
            // No wrapper is built for a null source or a zero handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            var newInternal = new global::CodeGen.TaskRootCauseCategoryUid__Internal {
                // The source supplies a new reference instead of its own pinned handle.
                pinned = kotlinPinned.CreateNewRef()
            };
            return new TaskRootCauseCategoryUid(newInternal);
        }

        public TaskRootCauseCategoryUid CreateNewRef() {
            // Uses FromPinned on itself, so the result is null when its own handle is zero.
            return FromPinned(this);
        }
 
        private static global::CodeGen.TaskRootCauseCategoryUid__Internal BuildNative() {
            // Kotlin's default constructor supplies the item for the no-argument public
            // constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.TaskRootCauseCategoryUid();
        }

        public TaskRootCauseCategoryUid() : this (BuildNative()) {
        }

        private static global::CodeGen.TaskRootCauseCategoryUid__Internal BuildNative(string taskRootCauseCategoryUid) {
            // TaskRootCauseCategoryUid_ is the variant that takes the uid string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.TaskRootCauseCategoryUid_(taskRootCauseCategoryUid);
        }

        public TaskRootCauseCategoryUid(string taskRootCauseCategoryUid) : this (BuildNative(taskRootCauseCategoryUid)) {
        }

        public TaskRootCauseCategoryUid Copy(string taskRootCauseCategoryUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("TaskRootCauseCategoryUid", "Accessing disposed object");
            }
            // Wraps the object that Kotlin's Copy builds from this reference and the new uid
            // string.
            return new TaskRootCauseCategoryUid(Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.Copy(pointer.Ref, taskRootCauseCategoryUid));
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("TaskRootCauseCategoryUid", "Accessing disposed object");
            }
            // Kotlin equality against a raw internal value, not .NET identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("TaskRootCauseCategoryUid", "Accessing disposed object");
            }
            // Kotlin-computed hash, paired with KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("TaskRootCauseCategoryUid", "Accessing disposed object");
            }
            // Used by ToString for live wrappers; the Kotlin string handle is disposed after it
            // has been converted.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.taskRootCauseCategoryUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
