/*
 * Wraps a native repository object so .NET callers can run DeleteAll and open a live list query of
 * GGSubmittalCustomResponseModel items. Every public call first checks isDisposed and then passes
 * pointer.Ref to the matching Lib.instance binding. The static helpers chain IsCastableFrom,
 * TryCastFrom and FromPinned: the native type is checked first, and a new wrapper is built only
 * after that check passes. Each wrapper owns its own KotlinRef, which OnDispose releases.
 */
using System;
using CodeGen;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
public partial class GGSubmittalCustomResponseRepository : KotlinWrapper
{
    /// <summary>
    /// This is the only handle to the native object; GetPinned and every native call read it, and
    /// OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<RepositoriesGGSubmittalCustomResponseRepository__Internal> pointer;

    internal GGSubmittalCustomResponseRepository(RepositoriesGGSubmittalCustomResponseRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesGGSubmittalCustomResponseRepository__Internal>(item);
    }

#region Internals
    internal override IntPtr GetPinned()
    {
        return pointer.Pinned;
    }

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }
    public override string ToString()
    {
        if (isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return base.ToString();
    }

    public static Boolean IsCastableFrom(KotlinWrapper other)
    {
        // A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null),
        // which returns null rather than throwing.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomResponseRepository.Type());
    }

    public static GGSubmittalCustomResponseRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGSubmittalCustomResponseRepository CastFrom(KotlinWrapper other)
    {
        // Null in gives null out, so the InvalidCastException is reached only by a non-null object
        // whose native type does not match.
        if (other == null)
        {
            return null;
        }
        var obj = TryCastFrom(other);
        if (obj == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {"GGSubmittalCustomResponseRepository"}");
        }
        return obj;
    }

    internal static GGSubmittalCustomResponseRepository FromStableRef(IntPtr stableRef)
    {
        // Unlike FromPinned, this uses the pinned value looked up for the stable reference as it
        // is, without calling CreateNewRef and without a zero check.
        return new GGSubmittalCustomResponseRepository(new RepositoriesGGSubmittalCustomResponseRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GGSubmittalCustomResponseRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A zero Pinned handle is treated like null, so no wrapper is ever built around an empty
        // handle.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) 
        {
            return null;
        }
        // The new wrapper gets the value returned by CreateNewRef on the source and its own
        // KotlinRef, so disposing it does not dispose the source's KotlinRef.
        return new GGSubmittalCustomResponseRepository(new RepositoriesGGSubmittalCustomResponseRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
    }

    public GGSubmittalCustomResponseRepository CreateNewRef()
    {
        return FromPinned(this);
    }
#endregion
    public void DeleteAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalCustomResponseRepository", "Accessing disposed object");
        }
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomResponseRepository.DeleteAll(pointer.Ref);
    }

    public ListQueryWrapper<GGSubmittalCustomResponseModel> SubmittalCustomResponses()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalCustomResponseRepository", "Accessing disposed object");
        }
        // The lambda turns each element into a model around a new reference; the cast to
        // IKotlinPinned throws InvalidCastException for an element that does not implement it.
        return new ListQueryWrapper<GGSubmittalCustomResponseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCustomResponseRepository.SubmittalCustomResponses(pointer.Ref).Wrap(), x => new GGSubmittalCustomResponseModel(new ModelsSubmittalGGSubmittalCustomResponseModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

}
}
