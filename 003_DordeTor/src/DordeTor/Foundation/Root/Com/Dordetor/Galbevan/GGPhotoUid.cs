/*
 * Gives C# access to a Kotlin identifier object through a reference-holding wrapper whose
 * UidString is read on demand. The gGPhotoUid export table does the real work for construction,
 * copying, equality, hash codes and text. The cast helpers check the Kotlin runtime type of
 * another wrapper before taking a new reference to it. Members that touch the Kotlin object check
 * isDisposed first and throw ObjectDisposedException. ToString instead returns a marked fallback,
 * and UidString checks only on its first read.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
public class GGPhotoUid : KotlinWrapper
{
    /// <summary>
    /// Holds the reference for the wrapped object; every native call passes pointer.Ref, and type
    /// checks use pointer.Pinned.
    /// </summary>
    internal readonly KotlinRef<GGPhotoUid__Internal> pointer;
    private readonly Lazy<string> lazyUidString;
    internal override nint GetPinned() => this.pointer.Pinned;
    public string UidString { get => this.lazyUidString.Value; }

    internal GGPhotoUid(GGPhotoUid__Internal item)
    {
        this.pointer = item.Wrap<GGPhotoUid__Internal>();
        // Captured once so the lazy getter below reuses the same export table on its first
        // evaluation.
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGPhotoUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid;
        this.lazyUidString = new Lazy<string>(() =>
                {
                    // Guarding inside the factory means the disposal check happens only when the
                    // value is first computed.
                    if (this.isDisposed)
                    {
                        throw new ObjectDisposedException("GGPhotoUid", "Accessing disposed object");
                    }
                    // Reads through the item passed to the constructor, not through pointer, so
                    // the value comes from the same object this wrapper was built around.
                    return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
                });
    }

    protected override void OnDispose() => this.pointer?.Dispose();

    public override string ToString()
    {
        if (this.isDisposed)
        {
            // Falling back to the base ToString avoids calling into Kotlin through a released
            // reference.
            return "[Disposed!] " + base.ToString();
        }
        return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.Type());
    }

    public static GGPhotoUid TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            // For a null argument FromPinned returns null, so a null input gives a null result
            // rather than an exception.
            return FromPinned(other);
        }
        return null;
    }

    public static GGPhotoUid CastFrom(KotlinWrapper other)
    {
        if (other is null)
        {
            return null;
        }
        GGPhotoUid result = TryCastFrom(other);
        if (result is null)
        {
            // Reached only for a non-null argument whose Kotlin type does not match, or whose
            // handle is zero.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGPhotoUid");
        }
        return result;
    }

    internal static GGPhotoUid FromStableRef(IntPtr stableRef)
    {
        return new GGPhotoUid(new GGPhotoUid__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
    }

    internal static GGPhotoUid FromPinned(IKotlinPinned kotlinPinned)
    {
        // Checking for a zero handle stops a default or released pinned value from being wrapped.
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        // CreateNewRef gives the new wrapper its own reference instead of sharing the source's, so
        // each one disposes separately.
        return new GGPhotoUid(new GGPhotoUid__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }

    public GGPhotoUid CreateNewRef()
    {
        return FromPinned(this);
    }

    private static GGPhotoUid__Internal BuildNative()
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.GGPhotoUid();
    }

    public GGPhotoUid() : this(BuildNative())
    {
    }

    private static GGPhotoUid__Internal BuildNative(string gGPhotoUid)
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.GGPhotoUid_(gGPhotoUid);
    }

    public GGPhotoUid(string gGPhotoUid) : this(BuildNative(gGPhotoUid))
    {
    }

    /// <summary>
    /// Throws after disposal; otherwise it asks Kotlin to build a new object from this one with the
    /// given string and returns it in a fresh wrapper.
    /// </summary>
    public GGPhotoUid Copy(string gGPhotoUid)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGPhotoUid", "Accessing disposed object");
        }
        return new GGPhotoUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.Copy(this.pointer.Ref, gGPhotoUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGPhotoUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGPhotoUid", "Accessing disposed object");
        }
        // Returns the hash computed on the Kotlin side, so it follows the Kotlin object's equality
        // rather than .NET reference identity.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGPhotoUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGPhotoUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
