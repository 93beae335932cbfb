/*
 * Wraps a Kotlin object that carries one identifier string and presents that string to C# as
 * UidString. Equality, hashing, text conversion and copying are forwarded to the gGIssueUid export
 * table reached through Lib.instance. Each wrapper holds its own reference in pointer. The public
 * constructors build the Kotlin object first and then hand it to the internal constructor, while
 * the cast helpers go through FromPinned to take a fresh reference. Calls that reach the Kotlin
 * side throw ObjectDisposedException after disposal; only ToString falls back instead.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
public class GGIssueUid : KotlinWrapper
{
    /// <summary>
    /// Owns the reference to the Kotlin object; GetPinned exposes its raw pinned value for type
    /// checks and for creating further references.
    /// </summary>
    internal readonly KotlinRef<GGIssueUid__Internal> pointer;
    /// <summary>
    /// Filled on the first read of UidString and cached afterwards, so repeated reads make one
    /// native call in total.
    /// </summary>
    private readonly Lazy<string> lazyUidString;
    internal override nint GetPinned() => this.pointer.Pinned;
    public string UidString { get => this.lazyUidString.Value; }

    internal GGIssueUid(GGIssueUid__Internal item)
    {
        this.pointer = item.Wrap<GGIssueUid__Internal>();
        // The export table is read once here and captured by the lambda, so the deferred getter
        // does not look it up again.
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid;
        this.lazyUidString = new Lazy<string>(() =>
                {
                    // This check runs only during the first evaluation, so a string already cached
                    // is still returned after disposal.
                    if (this.isDisposed)
                    {
                        throw new ObjectDisposedException("GGIssueUid", "Accessing disposed object");
                    }
                    return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
                });
    }

    protected override void OnDispose() => this.pointer?.Dispose();

    /// <summary>
    /// Disposal is tested first so that printing a disposed wrapper returns "[Disposed!] " plus the
    /// base text instead of throwing.
    /// </summary>
    public override string ToString()
    {
        if (this.isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null counts as castable, so TryCastFrom(null) reaches FromPinned and returns null.
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.Type());
    }

    public static GGIssueUid TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGIssueUid CastFrom(KotlinWrapper other)
    {
        if (other is null)
        {
            return null;
        }
        // A null result for a non-null argument means the type test failed or the handle was zero;
        // either case is reported as InvalidCastException.
        GGIssueUid result = TryCastFrom(other);
        if (result is null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueUid");
        }
        return result;
    }

    internal static GGIssueUid FromStableRef(IntPtr stableRef)
    {
        // Uses the pinned value resolved from the stable ref directly, without taking the extra
        // reference that FromPinned takes.
        return new GGIssueUid(new GGIssueUid__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
    }

    internal static GGIssueUid FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        return new GGIssueUid(new GGIssueUid__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }

    public GGIssueUid CreateNewRef()
    {
        return FromPinned(this);
    }

    private static GGIssueUid__Internal BuildNative()
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.GGIssueUid();
    }

    public GGIssueUid() : this(BuildNative())
    {
    }

    private static GGIssueUid__Internal BuildNative(string gGIssueUid)
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.GGIssueUid_(gGIssueUid);
    }

    public GGIssueUid(string gGIssueUid) : this(BuildNative(gGIssueUid))
    {
    }

    public GGIssueUid Copy(string gGIssueUid)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGIssueUid", "Accessing disposed object");
        }
        // The Kotlin Copy gets this object's ref and the replacement string and returns a new
        // object, which is wrapped in a separate instance.
        return new GGIssueUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.Copy(this.pointer.Ref, gGIssueUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGIssueUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGIssueUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGIssueUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGIssueUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
