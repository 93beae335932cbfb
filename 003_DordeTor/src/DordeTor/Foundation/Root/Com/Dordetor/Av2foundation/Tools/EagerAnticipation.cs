/*
 * Wraps a native tool-state object that carries a lock flag and a pointer-down position, and
 * exposes both as lazily read properties. A wrapper comes either from an existing handle
 * (FromStableRef, FromPinned, the cast helpers) or from an AnnotationTool, two Vectors and a flag
 * passed through BuildNative. Every path ends in the internal constructor, which stores the handle
 * and sets up the lazy readers over the same native item. Disposal releases the handle and any
 * position Vector this wrapper has created.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    using System;
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
    using CodeGen;

    public class EagerAnticipation : KotlinWrapper
    {
        /// <summary>
        /// Handle this wrapper owns. GetPinned reads it for type checks and new references, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsEagerAnticipation__Internal> pointer;

        internal override IntPtr GetPinned() => this.pointer.Pinned;

        private readonly Lazy<bool> lazyLocked;
        public bool Locked => this.lazyLocked.Value;

        private readonly Lazy<Vector> lazyPointerDownPosition;
        public Vector PointerDownPosition => this.lazyPointerDownPosition.Value;

        internal EagerAnticipation(Av2foundationToolsEagerAnticipation__Internal item)
        {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.eagerAnticipation;

            // Lazy runs its factory once and caches the result, so the disposed check only runs on
            // the first read. A value read before disposal stays readable afterwards. A first read
            // after disposal throws, and Lazy caches that exception, so every later read throws it
            // again.
            this.lazyLocked = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(EagerAnticipation), "Accessing disposed object");
                return model.Get_Locked(item);
            });

            // Unlike Locked, this builds a new Vector wrapper on first read, and this object owns
            // that Vector and disposes it in OnDispose.
            this.lazyPointerDownPosition = new Lazy<Vector>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(EagerAnticipation), "Accessing disposed object");
                return new Vector(model.Get_PointerDownPosition(item));
            });
        }

        protected override void OnDispose()
        {
			this.pointer?.Dispose();

            // Checking IsValueCreated first means a position that was never read is not fetched
            // from native just to be disposed.
            if (this.lazyPointerDownPosition.IsValueCreated)
            {
                var value = this.lazyPointerDownPosition.Value;
                value?.Dispose();
            }
		}

        public override string ToString() =>
            this.isDisposed
                ? $"[Disposed!] {base.ToString()}"
                : base.ToString();

        /// <summary>
        /// A null input counts as castable, so TryCastFrom(null) and CastFrom(null) both return
        /// null through FromPinned instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null
            || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.eagerAnticipation.Type());

        public static EagerAnticipation TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other)
                ? FromPinned(other)
                : null;

        public static EagerAnticipation CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EagerAnticipation)}");
            return result;
        }

        internal static EagerAnticipation FromStableRef(IntPtr stableRef) =>
            new EagerAnticipation(new Av2foundationToolsEagerAnticipation__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the new wrapper holds its own
        /// KotlinRef, which its own OnDispose releases.
        /// </summary>
        internal static EagerAnticipation FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new EagerAnticipation(new Av2foundationToolsEagerAnticipation__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });

        public EagerAnticipation CreateNewRef() => FromPinned(this);

        static Av2foundationToolsEagerAnticipation__Internal BuildNative(AnnotationTool tool, Vector pointerDownPosition, Vector lastPointerPosition, bool locked)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.eagerAnticipation.EagerAnticipation(tool.pointer.Ref, pointerDownPosition.pointer.Ref, lastPointerPosition.pointer.Ref, locked);
        }

        /// <summary>
        /// Each argument is read through its pointer field, so a null argument throws
        /// NullReferenceException before any native call is made.
        /// </summary>
        public EagerAnticipation(AnnotationTool tool, Vector pointerDownPosition, Vector lastPointerPosition, bool locked) : this(BuildNative(tool, pointerDownPosition, lastPointerPosition, locked))
        {
        }

    }
} 
