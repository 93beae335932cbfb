/*
 * Wraps a native poly-tool state that holds an annotation, a future drag handle, a tool, a
 * behavior and a lock flag, all read through lazily built properties. The public constructor
 * builds the native object via BuildNative and hands it to the internal constructor. That same
 * internal constructor serves FromPinned and FromStableRef when an existing reference is adopted.
 * Copy, KotlinEquals, KotlinHashCode and KotlinToString all forward to the native model and refuse
 * to run once the wrapper is disposed. OnDispose releases the reference and any child wrappers
 * already created.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class PolyIdleCreateMode : KotlinWrapper {
        /// <summary>
        /// Owns the native reference that the getters, Copy and the Kotlin* methods read and that
        /// OnDispose releases.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsPolyIdleCreateMode__Internal> pointer;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Like the other lazy fields, this one asks the native object once, on the first read of
        /// Annotation, and caches the wrapper it builds.
        /// </summary>
        private readonly System.Lazy<IxnorenAnnotation> lazyAnnotation;

        public IxnorenAnnotation Annotation { get { 
            return lazyAnnotation.Value;
        } }

        private readonly System.Lazy<PolyToolBehavior> lazyBehavior;

        public PolyToolBehavior Behavior { get { 
            return lazyBehavior.Value;
        } }

        private readonly System.Lazy<DragHandleState> lazyFutureHandle;

        public DragHandleState FutureHandle { get { 
            return lazyFutureHandle.Value;
        } }

        private readonly System.Lazy<bool> lazyLocked;

        public bool Locked { get { 
            return lazyLocked.Value;
        } }

        private readonly System.Lazy<AnnotationTool> lazyTool;

        public AnnotationTool Tool { get { 
            return lazyTool.Value;
        } }

        internal PolyIdleCreateMode(Av2foundationToolsPolyIdleCreateMode__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode;

            // The disposed check lives in the factory, so it runs only on the first read. An
            // exception thrown there is cached by Lazy and rethrown on later reads.
            lazyAnnotation = new System.Lazy<IxnorenAnnotation>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
                return new IxnorenAnnotation(model.Get_Annotation(item));
             });

            lazyBehavior = new System.Lazy<PolyToolBehavior>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
                return new PolyToolBehavior(model.Get_Behavior(item));
             });

            // Reads the native future handle into a new DragHandleState wrapper that this object
            // owns and disposes.
            lazyFutureHandle = new System.Lazy<DragHandleState>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
                return new DragHandleState(model.Get_FutureHandle(item));
             });

            lazyLocked = new System.Lazy<bool>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
                return model.Get_Locked(item);
             });

            lazyTool = new System.Lazy<AnnotationTool>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
                return new AnnotationTool(model.Get_Tool(item));
             });

           
        }

        /// <summary>
        /// Up to four child wrappers may need release. Each is disposed only if its Lazy already
        /// has a value, so disposal never triggers a native read. Locked is a bool and has nothing
        /// to release.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyAnnotation.IsValueCreated) lazyAnnotation.Value?.Dispose();
            if (lazyBehavior.IsValueCreated) lazyBehavior.Value?.Dispose();
            if (lazyFutureHandle.IsValueCreated) lazyFutureHandle.Value?.Dispose();
            if (lazyTool.IsValueCreated) lazyTool.Value?.Dispose();
        }

        /// <summary>
        /// Disposed objects skip KotlinToString, which would throw, and print the base text with a
        /// marker.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode.Type());
        }
        
        /// <summary>
        /// Null passes IsCastableFrom and FromPinned then returns null for it, so null in gives
        /// null out.
        /// </summary>
        public static PolyIdleCreateMode TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Example: a non-null wrapper of another native type fails IsInstance, TryCastFrom gives
        /// null, and the ?? throws InvalidCastException naming its runtime type.
        /// </summary>
        public static PolyIdleCreateMode CastFrom(KotlinWrapper other) =>
            other == null ? null : (TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PolyIdleCreateMode"));


        /// <summary>
        /// Takes the handle found for the stable reference as is, without the CreateNewRef call
        /// that FromPinned makes.
        /// </summary>
        internal static PolyIdleCreateMode FromStableRef(System.IntPtr stableRef) {
            return new PolyIdleCreateMode(new Av2foundationToolsPolyIdleCreateMode__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero handle yields null rather than a wrapper.
        /// </summary>
        internal static PolyIdleCreateMode FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new PolyIdleCreateMode(new Av2foundationToolsPolyIdleCreateMode__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// A second wrapper over the same native object, holding the reference from CreateNewRef
        /// and disposed independently of this one.
        /// </summary>
        public PolyIdleCreateMode CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Every argument must be non-null because its pointer.Ref is read directly.
        /// </summary>
        private static Av2foundationToolsPolyIdleCreateMode__Internal BuildNative(
            AnnotationTool tool,    PolyToolBehavior behavior,    IxnorenAnnotation annotation,    DragHandleState futureHandle,    bool locked) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode.PolyIdleCreateMode(tool.pointer.Ref, behavior.pointer.Ref, annotation.pointer.Ref, futureHandle.pointer.Ref, locked);
        }

        public PolyIdleCreateMode(
            AnnotationTool tool,    PolyToolBehavior behavior,    IxnorenAnnotation annotation,    DragHandleState futureHandle,    bool locked) : this(BuildNative(tool, behavior, annotation, futureHandle, locked)) {}

/// <summary>
/// Takes every field again, not just the changed ones, and passes them with this object's
/// reference. The result is a new wrapper the caller must dispose.
/// </summary>
public PolyIdleCreateMode Copy(            AnnotationTool tool,    PolyToolBehavior behavior,    IxnorenAnnotation annotation,    DragHandleState futureHandle,    bool locked) {
    if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
                return new PolyIdleCreateMode(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode.Copy(pointer.Ref, tool.pointer.Ref, behavior.pointer.Ref, annotation.pointer.Ref, futureHandle.pointer.Ref, locked));
        }
        
        /// <summary>
        /// Takes a raw native handle, not a wrapper, and compares on the native side.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
    if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
    if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
    if (isDisposed) throw new System.ObjectDisposedException("PolyIdleCreateMode", "Accessing disposed object");
            // UnwrapStringAndDispose turns the native string into a managed one.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdleCreateMode.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
