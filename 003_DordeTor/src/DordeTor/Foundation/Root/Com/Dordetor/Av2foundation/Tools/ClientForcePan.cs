/*
 * Wraps a Kotlin data object that holds a single ToolState, exposed as PreviousState. On first
 * read the state is wrapped in a new ToolState and cached; this object owns that wrapper and
 * disposes it along with its own native reference. Copy, equality, hashing and text conversion are
 * forwarded to Kotlin, and ToString returns the Kotlin text while the object is alive.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {


public class ClientForcePan : KotlinWrapper {

    internal readonly KotlinRef<Av2foundationToolsClientForcePan__Internal> pointer;

    /// <summary>
    /// The cached child wrapper, created once and disposed in OnDispose only if it was created.
    /// </summary>
    private readonly Lazy<ToolState> lazyPreviousState;

    internal override nint GetPinned() {
        return pointer.Pinned;
    }

    public ToolState PreviousState => lazyPreviousState.Value;

    internal ClientForcePan(Av2foundationToolsClientForcePan__Internal item) {
        this.pointer = item.Wrap();
        var pkg = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools;
        var model = pkg.clientForcePan;

        lazyPreviousState = new Lazy<ToolState>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("ClientForcePan", "Accessing disposed object");
            }
            // A new ToolState wrapper is built around the value Kotlin returns. Later reads get
            // the same cached instance.
            return new ToolState(model.Get_PreviousState(item));
        });
    }

    protected override void OnDispose() {
        pointer?.Dispose();
        // Only a child that was actually created is disposed, because reading Value otherwise
        // would run the factory during disposal.
        if (lazyPreviousState.IsValueCreated) { lazyPreviousState.Value?.Dispose(); }
    }

    public override string ToString() {
        if (isDisposed) { return "[Disposed!] " + base.ToString(); }
        // Safe to call here only because the disposed case has already returned; KotlinToString
        // itself throws after disposal.
        return KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientForcePan.Type());
    }

    /// <summary>
    /// Null passes IsCastableFrom, and FromPinned then turns it into a null result.
    /// </summary>
    public static ClientForcePan? TryCastFrom(KotlinWrapper? other) {
        if (IsCastableFrom(other)) {
            return FromPinned(other);
        }
        return null;
    }

    public static ClientForcePan? CastFrom(KotlinWrapper? other) {
        if (other == null) { return null; }
        var result = TryCastFrom(other);
        if (result == null) {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientForcePan");
        }
        return result;
    }

    internal static ClientForcePan FromStableRef(IntPtr stableRef) {
        return new ClientForcePan(new Av2foundationToolsClientForcePan__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    /// <summary>
    /// A zero handle is treated like null. Otherwise the wrapper gets a fresh reference from
    /// CreateNewRef rather than sharing the source's handle.
    /// </summary>
    internal static ClientForcePan? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
            return null;
        }
        return new ClientForcePan(new Av2foundationToolsClientForcePan__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public ClientForcePan CreateNewRef() {
        return FromPinned(this);
    }


    /// <summary>
    /// previousState is passed by its own reference instead of through a temporary wrapper. Unlike
    /// the enum-taking constructors in this namespace, nothing needs releasing here.
    /// </summary>
    private static Av2foundationToolsClientForcePan__Internal BuildNative(ToolState previousState) {
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientForcePan.ClientForcePan(previousState: previousState.pointer.Ref);
    }

    public ClientForcePan(ToolState previousState) : this(BuildNative(previousState: previousState)) { }

    /// <summary>
    /// Returns a new wrapper for the Kotlin copy. Like the constructor, it passes previousState's
    /// own reference and disposes nothing.
    /// </summary>
    public ClientForcePan Copy(ToolState previousState) {
        if (isDisposed) { 
            throw new ObjectDisposedException("ClientForcePan", "Accessing disposed object");
        }
        return new ClientForcePan(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientForcePan.Copy
            (this.pointer.Ref, previousState: previousState.pointer.Ref));
    }

    /// <summary>
    /// Compares against the raw Kotlin value of the other object, not a managed wrapper.
    /// </summary>
    internal Boolean KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) { 
            throw new ObjectDisposedException("ClientForcePan", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientForcePan.KotlinEquals(this.pointer.Ref, other: other);
    }

    public Int32 KotlinHashCode() {
        if (isDisposed) { 
            throw new ObjectDisposedException("ClientForcePan", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientForcePan.KotlinHashCode(this.pointer.Ref);
    }

    /// <summary>
    /// Throws once disposed, which is why ToString checks isDisposed before calling it.
    /// </summary>
    public String KotlinToString() {
        if (isDisposed) { 
            throw new ObjectDisposedException("ClientForcePan", "Accessing disposed object");
        }
        return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.clientForcePan.KotlinToString
            (this.pointer.Ref).UnwrapStringAndDispose();
    }
}


}
