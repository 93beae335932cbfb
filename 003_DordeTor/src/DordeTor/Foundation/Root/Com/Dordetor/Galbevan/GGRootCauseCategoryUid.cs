/*
 * Wraps a Kotlin identifier object so that C# code can read its string through UidString and use
 * its Kotlin-side equality, hash code, text form and copy operation. All of these go through the
 * gGRootCauseCategoryUid export table on Lib.instance. The instance keeps one reference in
 * pointer; OnDispose releases it, and isDisposed then gates the methods. To obtain this type from
 * a general KotlinWrapper, IsCastableFrom checks the runtime type first. TryCastFrom then returns
 * null on a mismatch, while CastFrom throws.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
public class GGRootCauseCategoryUid : KotlinWrapper
{
    /// <summary>
    /// The owned reference; Ref is what the export calls receive, and Pinned is what type checks
    /// and new references are built from.
    /// </summary>
    internal readonly KotlinRef<GGRootCauseCategoryUid__Internal> pointer;
    /// <summary>
    /// Computed at most once; the getter it wraps is supplied by the constructor.
    /// </summary>
    private readonly Lazy<string> lazyUidString;
    internal override nint GetPinned() => this.pointer.Pinned;
    public string UidString { get => this.lazyUidString.Value; }

    internal GGRootCauseCategoryUid(GGRootCauseCategoryUid__Internal item)
    {
        // pointer is assigned before the lazy getter is set up, so OnDispose has a reference to
        // release once construction has finished.
        this.pointer = item.Wrap<GGRootCauseCategoryUid__Internal>();
        GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGRootCauseCategoryUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid;
        this.lazyUidString = new Lazy<string>(() =>
                {
                    if (this.isDisposed)
                    {
                        throw new ObjectDisposedException("GGRootCauseCategoryUid", "Accessing disposed object");
                    }
                    // If the first read happens after disposal, the ObjectDisposedException above
                    // is raised instead, and Lazy caches it for later reads.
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
        return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Returns true for null, and otherwise asks the runtime whether the pinned handle is an
        // instance of this Kotlin type.
        return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.Type());
    }

    public static GGRootCauseCategoryUid TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            // A match still goes through FromPinned, so the result is a new wrapper with its own
            // reference, never the argument itself.
            return FromPinned(other);
        }
        return null;
    }

    public static GGRootCauseCategoryUid CastFrom(KotlinWrapper other)
    {
        if (other is null)
        {
            // Handled here because TryCastFrom would also give null for a null input, and the
            // throw below must apply only to real mismatches.
            return null;
        }
        GGRootCauseCategoryUid result = TryCastFrom(other);
        if (result is null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGRootCauseCategoryUid");
        }
        return result;
    }

    internal static GGRootCauseCategoryUid FromStableRef(IntPtr stableRef)
    {
        // Unlike FromPinned, this does not check for a zero handle and takes no additional
        // reference.
        return new GGRootCauseCategoryUid(new GGRootCauseCategoryUid__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
    }

    internal static GGRootCauseCategoryUid FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
        {
            return null;
        }
        return new GGRootCauseCategoryUid(new GGRootCauseCategoryUid__Internal
        {
            pinned = kotlinPinned.CreateNewRef()
        });
    }

    public GGRootCauseCategoryUid CreateNewRef()
    {
        // Since this wrapper is itself the pinned source, the copy shares the Kotlin object but
        // not the reference.
        return FromPinned(this);
    }

    private static GGRootCauseCategoryUid__Internal BuildNative()
    {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.GGRootCauseCategoryUid();
    }

    public GGRootCauseCategoryUid() : this(BuildNative())
    {
    }

    private static GGRootCauseCategoryUid__Internal BuildNative(string gGRootCauseCategoryUid)
    {
        // Passes the caller's string to the string-taking Kotlin constructor, whose result the
        // public constructor below wraps.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.GGRootCauseCategoryUid_(gGRootCauseCategoryUid);
    }

    public GGRootCauseCategoryUid(string gGRootCauseCategoryUid) : this(BuildNative(gGRootCauseCategoryUid))
    {
    }

    public GGRootCauseCategoryUid Copy(string gGRootCauseCategoryUid)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseCategoryUid", "Accessing disposed object");
        }
        // The result is a separate wrapper that the caller must dispose independently of this one.
        return new GGRootCauseCategoryUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.Copy(this.pointer.Ref, gGRootCauseCategoryUid));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseCategoryUid", "Accessing disposed object");
        }
        // Compares on the Kotlin side against an internal object handle rather than a C# wrapper,
        // which is why this method is internal.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseCategoryUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
        if (this.isDisposed)
        {
            throw new ObjectDisposedException("GGRootCauseCategoryUid", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.gGRootCauseCategoryUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
}
}
