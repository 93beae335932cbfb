/*
 * Wraps a native submittal package repository and exposes four reads. These are one package by uid
 * as a single-item query, the package list with or without a filter model, and the list of spec
 * sections. Each read checks disposal first, then passes this wrapper's ref plus the refs of any
 * wrapper arguments to the native call. It wraps the returned native query so that every result
 * item becomes a model holding its own new ref. The status strings are only forwarded to the
 * native side; nothing here reads them.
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
public partial class SubmittalPackageRepository : KotlinWrapper
{
    /// <summary>
    /// The native handle for this wrapper; it is passed as the first argument of every native call
    /// in this class.
    /// </summary>
    internal readonly KotlinRef<RepositoriesSubmittalPackageRepository__Internal> pointer;

    internal SubmittalPackageRepository(RepositoriesSubmittalPackageRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesSubmittalPackageRepository__Internal>(item);
    }

    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        // The KotlinRef is disposed here, but the field itself stays set, so isDisposed is the
        // guard every read relies on.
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
        // A null argument returns true without any native type test.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalPackageRepository.Type());
    }
    public static SubmittalPackageRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static SubmittalPackageRepository CastFrom(KotlinWrapper other)
    {
        // Null in gives null out. A non-null wrapper that TryCastFrom cannot convert raises
        // InvalidCastException naming its runtime type.
        if (other == null) return null;
        var ret = TryCastFrom(other);
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SubmittalPackageRepository)}");
        return ret;
    }
    internal static SubmittalPackageRepository FromStableRef(IntPtr stableRef) => new SubmittalPackageRepository(new RepositoriesSubmittalPackageRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static SubmittalPackageRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null source or an IntPtr.Zero handle yields null instead of a wrapper.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new SubmittalPackageRepository(new RepositoriesSubmittalPackageRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public SubmittalPackageRepository CreateNewRef() => FromPinned(this);

    /// <summary>
    /// Returns a OneQueryWrapper rather than a list. Both uid and submittalPackageStatusStrings are
    /// dereferenced for their pointer, so passing null for either throws NullReferenceException
    /// before the native call.
    /// </summary>
    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageModel> PackageForUid(SubmittalPackageUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageStatusStrings submittalPackageStatusStrings)
    {
        // Throwing here, before pointer.Ref is read, keeps a disposed wrapper from passing its ref
        // to the native side.
        if (isDisposed) throw new ObjectDisposedException("SubmittalPackageRepository", "Accessing disposed object");
        return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalPackageRepository.PackageForUid(pointer.Ref, uid.pointer.Ref, submittalPackageStatusStrings.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageModel(new ModelsSubmittalSubmittalPackageModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }

    /// <summary>
    /// This is the filtered list. The filters argument goes over as a native ref, so it has to be a
    /// non-null wrapper.
    /// </summary>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageListModel> PackageList(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalFilterModel filters, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageStatusStrings submittalPackageStatusStrings)
    {
        if (isDisposed) throw new ObjectDisposedException("SubmittalPackageRepository", "Accessing disposed object");
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalPackageRepository.PackageList(pointer.Ref, filters.pointer.Ref, submittalPackageStatusStrings.pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageListModel(new ModelsSubmittalSubmittalPackageListModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }

    /// <summary>
    /// This unfiltered list calls its own native entry point rather than passing an empty filter
    /// model to PackageList.
    /// </summary>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageListModel> PackageList_(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageStatusStrings submittalPackageStatusStrings)
    {
        if (isDisposed) throw new ObjectDisposedException("SubmittalPackageRepository", "Accessing disposed object");
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalPackageRepository.PackageList_(pointer.Ref, submittalPackageStatusStrings.pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalPackageListModel(new ModelsSubmittalSubmittalPackageListModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }

    /// <summary>
    /// Needs no arguments beyond this wrapper and yields SpecModel items, each with its own new
    /// ref.
    /// </summary>
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SpecModel> SpecSections()
    {
        if (isDisposed) throw new ObjectDisposedException("SubmittalPackageRepository", "Accessing disposed object");
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SpecModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalPackageRepository.SpecSections(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SpecModel(new ModelsSubmittalSpecModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }
}
}
