/*
 * Wraps a native submittal review response repository and exposes a single read that lists every
 * review response as a list query. The wrapper holds one KotlinRef, disposes it in OnDispose, and
 * refuses the read once disposed. The static helpers convert between wrapper types. IsCastableFrom
 * asks the native side whether a handle is this type, TryCastFrom returns null on a mismatch, and
 * CastFrom throws instead. Each result element becomes a SubmittalReviewResponseModel through the
 * factory.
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
public partial class SubmittalReviewResponseRepository : KotlinWrapper
{
    /// <summary>
    /// The native handle for this wrapper, read by GetPinned, OnDispose and GetResponses.
    /// </summary>
    internal readonly KotlinRef<RepositoriesSubmittalReviewResponseRepository__Internal> pointer;

    internal SubmittalReviewResponseRepository(RepositoriesSubmittalReviewResponseRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesSubmittalReviewResponseRepository__Internal>(item);
    }

    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }

    public override string ToString()
    {
        // ToString keeps working after disposal and marks the text with a "[Disposed!] " prefix
        // instead of throwing.
        if (isDisposed)
            return "[Disposed!] " + base.ToString();

        return base.ToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null counts as castable, so only non-null wrappers reach the native instance test.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalReviewResponseRepository.Type());
    }
    public static SubmittalReviewResponseRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static SubmittalReviewResponseRepository CastFrom(KotlinWrapper other)
    {
        if (other == null) return null;
        var ret = TryCastFrom(other);
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SubmittalReviewResponseRepository)}");
        return ret;
    }
    internal static SubmittalReviewResponseRepository FromStableRef(IntPtr stableRef) => new SubmittalReviewResponseRepository(new RepositoriesSubmittalReviewResponseRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static SubmittalReviewResponseRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // Rejects a null source or an IntPtr.Zero handle by returning null. Otherwise the new
        // wrapper takes the ref returned by the source's CreateNewRef.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new SubmittalReviewResponseRepository(new RepositoriesSubmittalReviewResponseRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    /// <summary>
    /// Returns a separate wrapper over the same native object; it must be disposed independently of
    /// this one.
    /// </summary>
    public SubmittalReviewResponseRepository CreateNewRef() => FromPinned(this);

    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalReviewResponseModel> GetResponses()
    {
        if (isDisposed) throw new ObjectDisposedException("SubmittalReviewResponseRepository", "Accessing disposed object");
        // The factory builds a model for each list element from a new ref made from that element.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalReviewResponseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.submittalReviewResponseRepository.GetResponses(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalReviewResponseModel(new ModelsSubmittalSubmittalReviewResponseModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }
}
}
