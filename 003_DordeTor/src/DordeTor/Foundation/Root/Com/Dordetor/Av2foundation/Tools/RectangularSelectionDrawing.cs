/*
 * Wraps a native rectangular-selection object built from a selection-rectangle annotation, a drag
 * handle state and an annotation set. Casting, reference adoption and construction work as in the
 * other wrappers. It declares no getters, so its only owned resource is the native reference.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public partial class RectangularSelectionDrawing : KotlinWrapper {
        /// <summary>
        /// The only resource this class holds: GetPinned exposes it and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsRectangularSelectionDrawing__Internal> pointer;

        /// <summary>
        /// Builds the KotlinRef through its constructor rather than through item.Wrap() as the
        /// other wrappers do.
        /// </summary>
        internal RectangularSelectionDrawing(Av2foundationToolsRectangularSelectionDrawing__Internal item)
        {
            pointer = new KotlinRef<Av2foundationToolsRectangularSelectionDrawing__Internal>(item);
        }

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Both branches use base.ToString, and only the disposed marker differs.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom and CastFrom return null for it.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.rectangularSelectionDrawing.Type());
        }
        
        public static RectangularSelectionDrawing TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        public static RectangularSelectionDrawing CastFrom(KotlinWrapper other) =>
            other == null ? null : (TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RectangularSelectionDrawing"));


        internal static RectangularSelectionDrawing FromStableRef(System.IntPtr stableRef) {
            return new RectangularSelectionDrawing(new Av2foundationToolsRectangularSelectionDrawing__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero handle yields null instead of a wrapper.
        /// </summary>
        internal static RectangularSelectionDrawing FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new RectangularSelectionDrawing(new Av2foundationToolsRectangularSelectionDrawing__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public RectangularSelectionDrawing CreateNewRef() => FromPinned(this);

        /// <summary>
        /// All three arguments must be non-null since their pointer.Ref is read. This wrapper
        /// stores none of the argument wrappers after the native object is built.
        /// </summary>
        private static Av2foundationToolsRectangularSelectionDrawing__Internal BuildNative(
            IxnorenAnnotation selectionRectangle,    DragHandleState handleState,    AnnotationSet selections) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.rectangularSelectionDrawing.RectangularSelectionDrawing(selectionRectangle.pointer.Ref, handleState.pointer.Ref, selections.pointer.Ref);
        }

        public RectangularSelectionDrawing(
            IxnorenAnnotation selectionRectangle,    DragHandleState handleState,    AnnotationSet selections) : this(BuildNative(selectionRectangle, handleState, selections)) {}

    }
}
