/*
 * Wraps a native idle-state object that is built from an AnnotationTool and exposes no readable
 * properties. A wrapper is made from a tool, from a stable reference, or from another wrapper's
 * handle. The cast helpers check the native type before wrapping, and disposal releases only the
 * handle this wrapper holds.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    using System;
    using CodeGen;

    public partial class FreeformIdle : KotlinWrapper
    {
        /// <summary>
        /// Owned handle. GetPinned reads it and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsFreeformIdle__Internal> pointer;

        internal FreeformIdle(Av2foundationToolsFreeformIdle__Internal item)
        {
            pointer = new KotlinRef<Av2foundationToolsFreeformIdle__Internal>(item);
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
        /// Null counts as castable, so null flows through TryCastFrom into FromPinned and comes
        /// back as null without an error.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) =>
            other == null
            || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.freeformIdle.Type());

        public static FreeformIdle TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other)
                ? FromPinned(other)
                : null;

        /// <summary>
        /// For example, CastFrom(null) returns null. A non-null wrapper whose native object fails
        /// the type check throws InvalidCastException naming its runtime type.
        /// </summary>
        public static FreeformIdle CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(FreeformIdle)}");
            return result;
        }

        internal static FreeformIdle FromStableRef(IntPtr stableRef) =>
            new FreeformIdle(new Av2foundationToolsFreeformIdle__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the result wraps a fresh reference
        /// taken from the source and owns that reference.
        /// </summary>
        internal static FreeformIdle FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new FreeformIdle(new Av2foundationToolsFreeformIdle__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });

        public FreeformIdle CreateNewRef() => FromPinned(this);

        static Av2foundationToolsFreeformIdle__Internal BuildNative(AnnotationTool tool)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.freeformIdle.FreeformIdle(tool.pointer.Ref);
        }

        /// <summary>
        /// If tool is null, reading tool.pointer throws NullReferenceException before the native
        /// constructor runs.
        /// </summary>
        public FreeformIdle(AnnotationTool tool) : this(BuildNative(tool))
        {
        }

    }
} 
