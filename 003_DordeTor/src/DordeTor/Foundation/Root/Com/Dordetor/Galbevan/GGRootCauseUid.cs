/*
 * Holds a reference to a Kotlin identifier object and exposes its string as a lazily read
 * UidString. Equality, hashing, text and copying are delegated to the gGRootCauseUid export table.
 * Construction always passes an internal object to the private-path constructor: it is either
 * built fresh by BuildNative, resolved from a stable ref, or referenced anew through FromPinned.
 * After disposal the members that call native code throw ObjectDisposedException. ToString returns
 * a prefixed base string instead.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
public class GGRootCauseUid : KotlinWrapper
{
    /// <summary>
    /// The reference owned by this wrapper; disposing the wrapper disposes this, and a null value
    /// is tolerated by OnDispose.
    /// </summary>
    internal readonly KotlinRef<GGRootCauseUid__Internal> pointer;
    private readonly Lazy<string> lazyUidString;
    internal override nint GetPinned() => this.pointer.Pinned;
    public string UidString { get => this.lazyUidString.Value; }

    internal GGRootCauseUid(GGRootCauseUid__Internal item)
    {
        this.pointer = item.Wrap<GGRootCauseUid__Internal>();
        // The table is resolved when the wrapper is built, so the lazy getter does no lookup of
        // its own.
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGRootCauseUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid;
        // The first access decides the outcome: a value read before disposal stays available,
        // while a first read after disposal fails for good.
        this.lazyUidString = new Lazy<string>(() =>
                {
                    if (this.isDisposed)
                    {
                        throw new ObjectDisposedException("GGRootCauseUid", "Accessing disposed object");
                    }
                    return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
                });
    }

    protected override void OnDispose() => this.pointer?.Dispose();

    public override string ToString()
    {
        if (this.isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        // Live wrappers print the Kotlin toString result, which means this call crosses into
        // native code.
        return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // A wrapper with a zero handle is still passed to IsInstance; FromPinned later rejects it
        // by returning null.
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.Type());
    }

    public static GGRootCauseUid TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            // Runs only when the type test passed, and yields null for a null or zero-handle
            // argument.
            return FromPinned(other);
        }
        return null;
    }

    public static GGRootCauseUid CastFrom(KotlinWrapper other)
    {
        if (other is null)
        {
            return null;
        }
        GGRootCauseUid result = TryCastFrom(other);
        if (result is null)
        {
            // The message names the argument's .NET type, which may be a general wrapper even when
            // the Kotlin type differs.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGRootCauseUid");
        }
        return result;
    }

    internal static GGRootCauseUid FromStableRef(IntPtr stableRef)
    {
        return new GGRootCauseUid(new GGRootCauseUid__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
    }

    internal static GGRootCauseUid FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        // The pinned field receives a new reference from the source, leaving the source's own
        // reference untouched.
        return new GGRootCauseUid(new GGRootCauseUid__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }

    public GGRootCauseUid CreateNewRef()
    {
        // Returns null rather than a wrapper if this instance's handle is zero.
        return FromPinned(this);
    }

    private static GGRootCauseUid__Internal BuildNative()
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.GGRootCauseUid();
    }

    public GGRootCauseUid() : this(BuildNative())
    {
    }

    private static GGRootCauseUid__Internal BuildNative(string gGRootCauseUid)
    {
        // The string goes straight to the Kotlin constructor, so any validation of it happens on
        // that side.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.GGRootCauseUid_(gGRootCauseUid);
    }

    public GGRootCauseUid(string gGRootCauseUid) : this(BuildNative(gGRootCauseUid))
    {
    }

    public GGRootCauseUid Copy(string gGRootCauseUid)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseUid", "Accessing disposed object");
        }
        // Copy needs a live reference, so it checks disposal before passing pointer.Ref and the
        // new string to Kotlin.
        return new GGRootCauseUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.Copy(this.pointer.Ref, gGRootCauseUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseUid", "Accessing disposed object");
        }
        // The hash comes from Kotlin and pairs with KotlinEquals, not with .NET's GetHashCode.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
