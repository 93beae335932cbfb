/*
 * Wraps a native poly-tool object for a grabbed endpoint handle and exposes its behavior, handle
 * state, lock flag and tool as lazily built managed wrappers. There are two ways to create one.
 * The public constructor builds a new native object through BuildNative. FromPinned and
 * FromStableRef adopt an existing native reference instead. Both paths end in the internal
 * constructor, which stores the reference and sets up the lazy getters. The cast helpers check the
 * native type with Lib.instance.IsInstance before wrapping, and disposal releases the reference
 * plus every child wrapper that was actually created.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class PolyGrabbingEndpointHandle : KotlinWrapper {
        /// <summary>
        /// Owns the native reference. Every getter, Copy and the Kotlin* methods read it, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsPolyGrabbingEndpointHandle__Internal> pointer;

        /// <summary>
        /// Lets IsCastableFrom test this object's native type when it is passed in as other.
        /// </summary>
        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Each lazy field fetches its value from the native object once, on the first read of its
        /// property. Later reads return the same cached wrapper.
        /// </summary>
        private readonly System.Lazy<PolyToolBehavior> lazyBehavior;

        public PolyToolBehavior Behavior { get { 
            return lazyBehavior.Value;
        } }

        private readonly System.Lazy<DragHandleState> lazyHandleState;

        public DragHandleState HandleState { get { 
            return lazyHandleState.Value;
        } }

        private readonly System.Lazy<bool> lazyLocked;

        public bool Locked { get { 
            return lazyLocked.Value;
        } }

        private readonly System.Lazy<AnnotationTool> lazyTool;

        public AnnotationTool Tool { get { 
            return lazyTool.Value;
        } }

        internal PolyGrabbingEndpointHandle(Av2foundationToolsPolyGrabbingEndpointHandle__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle;

            // The disposed check runs only inside the factory, so it guards only the first read.
            // If it throws, Lazy keeps that exception and rethrows it on every later read. The
            // factory reads through the captured item rather than through pointer.
            lazyBehavior = new System.Lazy<PolyToolBehavior>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
                return new PolyToolBehavior(model.Get_Behavior(item));
             });

            lazyHandleState = new System.Lazy<DragHandleState>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
                return new DragHandleState(model.Get_HandleState(item));
             });

            lazyLocked = new System.Lazy<bool>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
                return model.Get_Locked(item);
             });

            lazyTool = new System.Lazy<AnnotationTool>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
                return new AnnotationTool(model.Get_Tool(item));
             });

           
        }

        /// <summary>
        /// Releases the reference first, then only the children whose Lazy was already read, so
        /// disposal never triggers a native fetch. Locked is a bool and has nothing to release.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyBehavior.IsValueCreated) lazyBehavior.Value?.Dispose();
            if (lazyHandleState.IsValueCreated) lazyHandleState.Value?.Dispose();
            if (lazyTool.IsValueCreated) lazyTool.Value?.Dispose();
        }

        /// <summary>
        /// A disposed object skips KotlinToString, which would throw, and prints the base text with
        /// a marker instead.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// A null other counts as castable, so TryCastFrom and CastFrom pass null through and
        /// return null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle.Type());
        }
        
        public static PolyGrabbingEndpointHandle TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Example: a non-null wrapper of another native type fails IsInstance, so TryCastFrom
        /// returns null and the ?? throws InvalidCastException naming that wrapper's runtime type.
        /// </summary>
        public static PolyGrabbingEndpointHandle CastFrom(KotlinWrapper other) =>
            other == null ? null : (TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PolyGrabbingEndpointHandle"));


        /// <summary>
        /// Adopts the handle looked up for the stable reference as is, without the CreateNewRef
        /// step that FromPinned uses.
        /// </summary>
        internal static PolyGrabbingEndpointHandle FromStableRef(System.IntPtr stableRef) {
            return new PolyGrabbingEndpointHandle(new Av2foundationToolsPolyGrabbingEndpointHandle__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// Returns null for a null source or one whose handle is zero. Otherwise the new wrapper
        /// holds the reference from CreateNewRef and is disposed separately from the source
        /// wrapper.
        /// </summary>
        internal static PolyGrabbingEndpointHandle FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new PolyGrabbingEndpointHandle(new Av2foundationToolsPolyGrabbingEndpointHandle__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Yields a second wrapper over the same native object, which the caller disposes on its
        /// own.
        /// </summary>
        public PolyGrabbingEndpointHandle CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Every argument must be non-null because its pointer.Ref is read directly. The two
        /// positions go to the native constructor but have no getter in this wrapper.
        /// </summary>
        private static Av2foundationToolsPolyGrabbingEndpointHandle__Internal BuildNative(
            AnnotationTool tool,    PolyToolBehavior behavior,    DragHandleState handleState,    bool locked,    Vector pointerDownPosition,    Vector lastPointerPosition) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle.PolyGrabbingEndpointHandle(tool.pointer.Ref, behavior.pointer.Ref, handleState.pointer.Ref, locked, pointerDownPosition.pointer.Ref, lastPointerPosition.pointer.Ref);
        }

        /// <summary>
        /// Builds the native object first, then runs the internal constructor on the result.
        /// </summary>
        public PolyGrabbingEndpointHandle(
            AnnotationTool tool,    PolyToolBehavior behavior,    DragHandleState handleState,    bool locked,    Vector pointerDownPosition,    Vector lastPointerPosition) : this(BuildNative(tool, behavior, handleState, locked, pointerDownPosition, lastPointerPosition)) {}

/// <summary>
/// Needs every field again, passed alongside this object's reference, and wraps the native result
/// in a new object for the caller to dispose. Throws if this wrapper is disposed.
/// </summary>
public PolyGrabbingEndpointHandle Copy(            AnnotationTool tool,    PolyToolBehavior behavior,    DragHandleState handleState,    bool locked,    Vector pointerDownPosition,    Vector lastPointerPosition) {
    if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
                return new PolyGrabbingEndpointHandle(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle.Copy(pointer.Ref, tool.pointer.Ref, behavior.pointer.Ref, handleState.pointer.Ref, locked, pointerDownPosition.pointer.Ref, lastPointerPosition.pointer.Ref));
        }
        
        /// <summary>
        /// Takes a raw native handle rather than a wrapper and compares on the native side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
    if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
    if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
    if (isDisposed) throw new System.ObjectDisposedException("PolyGrabbingEndpointHandle", "Accessing disposed object");
            // UnwrapStringAndDispose turns the returned native string into a managed string.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyGrabbingEndpointHandle.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
