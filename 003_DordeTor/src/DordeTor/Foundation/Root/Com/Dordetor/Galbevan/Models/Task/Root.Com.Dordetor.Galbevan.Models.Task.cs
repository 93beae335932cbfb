/*
 * Wraps a native task root-cause category object, reached through Lib.instance, as a managed
 * object with Uid, Name and RootCauses. The public constructor builds the native object and passes
 * it to the internal constructor. That constructor keeps the handle in pointer and sets up lazy
 * getters, each reading one field from the native side on first access and then caching it.
 * OnDispose releases the handle and any child wrappers that were actually created. The static cast
 * helpers check the native runtime type before wrapping a fresh reference to the same object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task
{
    public class TaskRootCauseCategoryModel : KotlinWrapper
    {
        public TaskRootCauseCategoryModel(TaskRootCauseCategoryUid uid, string name, IList<TaskRootCauseModel> rootCauses) : this(BuildNative(uid, name, rootCauses))
        {
        }
        
        /// <summary>
        /// The managed list is turned into a native list that only lives for this call, with each
        /// element passed by its own pointer. The using disposes that temporary list after the
        /// native constructor has returned.
        /// </summary>
        private static ModelsTaskTaskRootCauseCategoryModel__Internal BuildNative(TaskRootCauseCategoryUid uid, string name, IList<TaskRootCauseModel> rootCauses)
        {
            using var rootCauses_ = rootCauses.ToKotlin(genericParam => (genericParam.pointer, false));
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel.TaskRootCauseCategoryModel(uid.pointer.Ref, name, rootCauses_.Ref);
        }

        /// <summary>
        /// Throws ObjectDisposedException once this wrapper is disposed. The result wraps a new
        /// native object with its own pointer, so it has to be disposed separately from this
        /// instance.
        /// </summary>
        public TaskRootCauseCategoryModel Copy(TaskRootCauseCategoryUid uid, string name, IList<TaskRootCauseModel> rootCauses)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
            using var rootCauses_ = rootCauses.ToKotlin(genericParam => (genericParam.pointer, false));
            return new TaskRootCauseCategoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel.Copy(pointer.Ref, uid.pointer.Ref, name, rootCauses_.Ref));
        }

        /// <summary>
        /// Equality is decided on the native side against any native object, not by comparing
        /// managed fields.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// The disposed check sits inside each lazy factory, so it only runs on the first read. A
        /// value cached before disposal is still returned afterwards without an exception.
        /// </summary>
        public string Name => lazyName.Value;
        private readonly Lazy<string> lazyName;
        public ImmutableList<TaskRootCauseModel> RootCauses => lazyRootCauses.Value;
        private readonly Lazy<ImmutableList<TaskRootCauseModel>> lazyRootCauses;
        public TaskRootCauseCategoryUid Uid => lazyUid.Value;
        private readonly Lazy<TaskRootCauseCategoryUid> lazyUid;
        
        internal readonly KotlinRef<ModelsTaskTaskRootCauseCategoryModel__Internal> pointer;
        internal override nint GetPinned() => this.pointer.Pinned;
        
        /// <summary>
        /// The lambdas capture item rather than pointer, so every getter reads from the same native
        /// handle that was wrapped here.
        /// </summary>
        internal TaskRootCauseCategoryModel(ModelsTaskTaskRootCauseCategoryModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel;
            this.lazyName = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            this.lazyRootCauses = new Lazy<ImmutableList<TaskRootCauseModel>>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
                // The native list wrapper is disposed once conversion ends. Each element gets its
                // own new reference, so the TaskRootCauseModel objects outlive the list.
                using var List = model.Get_RootCauses(item).Wrap<KotlinCollectionsList__Internal>();
                return List.ToList(x => new TaskRootCauseModel(new ModelsTaskTaskRootCauseModel__Internal { pinned = ((KotlinAny__Internal)x).CreateNewRef() }));
            }
            );
            this.lazyUid = new Lazy<TaskRootCauseCategoryUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(TaskRootCauseCategoryModel), "Accessing disposed object");
                return new TaskRootCauseCategoryUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Only lazy values already created are disposed, so disposal never triggers a native read.
        /// Name is a plain string and needs no release.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyRootCauses.IsValueCreated && this.lazyRootCauses.Value != null && this.lazyRootCauses.Value.Any()) foreach (var rootCause in this.lazyRootCauses.Value) rootCause.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }
        
        /// <summary>
        /// Returns a prefixed base description for a disposed object instead of throwing, as
        /// KotlinToString would.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable. That makes TryCastFrom(null) reach FromPinned(null)
        /// and return null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseCategoryModel.Type());
        }

        public static TaskRootCauseCategoryModel? TryCastFrom(KotlinWrapper? other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null in gives null out. A non-null object of another native type throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static TaskRootCauseCategoryModel? CastFrom(KotlinWrapper? other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(TaskRootCauseCategoryModel)}");
            return result;
        }
        
        internal static TaskRootCauseCategoryModel FromStableRef(IntPtr stableRef)
        {
            return new TaskRootCauseCategoryModel(new ModelsTaskTaskRootCauseCategoryModel__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        
        /// <summary>
        /// A null wrapper or a zero pinned handle yields null. Otherwise a new reference is
        /// created, so the result owns a reference separate from the source.
        /// </summary>
        internal static TaskRootCauseCategoryModel? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new TaskRootCauseCategoryModel(new ModelsTaskTaskRootCauseCategoryModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        
        /// <summary>
        /// Gives a second wrapper over the same native object, with its own reference that is
        /// disposed independently of this one.
        /// </summary>
        public TaskRootCauseCategoryModel CreateNewRef() => FromPinned(this);
    }
}
