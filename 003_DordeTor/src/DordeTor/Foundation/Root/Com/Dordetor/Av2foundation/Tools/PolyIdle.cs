/*
 * Wraps a native idle-state object of the poly tool and exposes its behavior and lock flag through
 * lazily fetched properties. The public constructor builds one from a tool, a behavior and the
 * flag. FromPinned and FromStableRef instead adopt an existing native reference. Both paths end in
 * the internal constructor.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class PolyIdle : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationToolsPolyIdle__Internal> pointer;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Fetched once, on the first read of Behavior. The disposed check inside the factory
        /// guards only that first read, because later reads return the cached wrapper.
        /// </summary>
        private readonly System.Lazy<PolyToolBehavior> lazyBehavior;

        public PolyToolBehavior Behavior { get { 
            return lazyBehavior.Value;
        } }

        private readonly System.Lazy<bool> lazyLocked;

        public bool Locked { get { 
            return lazyLocked.Value;
        } }

        internal PolyIdle(Av2foundationToolsPolyIdle__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdle;

            lazyBehavior = new System.Lazy<PolyToolBehavior>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdle", "Accessing disposed object");
                return new PolyToolBehavior(model.Get_Behavior(item));
             });

            lazyLocked = new System.Lazy<bool>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyIdle", "Accessing disposed object");
                return model.Get_Locked(item);
             });

           
        }

        /// <summary>
        /// Releases the reference and, only if it was read, the behavior wrapper. Locked needs no
        /// release.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyBehavior.IsValueCreated) lazyBehavior.Value?.Dispose();
        }

        /// <summary>
        /// Both branches use base.ToString, so only the disposed marker differs and no native call
        /// is made.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

        /// <summary>
        /// Null counts as castable, which makes TryCastFrom and CastFrom return null for null
        /// input.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdle.Type());
        }
        
        public static PolyIdle TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        public static PolyIdle CastFrom(KotlinWrapper other) =>
            other == null ? null : (TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PolyIdle"));


        internal static PolyIdle FromStableRef(System.IntPtr stableRef) {
            return new PolyIdle(new Av2foundationToolsPolyIdle__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the result holds its own reference
        /// from CreateNewRef.
        /// </summary>
        internal static PolyIdle FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new PolyIdle(new Av2foundationToolsPolyIdle__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public PolyIdle CreateNewRef() => FromPinned(this);

        /// <summary>
        /// The tool is passed to the native constructor but no getter here exposes it. All
        /// arguments must be non-null since their pointer.Ref is read.
        /// </summary>
        private static Av2foundationToolsPolyIdle__Internal BuildNative(
            AnnotationTool tool,    PolyToolBehavior behavior,    bool locked) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyIdle.PolyIdle(tool.pointer.Ref, behavior.pointer.Ref, locked);
        }

        public PolyIdle(
            AnnotationTool tool,    PolyToolBehavior behavior,    bool locked) : this(BuildNative(tool, behavior, locked)) {}

    }
}
