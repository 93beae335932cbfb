/*
 * Exposes a Kotlin identifier object to C# through a wrapper that owns one reference and reads the
 * object's string once, on demand. Operations are forwarded to the gGSubmittalAttachmentUid export
 * table. The public constructors create new Kotlin objects, and Copy derives one from an existing
 * object with a replacement string. Casting from a general KotlinWrapper checks the Kotlin runtime
 * type, then takes a separate reference. Every member that calls native code after disposal throws
 * ObjectDisposedException; ToString is the exception, and UidString checks only on its first read.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
public class GGSubmittalAttachmentUid : KotlinWrapper
{
    /// <summary>
    /// The reference this wrapper owns and releases in OnDispose; every export call receives its
    /// Ref.
    /// </summary>
    internal readonly KotlinRef<GGSubmittalAttachmentUid__Internal> pointer;
    /// <summary>
    /// Backing store for UidString; Lazy evaluates the getter once and caches either the string or
    /// the exception it throws.
    /// </summary>
    private readonly Lazy<string> lazyUidString;
    internal override nint GetPinned() => this.pointer.Pinned;
    public string UidString { get => this.lazyUidString.Value; }

    internal GGSubmittalAttachmentUid(GGSubmittalAttachmentUid__Internal item)
    {
        // Wrap turns the incoming internal item into the reference this instance keeps.
        this.pointer = item.Wrap<GGSubmittalAttachmentUid__Internal>();
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalAttachmentUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid;
        this.lazyUidString = new Lazy<string>(() =>
                {
                    if (this.isDisposed)
                    {
                        throw new ObjectDisposedException("GGSubmittalAttachmentUid", "Accessing disposed object");
                    }
                    // Calls the exported getter with the item captured at construction and
                    // converts the native string into a managed one.
                    return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
                });
    }

    protected override void OnDispose() => this.pointer?.Dispose();

    public override string ToString()
    {
        if (this.isDisposed)
        {
            // No native call is made for a disposed wrapper, so logging or debugging a released
            // object does not throw.
            return "[Disposed!] " + base.ToString();
        }
        return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null is accepted here on purpose of the flow below: TryCastFrom then returns null and
        // CastFrom short-circuits it first.
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.Type());
    }

    public static GGSubmittalAttachmentUid TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            // Example: a wrapper whose Kotlin object is of this type gets a new wrapper with a
            // fresh reference; any other type gives null.
            return FromPinned(other);
        }
        return null;
    }

    public static GGSubmittalAttachmentUid CastFrom(KotlinWrapper other)
    {
        if (other is null)
        {
            return null;
        }
        GGSubmittalAttachmentUid result = TryCastFrom(other);
        if (result is null)
        {
            // Thrown only when a non-null argument fails the type test or has a zero handle.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalAttachmentUid");
        }
        return result;
    }

    internal static GGSubmittalAttachmentUid FromStableRef(IntPtr stableRef)
    {
        // The resolved pinned value is taken over as-is, without the extra reference FromPinned
        // would create.
        return new GGSubmittalAttachmentUid(new GGSubmittalAttachmentUid__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
    }

    internal static GGSubmittalAttachmentUid FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            // A null source or a zero handle maps to null instead of an empty wrapper.
            return null;
        }
        return new GGSubmittalAttachmentUid(new GGSubmittalAttachmentUid__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }

    public GGSubmittalAttachmentUid CreateNewRef()
    {
        // Produces an independent wrapper over the same Kotlin object; disposing either one leaves
        // the other's reference in place.
        return FromPinned(this);
    }

    private static GGSubmittalAttachmentUid__Internal BuildNative()
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.GGSubmittalAttachmentUid();
    }

    public GGSubmittalAttachmentUid() : this(BuildNative())
    {
    }

    private static GGSubmittalAttachmentUid__Internal BuildNative(string gGSubmittalAttachmentUid)
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.GGSubmittalAttachmentUid_(gGSubmittalAttachmentUid);
    }

    public GGSubmittalAttachmentUid(string gGSubmittalAttachmentUid) : this(BuildNative(gGSubmittalAttachmentUid))
    {
    }

    public GGSubmittalAttachmentUid Copy(string gGSubmittalAttachmentUid)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalAttachmentUid", "Accessing disposed object");
        }
        // The caller receives a new wrapper to dispose, and this instance keeps its own reference.
        return new GGSubmittalAttachmentUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.Copy(this.pointer.Ref, gGSubmittalAttachmentUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalAttachmentUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalAttachmentUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGSubmittalAttachmentUid", "Accessing disposed object");
        }
        // UnwrapStringAndDispose converts the native string and releases the native wrapper it
        // came in.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalAttachmentUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
