/*
 * Wraps a native menu item object that takes no inputs and has no readable properties. The public
 * constructor creates a new native object on each call. FromStableRef and FromPinned wrap existing
 * ones, and the cast helpers check the native type before calling FromPinned. Disposal releases
 * only this wrapper's KotlinRef.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    using System;
    using CodeGen;

    public partial class MenuItem : KotlinWrapper
    {
        /// <summary>
        /// Owned handle. GetPinned reads it and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsMenuItem__Internal> pointer;

        internal MenuItem(Av2foundationToolsMenuItem__Internal item)
        {
            pointer = new KotlinRef<Av2foundationToolsMenuItem__Internal>(item);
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
        /// Null input passes, so the cast helpers return null for null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null
            || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.menuItem.Type());

        public static MenuItem TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other)
                ? FromPinned(other)
                : null;

        /// <summary>
        /// Returns null only for null input. A failed type check or a zero handle throws
        /// InvalidCastException naming the input's runtime type.
        /// </summary>
        public static MenuItem CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(MenuItem)}");
            return result;
        }

        internal static MenuItem FromStableRef(IntPtr stableRef) =>
            new MenuItem(new Av2foundationToolsMenuItem__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the new wrapper holds its own new
        /// reference.
        /// </summary>
        internal static MenuItem FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new MenuItem(new Av2foundationToolsMenuItem__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });

        /// <summary>
        /// The copy holds a separate KotlinRef, so disposing it does not dispose this wrapper's
        /// KotlinRef.
        /// </summary>
        public MenuItem CreateNewRef() => FromPinned(this);

        static Av2foundationToolsMenuItem__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.menuItem.MenuItem();
        }

        public MenuItem() : this(BuildNative())
        {
        }

    }
} 
