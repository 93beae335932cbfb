using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CodeGen;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps one native reference to a schedule activity code identifier. Each instance owns its own
/// reference, so every instance, including those returned by CreateNewRef, Copy and the cast
/// methods, needs its own Dispose.
/// </summary>
public class ScheduleActivityCodeUid : KotlinWrapper {
    internal override nint GetPinned() => this.pointer.Pinned;

    internal readonly KotlinRef <ScheduleActivityCodeUid__Internal> pointer;

    /// <summary>
    /// Gets the UID string.
    /// </summary>
    public string UidString => this.lazyUidString.Value;
    readonly Lazy<string> lazyUidString;

    /// <summary>
    /// Takes ownership of the passed native item. The caller must not release it separately once it
    /// is wrapped here.
    /// </summary>
    internal ScheduleActivityCodeUid(ScheduleActivityCodeUid__Internal item) {
        this.pointer = item.Wrap();

        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid;
        // The UID string is fetched across the native boundary only on first read. Lazy then
        // caches it, so a read after disposal still returns the cached value if an earlier read
        // already filled it.
        this.lazyUidString = new Lazy<string>(
            () => {
                // This check runs only on the first evaluation. A value cached before disposal is
                // never rechecked.
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(ScheduleActivityCodeUid), "Accessing disposed object");

                // The native string handle is released right after conversion, so only the managed
                // copy outlives this call.
                return (model.Get_UidString(item).UnwrapStringAndDispose());
            });
    }

    protected override void OnDispose()
    {
        // The null-conditional keeps disposal from throwing if construction failed before the
        // reference was assigned.
        this.pointer?.Dispose();
    }

    public override string ToString()
    {
        // Unlike KotlinToString, this never throws after disposal, which keeps debugger views and
        // logging usable on disposed wrappers.
        if (this.isDisposed)
            return "[Disposed!] " + base.ToString();

        return this.KotlinToString();
    }
    
    
    /// <summary>
    /// Whether another object is castable to this object's type. In other words,
    /// will <see cref="TryCastFrom"/> succeed.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // A null input counts as castable. TryCastFrom then returns null through FromPinned's null
        // check, so null in gives null out.
        if (other == null)
            return true;

        // Asks the native runtime whether the object is an instance of this type, so a wrapper of
        // a different managed class can still pass if the native object matches.
        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.Type());
    }

    /// <summary>
    /// Tries cast the passed in object to <see cref="ScheduleActivityCodeUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleActivityCodeUid"/> or <c>null</c> on failure.</returns>
    public static ScheduleActivityCodeUid? TryCastFrom(KotlinWrapper? other)
    {
        // On success the result holds a fresh native reference, independent of the input, and both
        // must be disposed.
        if (IsCastableFrom(other))
            return FromPinned(other);

        return null;
    }


    /// <summary>
    /// Cast the passed in object to <see cref="ScheduleActivityCodeUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleActivityCodeUid"/> or <c>null</c> if the input was <c>null</c>.</returns>
    /// <exception cref="InvalidCastException">When the passed in object isn't <c>null</c> and doesn't cast to <see cref="ScheduleActivityCodeUid"/>.</exception>
    [return: NotNullIfNotNull("other")]
    public static ScheduleActivityCodeUid? CastFrom(KotlinWrapper? other)
    {
        // Null is handled before TryCastFrom so that only a real type mismatch reaches the
        // InvalidCastException below.
        if (other == null)
            return null;

        var result = TryCastFrom(other);

        if(result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleActivityCodeUid)}");

        return result;
    }

    /// <summary>
    /// Adopts the pinned handle from the resolved envelope as is, without calling CreateNewRef. The
    /// returned wrapper takes over that handle.
    /// </summary>
    internal static ScheduleActivityCodeUid FromStableRef(nint stableRef)
    {
        var native = new ScheduleActivityCodeUid__Internal();
        var envelope = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
        native.pinned = envelope.pinned;

        return new(native);
    }

    internal static ScheduleActivityCodeUid? FromPinned(IKotlinPinned kotlinPinned)
    {
        // A zero pinned handle is treated like null, so no wrapper is built around a reference
        // that does not exist.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;

        // create a new reference in kotlin backend

        var native = new ScheduleActivityCodeUid__Internal();
        // Asks the native side for an additional reference instead of sharing the source's handle,
        // so disposing either wrapper leaves the other valid.
        native.pinned = kotlinPinned.CreateNewRef();

        return new(native);
    }

    /// <summary>
    /// Create a new reference to this object. <see cref="ScheduleActivityCodeUid"/> objects keep track of their references. Thus, it is important to
    /// call <see cref="Dispose"/> on all <see cref="ScheduleActivityCodeUid"/> objects. This method will create a new reference 
    /// to the existing <see cref="ScheduleActivityCodeUid"/>, meaning both will need to be disposed of.
    /// </summary>
    /// <returns>New reference to existing <see cref="ScheduleActivityCodeUid"/> object.</returns>
    /// <exception cref="ObjectDisposedException">If this object has been disposed.</exception>
    public ScheduleActivityCodeUid CreateNewRef()
    {
        // The null-forgiving operator relies on this wrapper holding a non-zero pinned handle.
        // FromPinned returns null only for null or zero.
        return FromPinned(this)!;
    }
    
    static ScheduleActivityCodeUid__Internal BuildNative() { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.ScheduleActivityCodeUid()
    ; }
    /// <summary>
    /// Creates a new native object through the parameterless native constructor. The wrapper owns
    /// it from the start.
    /// </summary>
    public ScheduleActivityCodeUid() : this(BuildNative()) {}

    static ScheduleActivityCodeUid__Internal BuildNative(string scheduleActivityCodeUid) { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.ScheduleActivityCodeUid_(scheduleActivityCodeUid)
    ; }
    /// <summary>
    /// The given string is passed unchanged to the native constructor. Any validation of its
    /// content happens there.
    /// </summary>
    public ScheduleActivityCodeUid(string scheduleActivityCodeUid) : this(BuildNative(scheduleActivityCodeUid)) {}
    /// <summary>
    /// Copies an object, but changes the passed in fields on the new object.
    /// This differs from a <c>with</c> expression because it will invoke the copy constructor if one has been declared in Kotlin. We've intentionally
    /// opted to bridge over an override that calls the copy constructor because we want to support all options for both Kotlin and C#.
    /// This makes copy logic more predictable since the user wouldn't have implicitly called the copy constructor via a <c>with</c> expression.
    /// Instead, they'd explicitly call the copy constructor.
    /// </summary>
    public ScheduleActivityCodeUid Copy(string scheduleActivityCodeUid) {

        // Checked before the native call because the native reference may already be released
        // after disposal.
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityCodeUid), "Accessing disposed object");

        var result =
            Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.Copy(this.pointer.Ref, scheduleActivityCodeUid)
        ;

        // The copy is a separate native object with its own reference. Disposing this instance
        // does not release it.
        return new(result);
    }
    
    /// <summary>
    /// Takes the raw internal handle rather than a wrapper, so equality is decided by the native
    /// implementation.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal? other)
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityCodeUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
    }

    /// <summary>
    /// Implementation of Kotlin hashCode for the object.
    /// </summary>
    public int KotlinHashCode()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityCodeUid), "Accessing disposed object");

        // The hash comes from the native side, so it agrees with KotlinEquals and not with managed
        // reference identity.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Implementation of Kotlin toString for the object.
    /// </summary>
    public string KotlinToString()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityCodeUid), "Accessing disposed object");

        // The native string handle is released after conversion to a managed string.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityCodeUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }

}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps one native reference to a schedule activity identifier. Each instance owns its reference
/// and must be disposed on its own.
/// </summary>
public class ScheduleActivityUid : KotlinWrapper {
    internal override nint GetPinned() => this.pointer.Pinned;

    internal readonly KotlinRef <ScheduleActivityUid__Internal> pointer;

    /// <summary>
    /// Gets the UID string.
    /// </summary>
    public string UidString => this.lazyUidString.Value;
    readonly Lazy<string> lazyUidString;

    /// <summary>
    /// Takes ownership of the native item. It is also captured by the lazy getter below.
    /// </summary>
    internal ScheduleActivityUid(ScheduleActivityUid__Internal item) {
        this.pointer = item.Wrap();

        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid;
        // The first read crosses into native code, and later reads return the cached string even
        // after disposal.
        this.lazyUidString = new Lazy<string>(
            () => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(ScheduleActivityUid), "Accessing disposed object");

                // The native string is released once it has been converted.
                return (model.Get_UidString(item).UnwrapStringAndDispose());
            });
    }

    protected override void OnDispose()
    {
        // Safe against a reference that was never assigned.
        this.pointer?.Dispose();
    }

    public override string ToString()
    {
        // Returns a marker string instead of throwing, unlike KotlinToString.
        if (this.isDisposed)
            return "[Disposed!] " + base.ToString();

        return this.KotlinToString();
    }
    
    
    /// <summary>
    /// Whether another object is castable to this object's type. In other words,
    /// will <see cref="TryCastFrom"/> succeed.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null is reported as castable. TryCastFrom still returns null for it because FromPinned
        // rejects null.
        if (other == null)
            return true;

        // Type membership is checked on the native object, not on the managed wrapper class.
        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.Type());
    }

    /// <summary>
    /// Tries cast the passed in object to <see cref="ScheduleActivityUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleActivityUid"/> or <c>null</c> on failure.</returns>
    public static ScheduleActivityUid? TryCastFrom(KotlinWrapper? other)
    {
        // A successful cast yields a new reference that must be disposed apart from the input.
        if (IsCastableFrom(other))
            return FromPinned(other);

        return null;
    }


    /// <summary>
    /// Cast the passed in object to <see cref="ScheduleActivityUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleActivityUid"/> or <c>null</c> if the input was <c>null</c>.</returns>
    /// <exception cref="InvalidCastException">When the passed in object isn't <c>null</c> and doesn't cast to <see cref="ScheduleActivityUid"/>.</exception>
    [return: NotNullIfNotNull("other")]
    public static ScheduleActivityUid? CastFrom(KotlinWrapper? other)
    {
        // An early return keeps a null input from being reported as a failed cast.
        if (other == null)
            return null;

        var result = TryCastFrom(other);

        if(result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleActivityUid)}");

        return result;
    }

    /// <summary>
    /// Takes over the envelope's pinned handle directly, without creating an extra reference.
    /// </summary>
    internal static ScheduleActivityUid FromStableRef(nint stableRef)
    {
        var native = new ScheduleActivityUid__Internal();
        var envelope = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
        native.pinned = envelope.pinned;

        return new(native);
    }

    internal static ScheduleActivityUid? FromPinned(IKotlinPinned kotlinPinned)
    {
        // A null or zero handle yields null instead of an empty wrapper.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;

        // create a new reference in kotlin backend

        var native = new ScheduleActivityUid__Internal();
        // A new native reference gives the result an independent lifetime from the source.
        native.pinned = kotlinPinned.CreateNewRef();

        return new(native);
    }

    /// <summary>
    /// Create a new reference to this object. <see cref="ScheduleActivityUid"/> objects keep track of their references. Thus, it is important to
    /// call <see cref="Dispose"/> on all <see cref="ScheduleActivityUid"/> objects. This method will create a new reference 
    /// to the existing <see cref="ScheduleActivityUid"/>, meaning both will need to be disposed of.
    /// </summary>
    /// <returns>New reference to existing <see cref="ScheduleActivityUid"/> object.</returns>
    /// <exception cref="ObjectDisposedException">If this object has been disposed.</exception>
    public ScheduleActivityUid CreateNewRef()
    {
        // Non-null as long as this wrapper's pinned handle is non-zero.
        return FromPinned(this)!;
    }
    
    static ScheduleActivityUid__Internal BuildNative() { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.ScheduleActivityUid()
    ; }
    public ScheduleActivityUid() : this(BuildNative()) {}

    static ScheduleActivityUid__Internal BuildNative(string scheduleActivityUid) { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.ScheduleActivityUid_(scheduleActivityUid)
    ; }
    /// <summary>
    /// The string goes to the native constructor unchanged.
    /// </summary>
    public ScheduleActivityUid(string scheduleActivityUid) : this(BuildNative(scheduleActivityUid)) {}
    /// <summary>
    /// Copies an object, but changes the passed in fields on the new object.
    /// This differs from a <c>with</c> expression because it will invoke the copy constructor if one has been declared in Kotlin. We've intentionally
    /// opted to bridge over an override that calls the copy constructor because we want to support all options for both Kotlin and C#.
    /// This makes copy logic more predictable since the user wouldn't have implicitly called the copy constructor via a <c>with</c> expression.
    /// Instead, they'd explicitly call the copy constructor.
    /// </summary>
    public ScheduleActivityUid Copy(string scheduleActivityUid) {

        // Guards the native call against a released reference.
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityUid), "Accessing disposed object");

        var result =
            Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.Copy(this.pointer.Ref, scheduleActivityUid)
        ;

        // The returned copy owns a separate native object and needs its own Dispose.
        return new(result);
    }
    
    internal bool KotlinEquals(KotlinAny__Internal? other)
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityUid), "Accessing disposed object");

        // Equality is evaluated by the native implementation on the raw handle.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
    }

    /// <summary>
    /// Implementation of Kotlin hashCode for the object.
    /// </summary>
    public int KotlinHashCode()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityUid), "Accessing disposed object");

        // Native hash, consistent with KotlinEquals.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Implementation of Kotlin toString for the object.
    /// </summary>
    public string KotlinToString()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleActivityUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleActivityUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }

}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps one native reference to a schedule dependencies identifier. Every instance, including
/// copies and cast results, must be disposed.
/// </summary>
public class ScheduleDependenciesUid : KotlinWrapper {
    internal override nint GetPinned() => this.pointer.Pinned;

    internal readonly KotlinRef <ScheduleDependenciesUid__Internal> pointer;

    /// <summary>
    /// Gets the UID string.
    /// </summary>
    public string UidString => this.lazyUidString.Value;
    readonly Lazy<string> lazyUidString;

    /// <summary>
    /// Ownership of the native item passes to this wrapper.
    /// </summary>
    internal ScheduleDependenciesUid(ScheduleDependenciesUid__Internal item) {
        this.pointer = item.Wrap();

        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid;
        // The UID string is fetched once on demand and then cached by Lazy, including across
        // disposal.
        this.lazyUidString = new Lazy<string>(
            () => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(ScheduleDependenciesUid), "Accessing disposed object");

                // The temporary native string is released after conversion.
                return (model.Get_UidString(item).UnwrapStringAndDispose());
            });
    }

    protected override void OnDispose()
    {
        // Tolerates a reference that was never assigned.
        this.pointer?.Dispose();
    }

    public override string ToString()
    {
        // Never throws after disposal, so it stays safe for logging.
        if (this.isDisposed)
            return "[Disposed!] " + base.ToString();

        return this.KotlinToString();
    }
    
    
    /// <summary>
    /// Whether another object is castable to this object's type. In other words,
    /// will <see cref="TryCastFrom"/> succeed.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null passes this check, and TryCastFrom then maps it to null.
        if (other == null)
            return true;

        // The native runtime decides the type match.
        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.Type());
    }

    /// <summary>
    /// Tries cast the passed in object to <see cref="ScheduleDependenciesUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleDependenciesUid"/> or <c>null</c> on failure.</returns>
    public static ScheduleDependenciesUid? TryCastFrom(KotlinWrapper? other)
    {
        // The cast result carries its own native reference.
        if (IsCastableFrom(other))
            return FromPinned(other);

        return null;
    }


    /// <summary>
    /// Cast the passed in object to <see cref="ScheduleDependenciesUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleDependenciesUid"/> or <c>null</c> if the input was <c>null</c>.</returns>
    /// <exception cref="InvalidCastException">When the passed in object isn't <c>null</c> and doesn't cast to <see cref="ScheduleDependenciesUid"/>.</exception>
    [return: NotNullIfNotNull("other")]
    public static ScheduleDependenciesUid? CastFrom(KotlinWrapper? other)
    {
        // Null input returns null without raising InvalidCastException.
        if (other == null)
            return null;

        var result = TryCastFrom(other);

        if(result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleDependenciesUid)}");

        return result;
    }

    /// <summary>
    /// The envelope's pinned handle is adopted directly. No additional reference is requested.
    /// </summary>
    internal static ScheduleDependenciesUid FromStableRef(nint stableRef)
    {
        var native = new ScheduleDependenciesUid__Internal();
        var envelope = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
        native.pinned = envelope.pinned;

        return new(native);
    }

    internal static ScheduleDependenciesUid? FromPinned(IKotlinPinned kotlinPinned)
    {
        // A zero handle is treated the same as null.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;

        // create a new reference in kotlin backend

        var native = new ScheduleDependenciesUid__Internal();
        // A separate reference lets source and result be disposed independently.
        native.pinned = kotlinPinned.CreateNewRef();

        return new(native);
    }

    /// <summary>
    /// Create a new reference to this object. <see cref="ScheduleDependenciesUid"/> objects keep track of their references. Thus, it is important to
    /// call <see cref="Dispose"/> on all <see cref="ScheduleDependenciesUid"/> objects. This method will create a new reference 
    /// to the existing <see cref="ScheduleDependenciesUid"/>, meaning both will need to be disposed of.
    /// </summary>
    /// <returns>New reference to existing <see cref="ScheduleDependenciesUid"/> object.</returns>
    /// <exception cref="ObjectDisposedException">If this object has been disposed.</exception>
    public ScheduleDependenciesUid CreateNewRef()
    {
        // Relies on FromPinned returning non-null for a live, non-zero handle.
        return FromPinned(this)!;
    }
    
    static ScheduleDependenciesUid__Internal BuildNative() { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.ScheduleDependenciesUid()
    ; }
    public ScheduleDependenciesUid() : this(BuildNative()) {}

    static ScheduleDependenciesUid__Internal BuildNative(string scheduleDependenciesUid) { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.ScheduleDependenciesUid_(scheduleDependenciesUid)
    ; }
    public ScheduleDependenciesUid(string scheduleDependenciesUid) : this(BuildNative(scheduleDependenciesUid)) {}
    /// <summary>
    /// Copies an object, but changes the passed in fields on the new object.
    /// This differs from a <c>with</c> expression because it will invoke the copy constructor if one has been declared in Kotlin. We've intentionally
    /// opted to bridge over an override that calls the copy constructor because we want to support all options for both Kotlin and C#.
    /// This makes copy logic more predictable since the user wouldn't have implicitly called the copy constructor via a <c>with</c> expression.
    /// Instead, they'd explicitly call the copy constructor.
    /// </summary>
    public ScheduleDependenciesUid Copy(string scheduleDependenciesUid) {

        // Disposal is checked before touching the native reference.
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleDependenciesUid), "Accessing disposed object");

        var result =
            Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.Copy(this.pointer.Ref, scheduleDependenciesUid)
        ;

        // The copy is independently owned.
        return new(result);
    }
    
    internal bool KotlinEquals(KotlinAny__Internal? other)
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleDependenciesUid), "Accessing disposed object");

        // Native equality on the raw handle.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
    }

    /// <summary>
    /// Implementation of Kotlin hashCode for the object.
    /// </summary>
    public int KotlinHashCode()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleDependenciesUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Implementation of Kotlin toString for the object.
    /// </summary>
    public string KotlinToString()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleDependenciesUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleDependenciesUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }

}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps one native reference to a schedule identifier. Each instance must be disposed to release
/// its reference.
/// </summary>
public class ScheduleUid : KotlinWrapper {
    internal override nint GetPinned() => this.pointer.Pinned;

    internal readonly KotlinRef <ScheduleUid__Internal> pointer;

    /// <summary>
    /// Gets the UID string.
    /// </summary>
    public string UidString => this.lazyUidString.Value;
    readonly Lazy<string> lazyUidString;

    /// <summary>
    /// Takes ownership of the native item, which the lazy getter also captures.
    /// </summary>
    internal ScheduleUid(ScheduleUid__Internal item) {
        this.pointer = item.Wrap();

        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid;
        // Lazily fetched and cached. A value read before disposal stays readable afterwards.
        this.lazyUidString = new Lazy<string>(
            () => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(ScheduleUid), "Accessing disposed object");

                // The native string handle is freed after conversion.
                return (model.Get_UidString(item).UnwrapStringAndDispose());
            });
    }

    protected override void OnDispose()
    {
        this.pointer?.Dispose();
    }

    public override string ToString()
    {
        // Returns a disposed marker instead of throwing.
        if (this.isDisposed)
            return "[Disposed!] " + base.ToString();

        return this.KotlinToString();
    }
    
    
    /// <summary>
    /// Whether another object is castable to this object's type. In other words,
    /// will <see cref="TryCastFrom"/> succeed.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null is treated as castable, and the cast methods still return null for it.
        if (other == null)
            return true;

        // The instance check runs against the native type.
        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.Type());
    }

    /// <summary>
    /// Tries cast the passed in object to <see cref="ScheduleUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleUid"/> or <c>null</c> on failure.</returns>
    public static ScheduleUid? TryCastFrom(KotlinWrapper? other)
    {
        // Any result holds a fresh native reference.
        if (IsCastableFrom(other))
            return FromPinned(other);

        return null;
    }


    /// <summary>
    /// Cast the passed in object to <see cref="ScheduleUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="ScheduleUid"/> or <c>null</c> if the input was <c>null</c>.</returns>
    /// <exception cref="InvalidCastException">When the passed in object isn't <c>null</c> and doesn't cast to <see cref="ScheduleUid"/>.</exception>
    [return: NotNullIfNotNull("other")]
    public static ScheduleUid? CastFrom(KotlinWrapper? other)
    {
        // Returns null early, so only a real mismatch throws.
        if (other == null)
            return null;

        var result = TryCastFrom(other);

        if(result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleUid)}");

        return result;
    }

    /// <summary>
    /// Uses the envelope's pinned handle as is, without an extra reference.
    /// </summary>
    internal static ScheduleUid FromStableRef(nint stableRef)
    {
        var native = new ScheduleUid__Internal();
        var envelope = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
        native.pinned = envelope.pinned;

        return new(native);
    }

    internal static ScheduleUid? FromPinned(IKotlinPinned kotlinPinned)
    {
        // No wrapper is built for a null or zero handle.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;

        // create a new reference in kotlin backend

        var native = new ScheduleUid__Internal();
        // The new reference decouples this wrapper's lifetime from the source.
        native.pinned = kotlinPinned.CreateNewRef();

        return new(native);
    }

    /// <summary>
    /// Create a new reference to this object. <see cref="ScheduleUid"/> objects keep track of their references. Thus, it is important to
    /// call <see cref="Dispose"/> on all <see cref="ScheduleUid"/> objects. This method will create a new reference 
    /// to the existing <see cref="ScheduleUid"/>, meaning both will need to be disposed of.
    /// </summary>
    /// <returns>New reference to existing <see cref="ScheduleUid"/> object.</returns>
    /// <exception cref="ObjectDisposedException">If this object has been disposed.</exception>
    public ScheduleUid CreateNewRef()
    {
        return FromPinned(this)!;
    }
    
    static ScheduleUid__Internal BuildNative() { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.ScheduleUid()
    ; }
    public ScheduleUid() : this(BuildNative()) {}

    static ScheduleUid__Internal BuildNative(string scheduleUid) { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.ScheduleUid_(scheduleUid)
    ; }
    public ScheduleUid(string scheduleUid) : this(BuildNative(scheduleUid)) {}
    /// <summary>
    /// Copies an object, but changes the passed in fields on the new object.
    /// This differs from a <c>with</c> expression because it will invoke the copy constructor if one has been declared in Kotlin. We've intentionally
    /// opted to bridge over an override that calls the copy constructor because we want to support all options for both Kotlin and C#.
    /// This makes copy logic more predictable since the user wouldn't have implicitly called the copy constructor via a <c>with</c> expression.
    /// Instead, they'd explicitly call the copy constructor.
    /// </summary>
    public ScheduleUid Copy(string scheduleUid) {

        // Prevents a native call on a released reference.
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleUid), "Accessing disposed object");

        var result =
            Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.Copy(this.pointer.Ref, scheduleUid)
        ;

        // The new wrapper owns the copied native object.
        return new(result);
    }
    
    internal bool KotlinEquals(KotlinAny__Internal? other)
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
    }

    /// <summary>
    /// Implementation of Kotlin hashCode for the object.
    /// </summary>
    public int KotlinHashCode()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Implementation of Kotlin toString for the object.
    /// </summary>
    public string KotlinToString()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(ScheduleUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.scheduleUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }

}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps one native reference to a search referred item identifier. Each instance needs its own
/// Dispose.
/// </summary>
public class SearchReferredItemUid : KotlinWrapper {
    internal override nint GetPinned() => this.pointer.Pinned;

    internal readonly KotlinRef <SearchReferredItemUid__Internal> pointer;

    /// <summary>
    /// Gets the UID string.
    /// </summary>
    public string UidString => this.lazyUidString.Value;
    readonly Lazy<string> lazyUidString;

    /// <summary>
    /// Ownership of the item moves to this wrapper.
    /// </summary>
    internal SearchReferredItemUid(SearchReferredItemUid__Internal item) {
        this.pointer = item.Wrap();

        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid;
        // A single native fetch happens on first access, and the result is cached from then on.
        this.lazyUidString = new Lazy<string>(
            () => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(SearchReferredItemUid), "Accessing disposed object");

                // The native string is released after conversion.
                return (model.Get_UidString(item).UnwrapStringAndDispose());
            });
    }

    protected override void OnDispose()
    {
        this.pointer?.Dispose();
    }

    public override string ToString()
    {
        // Does not throw after disposal, unlike KotlinToString.
        if (this.isDisposed)
            return "[Disposed!] " + base.ToString();

        return this.KotlinToString();
    }
    
    
    /// <summary>
    /// Whether another object is castable to this object's type. In other words,
    /// will <see cref="TryCastFrom"/> succeed.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null counts as castable, and TryCastFrom maps it to null.
        if (other == null)
            return true;

        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.Type());
    }

    /// <summary>
    /// Tries cast the passed in object to <see cref="SearchReferredItemUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="SearchReferredItemUid"/> or <c>null</c> on failure.</returns>
    public static SearchReferredItemUid? TryCastFrom(KotlinWrapper? other)
    {
        // The returned wrapper owns a separate reference.
        if (IsCastableFrom(other))
            return FromPinned(other);

        return null;
    }


    /// <summary>
    /// Cast the passed in object to <see cref="SearchReferredItemUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="SearchReferredItemUid"/> or <c>null</c> if the input was <c>null</c>.</returns>
    /// <exception cref="InvalidCastException">When the passed in object isn't <c>null</c> and doesn't cast to <see cref="SearchReferredItemUid"/>.</exception>
    [return: NotNullIfNotNull("other")]
    public static SearchReferredItemUid? CastFrom(KotlinWrapper? other)
    {
        // Null returns null without raising InvalidCastException.
        if (other == null)
            return null;

        var result = TryCastFrom(other);

        if(result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SearchReferredItemUid)}");

        return result;
    }

    /// <summary>
    /// Adopts the envelope's handle without creating a new reference.
    /// </summary>
    internal static SearchReferredItemUid FromStableRef(nint stableRef)
    {
        var native = new SearchReferredItemUid__Internal();
        var envelope = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
        native.pinned = envelope.pinned;

        return new(native);
    }

    internal static SearchReferredItemUid? FromPinned(IKotlinPinned kotlinPinned)
    {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;

        // create a new reference in kotlin backend

        var native = new SearchReferredItemUid__Internal();
        // An extra native reference is created for independent disposal.
        native.pinned = kotlinPinned.CreateNewRef();

        return new(native);
    }

    /// <summary>
    /// Create a new reference to this object. <see cref="SearchReferredItemUid"/> objects keep track of their references. Thus, it is important to
    /// call <see cref="Dispose"/> on all <see cref="SearchReferredItemUid"/> objects. This method will create a new reference 
    /// to the existing <see cref="SearchReferredItemUid"/>, meaning both will need to be disposed of.
    /// </summary>
    /// <returns>New reference to existing <see cref="SearchReferredItemUid"/> object.</returns>
    /// <exception cref="ObjectDisposedException">If this object has been disposed.</exception>
    public SearchReferredItemUid CreateNewRef()
    {
        return FromPinned(this)!;
    }
    
    static SearchReferredItemUid__Internal BuildNative() { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.SearchReferredItemUid()
    ; }
    public SearchReferredItemUid() : this(BuildNative()) {}

    static SearchReferredItemUid__Internal BuildNative(string searchReferredItemUid) { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.SearchReferredItemUid_(searchReferredItemUid)
    ; }
    public SearchReferredItemUid(string searchReferredItemUid) : this(BuildNative(searchReferredItemUid)) {}
    /// <summary>
    /// Copies an object, but changes the passed in fields on the new object.
    /// This differs from a <c>with</c> expression because it will invoke the copy constructor if one has been declared in Kotlin. We've intentionally
    /// opted to bridge over an override that calls the copy constructor because we want to support all options for both Kotlin and C#.
    /// This makes copy logic more predictable since the user wouldn't have implicitly called the copy constructor via a <c>with</c> expression.
    /// Instead, they'd explicitly call the copy constructor.
    /// </summary>
    public SearchReferredItemUid Copy(string searchReferredItemUid) {

        // Checks for disposal before calling into native code.
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchReferredItemUid), "Accessing disposed object");

        var result =
            Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.Copy(this.pointer.Ref, searchReferredItemUid)
        ;

        return new(result);
    }
    
    internal bool KotlinEquals(KotlinAny__Internal? other)
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchReferredItemUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
    }

    /// <summary>
    /// Implementation of Kotlin hashCode for the object.
    /// </summary>
    public int KotlinHashCode()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchReferredItemUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Implementation of Kotlin toString for the object.
    /// </summary>
    public string KotlinToString()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchReferredItemUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.searchReferredItemUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }

}
}
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
/// <summary>
/// Wraps one native reference to a search source identifier. Each instance, including copies and
/// cast results, must be disposed.
/// </summary>
public class SearchSourceUid : KotlinWrapper {
    internal override nint GetPinned() => this.pointer.Pinned;

    internal readonly KotlinRef <SearchSourceUid__Internal> pointer;

    /// <summary>
    /// Gets the UID string.
    /// </summary>
    public string UidString => this.lazyUidString.Value;
    readonly Lazy<string> lazyUidString;

    /// <summary>
    /// Takes ownership of the native item.
    /// </summary>
    internal SearchSourceUid(SearchSourceUid__Internal item) {
        this.pointer = item.Wrap();

        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid;
        // Fetched on first read and then cached, even across disposal.
        this.lazyUidString = new Lazy<string>(
            () => {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(SearchSourceUid), "Accessing disposed object");

                // Releases the native string once it has been converted.
                return (model.Get_UidString(item).UnwrapStringAndDispose());
            });
    }

    protected override void OnDispose()
    {
        this.pointer?.Dispose();
    }

    public override string ToString()
    {
        // Returns a marker instead of throwing once disposed.
        if (this.isDisposed)
            return "[Disposed!] " + base.ToString();

        return this.KotlinToString();
    }
    
    
    /// <summary>
    /// Whether another object is castable to this object's type. In other words,
    /// will <see cref="TryCastFrom"/> succeed.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    public static bool IsCastableFrom(KotlinWrapper other)
    {
        // Null is treated as castable and then yields null from TryCastFrom.
        if (other == null)
            return true;

        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.Type());
    }

    /// <summary>
    /// Tries cast the passed in object to <see cref="SearchSourceUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="SearchSourceUid"/> or <c>null</c> on failure.</returns>
    public static SearchSourceUid? TryCastFrom(KotlinWrapper? other)
    {
        // A cast result holds its own native reference.
        if (IsCastableFrom(other))
            return FromPinned(other);

        return null;
    }


    /// <summary>
    /// Cast the passed in object to <see cref="SearchSourceUid"/>.
    /// </summary>
    /// <param name="other">Other object to be cast from.</param>
    /// <returns>The object cast to <see cref="SearchSourceUid"/> or <c>null</c> if the input was <c>null</c>.</returns>
    /// <exception cref="InvalidCastException">When the passed in object isn't <c>null</c> and doesn't cast to <see cref="SearchSourceUid"/>.</exception>
    [return: NotNullIfNotNull("other")]
    public static SearchSourceUid? CastFrom(KotlinWrapper? other)
    {
        // An early null return keeps null input from throwing.
        if (other == null)
            return null;

        var result = TryCastFrom(other);

        if(result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SearchSourceUid)}");

        return result;
    }

    /// <summary>
    /// Adopts the envelope's pinned handle directly.
    /// </summary>
    internal static SearchSourceUid FromStableRef(nint stableRef)
    {
        var native = new SearchSourceUid__Internal();
        var envelope = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
        native.pinned = envelope.pinned;

        return new(native);
    }

    internal static SearchSourceUid? FromPinned(IKotlinPinned kotlinPinned)
    {
        // Null or zero handles produce no wrapper.
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;

        // create a new reference in kotlin backend

        var native = new SearchSourceUid__Internal();
        // A fresh reference gives source and result independent lifetimes.
        native.pinned = kotlinPinned.CreateNewRef();

        return new(native);
    }

    /// <summary>
    /// Create a new reference to this object. <see cref="SearchSourceUid"/> objects keep track of their references. Thus, it is important to
    /// call <see cref="Dispose"/> on all <see cref="SearchSourceUid"/> objects. This method will create a new reference 
    /// to the existing <see cref="SearchSourceUid"/>, meaning both will need to be disposed of.
    /// </summary>
    /// <returns>New reference to existing <see cref="SearchSourceUid"/> object.</returns>
    /// <exception cref="ObjectDisposedException">If this object has been disposed.</exception>
    public SearchSourceUid CreateNewRef()
    {
        return FromPinned(this)!;
    }
    
    static SearchSourceUid__Internal BuildNative() { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.SearchSourceUid()
    ; }
    public SearchSourceUid() : this(BuildNative()) {}

    static SearchSourceUid__Internal BuildNative(string searchSourceUid) { return 
        Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.SearchSourceUid_(searchSourceUid)
    ; }
    public SearchSourceUid(string searchSourceUid) : this(BuildNative(searchSourceUid)) {}
    /// <summary>
    /// Copies an object, but changes the passed in fields on the new object.
    /// This differs from a <c>with</c> expression because it will invoke the copy constructor if one has been declared in Kotlin. We've intentionally
    /// opted to bridge over an override that calls the copy constructor because we want to support all options for both Kotlin and C#.
    /// This makes copy logic more predictable since the user wouldn't have implicitly called the copy constructor via a <c>with</c> expression.
    /// Instead, they'd explicitly call the copy constructor.
    /// </summary>
    public SearchSourceUid Copy(string searchSourceUid) {

        // Guards against using a released native reference.
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchSourceUid), "Accessing disposed object");

        var result =
            Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.Copy(this.pointer.Ref, searchSourceUid)
        ;

        // The copy owns a separate native object.
        return new(result);
    }
    
    internal bool KotlinEquals(KotlinAny__Internal? other)
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchSourceUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
    }

    /// <summary>
    /// Implementation of Kotlin hashCode for the object.
    /// </summary>
    public int KotlinHashCode()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchSourceUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Implementation of Kotlin toString for the object.
    /// </summary>
    public string KotlinToString()
    {
        if (this.isDisposed)
            throw new ObjectDisposedException(nameof(SearchSourceUid), "Accessing disposed object");

        return Lib.instance.kotlin.root.com.dordetor.galbevan.searchSourceUid.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }

}
}
