/*
 * Wraps a native selection-drawing state that is built from a drag handle state and the annotation
 * set selected so far. Instances come from that constructor, from a stable reference, or from an
 * existing handle through FromPinned and the cast helpers. Each of these paths ends in the
 * internal constructor, which wraps the native item in a KotlinRef. That KotlinRef is the only
 * resource OnDispose releases.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    using System;
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
    using CodeGen;

    public partial class FreeformSelectionDrawing : KotlinWrapper
    {
        /// <summary>
        /// Owned handle. Both GetPinned and the cast helpers read it, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsFreeformSelectionDrawing__Internal> pointer;

        internal FreeformSelectionDrawing(Av2foundationToolsFreeformSelectionDrawing__Internal item)
        {
            pointer = new KotlinRef<Av2foundationToolsFreeformSelectionDrawing__Internal>(item);
        }

        internal override IntPtr GetPinned() => this.pointer.Pinned;


        protected override void OnDispose()
        {
			this.pointer?.Dispose();
		}

        public override string ToString() =>
            this.isDisposed
                ? $"[Disposed!] {base.ToString()}"
                : base.ToString();

        /// <summary>
        /// A null argument is treated as castable, which is why TryCastFrom and CastFrom return
        /// null for null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null
            || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.freeformSelectionDrawing.Type());

        public static FreeformSelectionDrawing TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other)
                ? FromPinned(other)
                : null;

        /// <summary>
        /// TryCastFrom only yields null here for a failed type check or a zero handle, since null
        /// input was already returned early. In either case this throws InvalidCastException.
        /// </summary>
        public static FreeformSelectionDrawing CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(FreeformSelectionDrawing)}");
            return result;
        }

        internal static FreeformSelectionDrawing FromStableRef(IntPtr stableRef) =>
            new FreeformSelectionDrawing(new Av2foundationToolsFreeformSelectionDrawing__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// A zero handle is treated like null. A live handle gets a new reference that the returned
        /// wrapper owns and disposes itself.
        /// </summary>
        internal static FreeformSelectionDrawing FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new FreeformSelectionDrawing(new Av2foundationToolsFreeformSelectionDrawing__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });

        public FreeformSelectionDrawing CreateNewRef() => FromPinned(this);

        static Av2foundationToolsFreeformSelectionDrawing__Internal BuildNative(DragHandleState handleState, AnnotationSet selectionSoFar)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.freeformSelectionDrawing.FreeformSelectionDrawing(handleState.pointer.Ref, selectionSoFar.pointer.Ref);
        }

        /// <summary>
        /// Both arguments are read through their pointer fields, so either being null throws
        /// NullReferenceException. Only their references are passed on, and this wrapper does not
        /// dispose them.
        /// </summary>
        public FreeformSelectionDrawing(DragHandleState handleState, AnnotationSet selectionSoFar) : this(BuildNative(handleState, selectionSoFar))
        {
        }

    }
} 
