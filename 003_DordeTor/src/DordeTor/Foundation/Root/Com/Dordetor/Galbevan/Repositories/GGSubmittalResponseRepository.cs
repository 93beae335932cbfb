/*
 * Gives .NET code access to a native repository through a KotlinRef-owning wrapper that has a
 * single query, SubmittalResponses, which returns a live list of GGSubmittalResponseModel. That
 * query is refused after disposal; otherwise it forwards pointer.Ref to Lib.instance and wraps
 * each native element in a model over a new reference. Casting from another KotlinWrapper checks
 * the native type first and then creates a wrapper that owns a separate KotlinRef.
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
public partial class GGSubmittalResponseRepository : KotlinWrapper
{
    /// <summary>
    /// Each wrapper has its own KotlinRef; disposing this one leaves copies made through
    /// CreateNewRef untouched.
    /// </summary>
    internal readonly KotlinRef<RepositoriesGGSubmittalResponseRepository__Internal> pointer;

    internal GGSubmittalResponseRepository(RepositoriesGGSubmittalResponseRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesGGSubmittalResponseRepository__Internal>(item);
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
        // Returns true for null, so the other cast helpers return null for null input instead of
        // throwing.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalResponseRepository.Type());
    }

    public static GGSubmittalResponseRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGSubmittalResponseRepository CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var obj = TryCastFrom(other);
        if (obj == null)
        {
            // Only a non-null object that fails the native instance check gets here.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {"GGSubmittalResponseRepository"}");
        }
        return obj;
    }

    internal static GGSubmittalResponseRepository FromStableRef(IntPtr stableRef)
    {
        // The lookup's pinned value is used directly, with no CreateNewRef call and no zero check,
        // unlike FromPinned.
        return new GGSubmittalResponseRepository(new RepositoriesGGSubmittalResponseRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GGSubmittalResponseRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A missing source or a zero handle makes this return null.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) 
        {
            return null;
        }
        return new GGSubmittalResponseRepository(new RepositoriesGGSubmittalResponseRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
    }

    public GGSubmittalResponseRepository CreateNewRef()
    {
        return FromPinned(this);
    }
#endregion
    public ListQueryWrapper<GGSubmittalResponseModel> SubmittalResponses()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalResponseRepository", "Accessing disposed object");
        }
        // Each element is cast to IKotlinPinned and given a new reference, so disposing a model
        // does not dispose the list.
        return new ListQueryWrapper<GGSubmittalResponseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalResponseRepository.SubmittalResponses(pointer.Ref).Wrap(), x => new GGSubmittalResponseModel(new ModelsSubmittalGGSubmittalResponseModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

}
}
