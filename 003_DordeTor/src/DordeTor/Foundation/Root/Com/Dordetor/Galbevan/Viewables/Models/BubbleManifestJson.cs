/*
 * Gives .NET code a handle on a native Kotlin manifest object that holds a guid, an urn and a list
 * of children, and on its companion object through a nested wrapper. Each instance owns one native
 * reference in pointer. Property reads, equality, hashing, string conversion, copying and
 * ExtractOtg all pass that reference to functions on the shared Lib.instance model. Guid, Urn and
 * Children are fetched on first read and then cached by Lazy. OnDispose releases the owned
 * reference, plus the Children reference if it was ever fetched.
 */
using System;
using CodeGen;
using System.Runtime.InteropServices;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models {
/// <summary>
/// Wraps <see cref="CodeGen.ViewablesModelsBubbleManifestJson__Internal"/>
/// </summary>
public partial class BubbleManifestJson : KotlinWrapper
{
    /// <summary>
    /// Owned native reference for this object; every member below reads it or passes its Ref to the
    /// native model, and OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<ViewablesModelsBubbleManifestJson__Internal> pointer;
    /// <summary>
    /// Holds a native list reference rather than a managed collection, so it has to be released
    /// separately; OnDispose does this only if the value was created.
    /// </summary>
    private readonly Lazy<KotlinRef<KotlinCollectionsList__Internal>> lazyChildren;
    /// <summary>
    /// Guid and Urn are cached as managed strings, so once read they need no native cleanup.
    /// </summary>
    private readonly Lazy<String> lazyGuid;
    private readonly Lazy<String> lazyUrn;

    /// <summary>
    /// Lets the base class and the cast helpers reach the pinned native pointer without knowing the
    /// concrete type.
    /// </summary>
    internal override IntPtr GetPinned() => this.pointer.Pinned;

    internal KotlinRef<KotlinCollectionsList__Internal> Children => lazyChildren.Value;
    public String Guid => lazyGuid.Value;
    public String Urn => lazyUrn.Value;
    /// <summary>
    /// Every other constructor and factory funnels into this one, so every instance gets the same
    /// lazy property setup.
    /// </summary>
    internal BubbleManifestJson(ViewablesModelsBubbleManifestJson__Internal item)
    {
        this.pointer = item.Wrap();
        // The model accessor is captured once and shared by the three lazy factories below.
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson;
        // The disposed check runs only on the first read. Once Children has been created, later
        // reads return the cached reference without checking again, and that reference is disposed
        // along with this object.
        this.lazyChildren = new Lazy<KotlinRef<KotlinCollectionsList__Internal>>(() => { if (isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); } return model.Get_Children(item).Wrap<KotlinCollectionsList__Internal>(); });
        // The native string is converted into a managed string when the value is first computed;
        // later reads return that cached string, even after disposal.
        this.lazyGuid = new Lazy<String>(() => { if (isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object");} return model.Get_Guid(item).UnwrapStringAndDispose(); });
        this.lazyUrn = new Lazy<String>(() => { if (isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object");} return model.Get_Urn(item).UnwrapStringAndDispose(); });
    }
    /// <summary>
    /// The order does not matter here: pointer and the Children reference are separate native
    /// references. The IsValueCreated check stops disposal from triggering a native fetch that
    /// would throw on an already disposed object.
    /// </summary>
    protected override void OnDispose()
    {
        pointer?.Dispose();
        if (lazyChildren.IsValueCreated) { lazyChildren.Value?.Dispose(); }
    }


    /// <summary>
    /// A disposed object can't be asked for its native text, so it falls back to the managed
    /// ToString with a marker prefix instead of throwing.
    /// </summary>
    public override string ToString()
    {
        if (this.isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return this.KotlinToString();
    }

    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
    /// returns null rather than throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.Type());

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static BubbleManifestJson TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Casts an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static BubbleManifestJson CastFrom(KotlinWrapper other)
    {
        // Null passes straight through as null. Only a non-null object whose native type doesn't
        // match reaches the InvalidCastException.
        if (other == null) { return null; }
        var res = TryCastFrom(other);
        if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to BubbleManifestJson"); }
        return res;
    }

    /// <summary>
    /// Builds a wrapper from a stable reference by asking the native root for the object behind it
    /// and taking that object's pinned pointer.
    /// </summary>
    internal static BubbleManifestJson FromStableRef(IntPtr stableRef) => new BubbleManifestJson(new ViewablesModelsBubbleManifestJson__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source or a zero pointer. Otherwise the new wrapper gets its own new
    /// reference, so disposing it leaves the source wrapper usable.
    /// </summary>
    internal static BubbleManifestJson FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? 
        null : 
        new BubbleManifestJson(new ViewablesModelsBubbleManifestJson__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// This returns a new reference as needed.
    /// </summary>
    public BubbleManifestJson CreateNewRef() => BubbleManifestJson.FromPinned(this);

    /// <summary>
    /// This overload passes seen1 and a serialization constructor marker through to the native
    /// constructor unchanged.
    /// </summary>
    private static ViewablesModelsBubbleManifestJson__Internal BuildNative(Int32 seen1, string guid, string urn, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
    {    
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.BubbleManifestJson(seen1, guid, urn, children, serializationConstructorMarker);
    }

    /// <summary>
    /// Creates the native object first, then wraps it through the primary constructor.
    /// </summary>
    internal BubbleManifestJson(Int32 seen1, string guid, string urn, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, guid, urn, children, serializationConstructorMarker)) { }
    
    /// <summary>
    /// Plain overload: creates the native object from guid, urn and a native children list.
    /// </summary>
    private static ViewablesModelsBubbleManifestJson__Internal BuildNative(string guid, string urn, KotlinCollectionsList__Internal children)
    {    
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.BubbleManifestJson_(guid, urn, children);
    }

    internal BubbleManifestJson(string guid, string urn, KotlinCollectionsList__Internal children) : this(BuildNative(guid, urn, children)) { }
    
    /// <summary>
    /// Asks the native side for a copy built from this object with the given guid, urn and
    /// children, and returns it as a new wrapper that owns its own reference.
    /// </summary>
    internal BubbleManifestJson Copy(string guid, string urn, KotlinCollectionsList__Internal children)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); }
        return new BubbleManifestJson(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.Copy(pointer.Ref, guid, urn, children));
    }



    /// <summary>
    /// Equality is decided on the native side against any native object, not with .NET Equals.
    /// </summary>
    internal Boolean KotlinEquals(KotlinAny__Internal other)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.KotlinEquals(pointer.Ref, other);
    }



    /// <summary>
    /// Returns null, not an empty wrapper, when the native call hands back a zero pointer. A
    /// non-null result is a new OtgManifest that the caller must dispose.
    /// </summary>
    public OtgManifest ExtractOtg()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); }
        var res = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.ExtractOtg(pointer.Ref);
        return (res.pinned != IntPtr.Zero)? new OtgManifest(res): null;
    }



    /// <summary>
    /// Hash code computed by the native object, kept apart from the .NET GetHashCode.
    /// </summary>
    public Int32 KotlinHashCode()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.KotlinHashCode(pointer.Ref);
    }



    public String KotlinToString()
    {
        if (this.isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }


    /// <summary>
    /// Wraps <see cref="CodeGen.ViewablesModelsBubbleManifestJsonCompanion__Internal"/>
    /// </summary>
    public partial class BubbleManifestJsonCompanion : KotlinWrapper
    {
        /// <summary>
        /// Owned native reference to the companion object; OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ViewablesModelsBubbleManifestJsonCompanion__Internal> pointer;

        internal BubbleManifestJsonCompanion(ViewablesModelsBubbleManifestJsonCompanion__Internal item)
        {
            pointer = new KotlinRef<ViewablesModelsBubbleManifestJsonCompanion__Internal>(item);
        }

        internal override IntPtr GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// The public constructor wraps whatever the native companion Instance() call returns.
        /// </summary>
        public BubbleManifestJsonCompanion(

    ) : this(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.companion.Instance()) { }



        protected override void OnDispose() => pointer?.Dispose();


        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            // Unlike the outer class, a live companion uses the managed ToString and does not make
            // a native string call.
            return base.ToString();
        }

        /// <summary>
        /// Same rule as the outer IsCastableFrom: null is treated as castable, and other objects
        /// are checked against the companion's native type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.companion.Type());

        /// <summary>
        /// Tries to cast an object of a subtype of KotlinWrapper to this type.
        /// </summary>
        public static BubbleManifestJson.BubbleManifestJsonCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Casts an object of a subtype of KotlinWrapper to this type.
        /// </summary>
        public static BubbleManifestJson.BubbleManifestJsonCompanion CastFrom(KotlinWrapper other)
        {
            if (other == null) { return null; }
            var res = TryCastFrom(other);
            if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to BubbleManifestJsonCompanion"); }
            return res;
        }

        internal static BubbleManifestJson.BubbleManifestJsonCompanion FromStableRef(IntPtr stableRef) => new BubbleManifestJson.BubbleManifestJsonCompanion(new ViewablesModelsBubbleManifestJsonCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null source or a zero pointer; otherwise the wrapper holds a new
        /// reference independent of the source.
        /// </summary>
        internal static BubbleManifestJson.BubbleManifestJsonCompanion FromPinned(IKotlinPinned kotlinPinned) => 
            (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? 
            null : 
            new BubbleManifestJson.BubbleManifestJsonCompanion(new ViewablesModelsBubbleManifestJsonCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Tries to cast an object of a subtype of KotlinWrapper to this type.
        /// This returns a new reference as needed.
        /// </summary>
        public BubbleManifestJson.BubbleManifestJsonCompanion CreateNewRef() => BubbleManifestJson.BubbleManifestJsonCompanion.FromPinned(this);


        /// <summary>
        /// Returns a wrapped native serializer reference; the caller owns it and must dispose it.
        /// </summary>
        internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
        {
            if (this.isDisposed) { throw new ObjectDisposedException("BubbleManifestJson", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.bubbleManifestJson.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
        }


    }
}
}
