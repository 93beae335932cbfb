/*
 * Wraps a native task root cause category repository and exposes two list queries of category
 * models. One takes a query string and the other takes no arguments. Both check disposal, pass
 * this wrapper's KotlinRef to their own native entry point, and wrap the native list query. Each
 * element becomes a TaskRootCauseCategoryModel holding its own new ref. Conversions from a general
 * KotlinWrapper go through the cast helpers, which end in FromPinned.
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
public partial class TaskRootCauseCategoryRepository : KotlinWrapper
{
    /// <summary>
    /// Holds the native handle that each native call and GetPinned read through this wrapper.
    /// </summary>
    internal readonly KotlinRef<RepositoriesTaskRootCauseCategoryRepository__Internal> pointer;

    internal TaskRootCauseCategoryRepository(RepositoriesTaskRootCauseCategoryRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesTaskRootCauseCategoryRepository__Internal>(item);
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
        // A null argument returns true here, which lets TryCastFrom and CastFrom map null to null.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.taskRootCauseCategoryRepository.Type());
    }
    public static TaskRootCauseCategoryRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static TaskRootCauseCategoryRepository CastFrom(KotlinWrapper other)
    {
        if (other == null) return null;
        var ret = TryCastFrom(other);
        // Thrown for a non-null wrapper of another native type, or when FromPinned rejects an
        // IntPtr.Zero handle.
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(TaskRootCauseCategoryRepository)}");
        return ret;
    }
    /// <summary>
    /// Unlike FromPinned, no CreateNewRef call is made; the handle returned by the stable-ref
    /// lookup is stored as is.
    /// </summary>
    internal static TaskRootCauseCategoryRepository FromStableRef(IntPtr stableRef) => new TaskRootCauseCategoryRepository(new RepositoriesTaskRootCauseCategoryRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static TaskRootCauseCategoryRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null source or IntPtr.Zero handle gives null rather than a wrapper.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new TaskRootCauseCategoryRepository(new RepositoriesTaskRootCauseCategoryRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public TaskRootCauseCategoryRepository CreateNewRef() => FromPinned(this);

    /// <summary>
    /// The query string goes to the native call without any check or change here.
    /// </summary>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseCategoryModel> QueriedRootCauseCategories(string query)
    {
        if (isDisposed) throw new ObjectDisposedException("TaskRootCauseCategoryRepository", "Accessing disposed object");
        // Each element of the native list becomes a TaskRootCauseCategoryModel through the
        // factory.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseCategoryModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.taskRootCauseCategoryRepository.QueriedRootCauseCategories(pointer.Ref, query).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseCategoryModel(new ModelsTaskTaskRootCauseCategoryModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }

    /// <summary>
    /// Same result type as QueriedRootCauseCategories, but this calls a separate native entry point
    /// that takes no query string.
    /// </summary>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseCategoryModel> RootCauseCategories()
    {
        if (isDisposed) throw new ObjectDisposedException("TaskRootCauseCategoryRepository", "Accessing disposed object");
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseCategoryModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.taskRootCauseCategoryRepository.RootCauseCategories(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Task.TaskRootCauseCategoryModel(new ModelsTaskTaskRootCauseCategoryModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }
}
}
