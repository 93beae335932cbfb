/*
 * Presents a Kotlin identifier object to C# and reads its string lazily through the gGLocationUid
 * export table, which is also used for equality, hashing, text and copying. A wrapper is made in
 * one of three ways: a public constructor builds a new Kotlin object, FromStableRef resolves a
 * stable ref, or FromPinned takes a new reference from an existing wrapper. Each path ends in the
 * internal constructor, which stores the reference in pointer. Once the wrapper is disposed, every
 * member that calls into Kotlin throws ObjectDisposedException, except ToString.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
public class GGLocationUid : KotlinWrapper
{
    /// <summary>
    /// The single reference this wrapper owns; OnDispose releases it, and GetPinned reads its raw
    /// handle.
    /// </summary>
    internal readonly KotlinRef<GGLocationUid__Internal> pointer;
    /// <summary>
    /// Lazy&lt;string&gt; in its default mode also caches exceptions, so if the first read happens
    /// after disposal, every later read rethrows the same ObjectDisposedException.
    /// </summary>
    private readonly Lazy<string> lazyUidString;
    internal override nint GetPinned() => this.pointer.Pinned;
    public string UidString { get => this.lazyUidString.Value; }

    internal GGLocationUid(GGLocationUid__Internal item)
    {
        this.pointer = item.Wrap<GGLocationUid__Internal>();
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGLocationUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid;
        this.lazyUidString = new Lazy<string>(() =>
                {
                    if (this.isDisposed)
                    {
                        throw new ObjectDisposedException("GGLocationUid", "Accessing disposed object");
                    }
                    // Invokes the getter on the item captured at construction, and
                    // UnwrapStringAndDispose turns the native result into a managed string.
                    return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
                });
    }

    /// <summary>
    /// The null-conditional leaves a wrapper whose pointer was never assigned with nothing to
    /// release.
    /// </summary>
    protected override void OnDispose() => this.pointer?.Dispose();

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
        // Null passes, and so does any wrapper whose pinned handle the runtime reports as an
        // instance of this Kotlin type.
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.Type());
    }

    public static GGLocationUid TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return FromPinned(other);
        }
        return null;
    }

    public static GGLocationUid CastFrom(KotlinWrapper other)
    {
        // Null is returned directly rather than passed on, because IsCastableFrom would accept it
        // and then succeed with a null value.
        if (other is null)
        {
            return null;
        }
        GGLocationUid result = TryCastFrom(other);
        if (result is null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGLocationUid");
        }
        return result;
    }

    internal static GGLocationUid FromStableRef(IntPtr stableRef)
    {
        return new GGLocationUid(new GGLocationUid__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
    }

    internal static GGLocationUid FromPinned(IKotlinPinned kotlinPinned)
    {
        // A missing source or a zero handle gives null, so callers never get a wrapper around an
        // empty reference.
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        return new GGLocationUid(new GGLocationUid__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }

    public GGLocationUid CreateNewRef()
    {
        // Returns a second wrapper with its own reference to the same Kotlin object; each wrapper
        // disposes only its own pointer.
        return FromPinned(this);
    }

    private static GGLocationUid__Internal BuildNative()
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.GGLocationUid();
    }

    public GGLocationUid() : this(BuildNative())
    {
    }

    private static GGLocationUid__Internal BuildNative(string gGLocationUid)
    {
        // The underscore-suffixed export is the string-taking constructor, and the parameterless
        // one above builds the object with no argument.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.GGLocationUid_(gGLocationUid);
    }

    public GGLocationUid(string gGLocationUid) : this(BuildNative(gGLocationUid))
    {
    }

    public GGLocationUid Copy(string gGLocationUid)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGLocationUid", "Accessing disposed object");
        }
        return new GGLocationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.Copy(this.pointer.Ref, gGLocationUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGLocationUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGLocationUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGLocationUid", "Accessing disposed object");
        }
        // The native string is unwrapped and disposed in one step, so the caller receives a plain
        // managed string.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGLocationUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
