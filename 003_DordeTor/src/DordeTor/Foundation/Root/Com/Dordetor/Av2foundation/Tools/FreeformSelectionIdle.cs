/*
 * Wraps a native selection-idle state that takes no inputs, so each call to the public constructor
 * creates a new native object. Wrappers can also be made from a stable reference or an existing
 * handle. The cast helpers test the native type first and return null or throw when the check
 * fails. Disposal releases only the KotlinRef this wrapper holds.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    using System;
    using CodeGen;

    public partial class FreeformSelectionIdle : KotlinWrapper
    {
        /// <summary>
        /// Owned handle. GetPinned reads it and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsFreeformSelectionIdle__Internal> pointer;

        internal FreeformSelectionIdle(Av2foundationToolsFreeformSelectionIdle__Internal item)
        {
            pointer = new KotlinRef<Av2foundationToolsFreeformSelectionIdle__Internal>(item);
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
        /// Null passes this check, so the cast helpers turn a null input into a null result.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null
            || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.freeformSelectionIdle.Type());

        public static FreeformSelectionIdle TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other)
                ? FromPinned(other)
                : null;

        /// <summary>
        /// Returns null for null input. It throws InvalidCastException when a non-null wrapper
        /// fails the type check or has a zero handle.
        /// </summary>
        public static FreeformSelectionIdle CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(FreeformSelectionIdle)}");
            return result;
        }

        internal static FreeformSelectionIdle FromStableRef(IntPtr stableRef) =>
            new FreeformSelectionIdle(new Av2foundationToolsFreeformSelectionIdle__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the returned wrapper holds
        /// its own new reference.
        /// </summary>
        internal static FreeformSelectionIdle FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new FreeformSelectionIdle(new Av2foundationToolsFreeformSelectionIdle__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });

        public FreeformSelectionIdle CreateNewRef() => FromPinned(this);

        static Av2foundationToolsFreeformSelectionIdle__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.freeformSelectionIdle.FreeformSelectionIdle();
        }

        /// <summary>
        /// Each call builds a new native object rather than reusing a shared one.
        /// </summary>
        public FreeformSelectionIdle() : this(BuildNative())
        {
        }

    }
} 
