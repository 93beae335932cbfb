/*
 * Wraps one native Kotlin task root cause object, made of a uid, a name, a category uid and a
 * status, behind a disposable C# class. The constructor stores the native handle and sets up lazy
 * readers, which fetch each field from the native model on first access. The two uid fields become
 * wrappers that this object then owns, and OnDispose releases them together with the main handle.
 * Static helpers wrap stable references or pinned wrappers and perform checked casts. Equality,
 * hashing and text go to the Kotlin side after a disposed check.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task {
    using global::System;
    using global::System.Reactive;
    using global::System.Collections.Generic;
    using global::CodeGen;

    public class TaskRootCauseModel : CodeGen.KotlinWrapper
    {

        /// <summary>
        /// Native handle for this model; it is released in OnDispose, and Copy, equality, hashing
        /// and text pass its Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsTaskTaskRootCauseModel__Internal> pointer;

        /// <summary>
        /// Values are cached after the first read, and the disposed check inside each factory runs
        /// only on that first read.
        /// </summary>
        private readonly Lazy<TaskRootCauseCategoryUid> lazyCategoryUid;
        private readonly Lazy<string> lazyName;
        private readonly Lazy<DordeTor.Foundation.Models.TaskRootCauseStatus> lazyStatus;
        private readonly Lazy<TaskRootCauseUid> lazyUid;


        public TaskRootCauseCategoryUid CategoryUid { get => lazyCategoryUid.Value; }
        public string Name { get => lazyName.Value; }
        public DordeTor.Foundation.Models.TaskRootCauseStatus Status { get => lazyStatus.Value; }
        public TaskRootCauseUid Uid { get => lazyUid.Value; }
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        internal TaskRootCauseModel(ModelsTaskTaskRootCauseModel__Internal item)
        {
            pointer = item.Wrap();
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel;
            lazyCategoryUid = new Lazy<TaskRootCauseCategoryUid>(() => {
                if (isDisposed)
                    throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
                var _result = model.Get_CategoryUid(item);
                // Each first read wraps the returned native uid in a new wrapper; OnDispose
                // releases that wrapper only if it was created.
                return new TaskRootCauseCategoryUid(_result);
            }
            );
            lazyName = new Lazy<string>(() => {
                if (isDisposed)
                    throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
                var _result = model.Get_Name(item);
                // The native string is converted to managed text and released, so the cached Name
                // holds no native resource.
                return _result.UnwrapStringAndDispose();
            }
            );
            lazyStatus = new Lazy<DordeTor.Foundation.Models.TaskRootCauseStatus>(() => {
                if (isDisposed)
                    throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
                var _result = model.Get_Status(item);
                // The native enum handle is converted to the managed status and released in one
                // call.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(_result); }
            );
            lazyUid = new Lazy<TaskRootCauseUid>(() => {
                if (isDisposed)
                    throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
                var _result = model.Get_Uid(item);
                return new TaskRootCauseUid(_result);
            }
            );
        }

        protected override void OnDispose()
        {
            // Releases the main handle first, then any uid wrappers the lazy reads built.
            pointer?.Dispose();
            
            
            // Checking IsValueCreated stops Value from running the factory during disposal, which
            // would make a native call and then throw once the object is already disposed.
            if(lazyCategoryUid.IsValueCreated)
                lazyCategoryUid.Value?.Dispose();
            if(lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // Avoids KotlinToString on a disposed object, because that method throws.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            else
                return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable; TryCastFrom then passes it to FromPinned, which
            // returns null.
            return (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel.Type()));
        }
        public static TaskRootCauseModel? TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);

            return null;
        }
        public static TaskRootCauseModel? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            // TryCastFrom returns null only for a wrapper of another Kotlin type here, because
            // null input was already handled, so that case becomes an InvalidCastException.
            if (result == null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to TaskRootCauseModel");
            return result;
        }
        
        internal static TaskRootCauseModel? FromStableRef(nint stableRef)
        {
            // Wraps the pinned handle of the object found from the stable reference directly,
            // without taking a new reference.
            return new TaskRootCauseModel(new ModelsTaskTaskRootCauseModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static TaskRootCauseModel? FromPinned(IKotlinPinned? kotlinPinned)
        {
            // A null source or a zero handle returns null; otherwise a fresh reference is taken so
            // this wrapper and the source each release their own.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new TaskRootCauseModel(new ModelsTaskTaskRootCauseModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public TaskRootCauseModel? CreateNewRef()
        {
            return FromPinned(this);
        }

        static ModelsTaskTaskRootCauseModel__Internal BuildNative (TaskRootCauseUid uid, string name, TaskRootCauseCategoryUid categoryUid, DordeTor.Foundation.Models.TaskRootCauseStatus status)
        {
            // Only the status needs a temporary native form, disposed when BuildNative returns;
            // the uids pass their existing handles, and the name is passed as a managed string.
            using var _status = DordeTor.Foundation.Models.EnumConverters.ToNative(status); 
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel.TaskRootCauseModel(uid.pointer.Ref, name, categoryUid.pointer.Ref, _status.Ref);
        }

        /// <summary>
        /// The caller keeps ownership of uid and categoryUid, because only their handles are passed
        /// to the native constructor.
        /// </summary>
        public TaskRootCauseModel(TaskRootCauseUid uid, string name, TaskRootCauseCategoryUid categoryUid, DordeTor.Foundation.Models.TaskRootCauseStatus status)
            : this(BuildNative(uid, name, categoryUid, status))
        {
        }

        /// <summary>
        /// All four fields must be given; the result is a new wrapper that the caller must dispose
        /// separately from this one.
        /// </summary>
        public TaskRootCauseModel Copy (TaskRootCauseUid uid, string name, TaskRootCauseCategoryUid categoryUid, DordeTor.Foundation.Models.TaskRootCauseStatus status)
        {
            if (isDisposed)
                throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
            using var _status = DordeTor.Foundation.Models.EnumConverters.ToNative(status); 
            return new TaskRootCauseModel(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel.Copy(pointer.Ref, uid.pointer.Ref, name, categoryUid.pointer.Ref, _status.Ref));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
            // Compares on the Kotlin side against a raw native value rather than another wrapper.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("TaskRootCauseModel", "Accessing disposed object");
            var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseModel.KotlinToString(pointer.Ref);
            // The returned native string is unwrapped and released before it is returned.
            return _result.UnwrapStringAndDispose();
        }
    }
}
