/*
 * Wraps a native 3LO authentication object and answers three plain-value requests. It returns the
 * sync add path and the sync delete path for a project in a given ForgeAPIEnvironment. It also
 * reports whether onboarding to 3LO has happened for a relationship entity type. Unlike the
 * repositories beside it, no method here returns a query wrapper, only a string or a bool. Each
 * call checks disposal and converts its enum argument to native form, then disposes that native
 * value when the call returns.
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
public partial class ThreeLOAuthentication : KotlinWrapper
{
    /// <summary>
    /// The native handle passed as the first argument to every native call in this class.
    /// </summary>
    internal readonly KotlinRef<RepositoriesThreeLOAuthentication__Internal> pointer;

    internal ThreeLOAuthentication(RepositoriesThreeLOAuthentication__Internal item)
    {
        pointer = new KotlinRef<RepositoriesThreeLOAuthentication__Internal>(item);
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
        // A null argument returns true without a native type test.
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.threeLOAuthentication.Type());
    }
    public static ThreeLOAuthentication TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other)) return FromPinned(other);
        return null;
    }

    public static ThreeLOAuthentication CastFrom(KotlinWrapper other)
    {
        // Null maps to null; a non-null wrapper that fails the type test makes TryCastFrom return
        // null, which leads to InvalidCastException.
        if (other == null) return null;
        var ret = TryCastFrom(other);
        if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ThreeLOAuthentication)}");
        return ret;
    }
    internal static ThreeLOAuthentication FromStableRef(IntPtr stableRef) => new ThreeLOAuthentication(new RepositoriesThreeLOAuthentication__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    internal static ThreeLOAuthentication FromPinned(IKotlinPinned kotlinPinned)
    {
        // Returns null for a null source or an IntPtr.Zero handle.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new ThreeLOAuthentication(new RepositoriesThreeLOAuthentication__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public ThreeLOAuthentication CreateNewRef() => FromPinned(this);

    public string GetSyncAddPath(string projectUid, DordeTor.Foundation.Models.ForgeAPIEnvironment forgeAPIEnvironment)
    {
        if (isDisposed) throw new ObjectDisposedException("ThreeLOAuthentication", "Accessing disposed object");
        // The native environment value lives only for this call and is disposed after the path
        // string has been extracted.
        using (var native_forgeAPIEnvironment = DordeTor.Foundation.Models.EnumConverters.ToNative(forgeAPIEnvironment))
        {
            // UnwrapStringAndDispose turns the native result into a .NET string and disposes the
            // native result. The caller is left with no native handle to release.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.threeLOAuthentication.GetSyncAddPath(pointer.Ref, projectUid, native_forgeAPIEnvironment.Ref).UnwrapStringAndDispose();
        }
    }

    public string GetSyncDeletePath(string projectUid, DordeTor.Foundation.Models.ForgeAPIEnvironment forgeAPIEnvironment)
    {
        if (isDisposed) throw new ObjectDisposedException("ThreeLOAuthentication", "Accessing disposed object");
        using (var native_forgeAPIEnvironment = DordeTor.Foundation.Models.EnumConverters.ToNative(forgeAPIEnvironment))
        {
            // This has the same shape as GetSyncAddPath; the two differ only in which native entry
            // point is called.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.threeLOAuthentication.GetSyncDeletePath(pointer.Ref, projectUid, native_forgeAPIEnvironment.Ref).UnwrapStringAndDispose();
        }
    }

    public bool HasOnboardedTo3LO(DordeTor.Foundation.Models.RelationshipEntityType type)
    {
        if (isDisposed) throw new ObjectDisposedException("ThreeLOAuthentication", "Accessing disposed object");
        using (var native_type = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
        {
            // The native result is returned directly as a bool, with no wrapper for the caller to
            // dispose.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.threeLOAuthentication.HasOnboardedTo3LO(pointer.Ref, native_type.Ref);
        }
    }
}
}
