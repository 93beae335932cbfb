/*
 * Wraps a native repository object in a KotlinRef-owning wrapper that exposes one query,
 * SubmittalItemTypes, which returns a live list of GGSubmittalItemTypeModel. The query throws
 * ObjectDisposedException after disposal; otherwise it passes pointer.Ref to the binding on
 * Lib.instance and maps each element to a model over a new reference. The cast helpers check the
 * native type with IsInstance before FromPinned builds a wrapper with its own KotlinRef.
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
public partial class GGSubmittalItemTypeRepository : KotlinWrapper
{
    /// <summary>
    /// OnDispose releases this reference; the disposal check in SubmittalItemTypes keeps a released
    /// reference from reaching native code.
    /// </summary>
    internal readonly KotlinRef<RepositoriesGGSubmittalItemTypeRepository__Internal> pointer;

    internal GGSubmittalItemTypeRepository(RepositoriesGGSubmittalItemTypeRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesGGSubmittalItemTypeRepository__Internal>(item);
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
        // Null is reported as castable, so TryCastFrom(null) returns null through FromPinned and
        // CastFrom(null) returns null early.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemTypeRepository.Type());
    }

    public static GGSubmittalItemTypeRepository TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGSubmittalItemTypeRepository CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var obj = TryCastFrom(other);
        if (obj == null)
        {
            // This is reached only for a non-null object whose native type fails the IsInstance
            // check.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {"GGSubmittalItemTypeRepository"}");
        }
        return obj;
    }

    internal static GGSubmittalItemTypeRepository FromStableRef(IntPtr stableRef)
    {
        // This stores the looked-up pinned value directly, while FromPinned wraps the value
        // returned by CreateNewRef.
        return new GGSubmittalItemTypeRepository(new RepositoriesGGSubmittalItemTypeRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static GGSubmittalItemTypeRepository FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null source or a zero Pinned handle gives null, never a wrapper around an empty
        // handle.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) 
        {
            return null;
        }
        return new GGSubmittalItemTypeRepository(new RepositoriesGGSubmittalItemTypeRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
    }

    public GGSubmittalItemTypeRepository CreateNewRef()
    {
        return FromPinned(this);
    }
#endregion
    public ListQueryWrapper<GGSubmittalItemTypeModel> SubmittalItemTypes()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalItemTypeRepository", "Accessing disposed object");
        }
        // The cast to IKotlinPinned in the lambda throws InvalidCastException for any element that
        // does not implement it.
        return new ListQueryWrapper<GGSubmittalItemTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalItemTypeRepository.SubmittalItemTypes(pointer.Ref).Wrap(), x => new GGSubmittalItemTypeModel(new ModelsSubmittalGGSubmittalItemTypeModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

}
}
