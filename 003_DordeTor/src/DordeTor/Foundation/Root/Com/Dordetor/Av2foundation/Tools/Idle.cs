/*
 * Wraps a native idle tool state built from an AnnotationTool and a lock flag, and exposes that
 * flag as a lazily read Locked property. The internal constructor stores the handle and captures
 * the native item for the property reader. Wrappers also come from stable references, existing
 * handles or the cast helpers, which check the native type first. Disposal releases the handle
 * only.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    using System;
    using CodeGen;

    public class Idle : KotlinWrapper
    {
        /// <summary>
        /// Owned handle. GetPinned reads it and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsIdle__Internal> pointer;

        internal override IntPtr GetPinned() => this.pointer.Pinned;

        private readonly Lazy<bool> lazyLocked;
        public bool Locked => this.lazyLocked.Value;

        internal Idle(Av2foundationToolsIdle__Internal item)
        {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.idle;

            // The flag is fetched from native on the first read and then cached. So a value read
            // before disposal can still be read afterwards. A first read after disposal throws
            // ObjectDisposedException, and Lazy rethrows that same exception on every later read.
            this.lazyLocked = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(Idle), "Accessing disposed object");
                return model.Get_Locked(item);
            });
        }

        protected override void OnDispose()
        {
			this.pointer?.Dispose();
		}

        public override string ToString() =>
            this.isDisposed
                ? $"[Disposed!] {base.ToString()}"
                : base.ToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) and CastFrom(null) return null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null
            || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.idle.Type());

        public static Idle TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other)
                ? FromPinned(other)
                : null;

        public static Idle CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(Idle)}");
            return result;
        }

        internal static Idle FromStableRef(IntPtr stableRef) =>
            new Idle(new Av2foundationToolsIdle__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// A null source or a zero handle yields null. Otherwise the result owns a fresh reference
        /// from the source.
        /// </summary>
        internal static Idle FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new Idle(new Av2foundationToolsIdle__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });

        public Idle CreateNewRef() => FromPinned(this);

        static Av2foundationToolsIdle__Internal BuildNative(AnnotationTool tool, bool locked)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.idle.Idle(tool.pointer.Ref, locked);
        }

        /// <summary>
        /// A null tool throws NullReferenceException when tool.pointer is read.
        /// </summary>
        public Idle(AnnotationTool tool, bool locked) : this(BuildNative(tool, locked))
        {
        }

    }
} 
