/*
 * Wraps a native object that pairs an IncompletePolyBehavior with a ClosingPolyBehavior for the
 * poly tool. Its properties convert the native values into managed values with
 * ToManagedAndDispose. Its constructor converts managed values back with ToNative. As a result it
 * holds no child wrappers, and OnDispose has only its own reference to release.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class PolyToolBehavior : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationToolsPolyToolBehavior__Internal> pointer;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Read from the native object on the first access of ClosingPolyBehavior and cached after
        /// that.
        /// </summary>
        private readonly System.Lazy<ClosingPolyBehavior> lazyClosingPolyBehavior;

        public ClosingPolyBehavior ClosingPolyBehavior { get { 
            return lazyClosingPolyBehavior.Value;
        } }

        private readonly System.Lazy<IncompletePolyBehavior> lazyIncompletePolyBehavior;

        public IncompletePolyBehavior IncompletePolyBehavior { get { 
            return lazyIncompletePolyBehavior.Value;
        } }

        internal PolyToolBehavior(Av2foundationToolsPolyToolBehavior__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyToolBehavior;

            // Converted by ToManagedAndDispose at read time, so the cached value needs no release
            // in OnDispose. The disposed check guards only this first read.
            lazyClosingPolyBehavior = new System.Lazy<ClosingPolyBehavior>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyToolBehavior", "Accessing disposed object");
                return model.Get_ClosingPolyBehavior(item).ToManagedAndDispose();
             });

            lazyIncompletePolyBehavior = new System.Lazy<IncompletePolyBehavior>(delegate { 
                if (isDisposed) throw new System.ObjectDisposedException("PolyToolBehavior", "Accessing disposed object");
                return model.Get_IncompletePolyBehavior(item).ToManagedAndDispose();
             });

           
        }

        /// <summary>
        /// Only the reference is released. The two behavior values were converted when read and are
        /// not disposed here.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// No native call is made for the text, and only the disposed marker differs between the
        /// branches.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom and CastFrom return null for null input.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyToolBehavior.Type());
        }
        
        public static PolyToolBehavior TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        public static PolyToolBehavior CastFrom(KotlinWrapper other) =>
            other == null ? null : (TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to PolyToolBehavior"));


        internal static PolyToolBehavior FromStableRef(System.IntPtr stableRef) {
            return new PolyToolBehavior(new Av2foundationToolsPolyToolBehavior__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the new wrapper holds a reference
        /// from CreateNewRef.
        /// </summary>
        internal static PolyToolBehavior FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new PolyToolBehavior(new Av2foundationToolsPolyToolBehavior__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public PolyToolBehavior CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Each managed value becomes a temporary native form through ToNative, released by its
        /// using block once the native constructor returns, so that form exists only for the call.
        /// The parameter order is incomplete first, closing second.
        /// </summary>
        private static Av2foundationToolsPolyToolBehavior__Internal BuildNative(
            IncompletePolyBehavior incompletePolyBehavior,    ClosingPolyBehavior closingPolyBehavior) {
                using (var incompletePolyBehavior__conv = incompletePolyBehavior.ToNative()) {
                using (var closingPolyBehavior__conv = closingPolyBehavior.ToNative()) {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.polyToolBehavior.PolyToolBehavior(incompletePolyBehavior__conv.Ref, closingPolyBehavior__conv.Ref);
                }}
        }

        public PolyToolBehavior(
            IncompletePolyBehavior incompletePolyBehavior,    ClosingPolyBehavior closingPolyBehavior) : this(BuildNative(incompletePolyBehavior, closingPolyBehavior)) {}

    }
}
