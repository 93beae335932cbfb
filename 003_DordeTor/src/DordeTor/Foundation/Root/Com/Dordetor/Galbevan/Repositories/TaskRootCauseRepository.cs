/*
 * Wraps a native task root cause repository and exposes one read, a single-item query for the root
 * cause with a given uid. The wrapper keeps one KotlinRef, disposes it in OnDispose, and refuses
 * the read after disposal. The cast helpers check the native type before wrapping. FromPinned and
 * CreateNewRef give each new wrapper its own ref, so it is disposed separately from its source.
 */
using System;
using CodeGen;
using System.Collections.Immutable;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Linq;

#pragma warning disable CS1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class TaskRootCauseRepository : KotlinWrapper
{
    /// <summary>
    /// The native handle read by GetPinned, OnDispose and RootCauseForUid.
    /// </summary>
    internal readonly KotlinRef<RepositoriesTaskRootCauseRepository__Internal> pointer;

    internal TaskRootCauseRepository(RepositoriesTaskRootCauseRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesTaskRootCauseRepository__Internal>(item);
    }

    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }

    public override string ToString()
    {
        if (isDisposed)
            return "[Disposed!] " + base.ToString();

        return base.ToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null is treated as castable, so the native type test runs only for non-null wrappers.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.taskRootCauseRepository.Type());
    }
    public static TaskRootCauseRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static TaskRootCauseRepository CastFrom(KotlinWrapper other)
    {
        if (other == null) return null;
        var ret = TryCastFrom(other);
        // Also reached when FromPinned returns null for a wrapper whose handle is IntPtr.Zero.
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(TaskRootCauseRepository)}");
        return ret;
    }
    internal static TaskRootCauseRepository FromStableRef(IntPtr stableRef) => new TaskRootCauseRepository(new RepositoriesTaskRootCauseRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static TaskRootCauseRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // Returns null instead of wrapping a null source or an IntPtr.Zero handle.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new TaskRootCauseRepository(new RepositoriesTaskRootCauseRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public TaskRootCauseRepository CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Returns a OneQueryWrapper, not a list. The uid is dereferenced for its pointer, so a null
    /// uid throws NullReferenceException before the native call.
    /// </summary>
    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseModel> RootCauseForUid(TaskRootCauseUid uid)
    {
        if (isDisposed) throw new ObjectDisposedException("TaskRootCauseRepository", "Accessing disposed object");
        // The factory turns the single result into a TaskRootCauseModel holding its own new ref.
        return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.taskRootCauseRepository.RootCauseForUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseModel(new ModelsTaskTaskRootCauseModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }
}
}
