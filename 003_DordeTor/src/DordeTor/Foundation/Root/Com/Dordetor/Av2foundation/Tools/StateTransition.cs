/*
 * Wraps a native Kotlin state-transition object behind a disposable .NET class; the object pairs
 * an optional next ToolState with a list of side effects. Each instance holds one KotlinRef. The
 * first read of a property fetches its value from the native side through a Lazy field and caches
 * it, and OnDispose releases the reference and any cached values. The static helpers check the
 * native runtime type before wrapping another KotlinWrapper, and the constructors and Copy wrap
 * the handle returned by a native factory function. After disposal, every lazy getter and
 * native-calling method throws ObjectDisposedException.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class StateTransition : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object; GetPinned exposes its pinned pointer to the cast
        /// helpers and to FromPinned.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsStateTransition__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        /// Each cache is filled at most once, on first read, and OnDispose disposes it only if it
        /// was filled.
        /// </summary>
        private readonly Lazy<ToolState?> lazyNextState;
        private readonly Lazy<KotlinRef<KotlinCollectionsList__Internal>?> lazySideEffects;
        public ToolState? NextState => this.lazyNextState.Value;
        internal KotlinRef<KotlinCollectionsList__Internal>? SideEffects => this.lazySideEffects.Value;
        /// <summary>
        /// The lazy closures capture item, the raw struct, rather than pointer, so the isDisposed
        /// check is what stops native reads after disposal.
        /// </summary>
        internal StateTransition(Av2foundationToolsStateTransition__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition;
            this.lazyNextState = new Lazy<ToolState?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(StateTransition), "Accessing disposed object");
                }
                var result_ = model.Get_NextState(item);
                // A zero pinned pointer means there is no next state, so the property yields null
                // instead of wrapping an empty handle.
                return result_.pinned != IntPtr.Zero ? new ToolState(result_) : null;
            });
            this.lazySideEffects = new Lazy<KotlinRef<KotlinCollectionsList__Internal>?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(StateTransition), "Accessing disposed object");
                }
                // The list handle is wrapped but not converted, so callers get the KotlinRef
                // itself, and this instance disposes it.
                return model.Get_SideEffects(item).Wrap();
            });
        }
        protected override void OnDispose() {
            pointer?.Dispose();
            // IsValueCreated is checked so that disposal never runs a getter, which would make a
            // native call only to discard its result.
            if (this.lazyNextState.IsValueCreated) {
                this.lazyNextState.Value?.Dispose();
            }
            if (this.lazySideEffects.IsValueCreated) {
                this.lazySideEffects.Value?.Dispose();
            }
        }
        public override string ToString() {
            // This guard is needed because KotlinToString throws once disposed; a disposed
            // instance falls back to the base string.
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null)
            // and returns null instead of failing.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.Type());
        }
        public static StateTransition? TryCastFrom(KotlinWrapper? other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        public static StateTransition? CastFrom(KotlinWrapper? other) {
            // A null argument returns null; only a non-null object of the wrong native type raises
            // InvalidCastException.
            if (other is null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other!.GetType()} to StateTransition");
            }
            return result;
        }
        internal static StateTransition FromStableRef(IntPtr stableRef) {
            return new StateTransition(new Av2foundationToolsStateTransition__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static StateTransition? FromPinned(IKotlinPinned? kotlinPinned) {
            // A null source or a zero pinned pointer yields null; otherwise the new wrapper gets a
            // fresh reference from CreateNewRef instead of the source's handle.
            return kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new StateTransition(new Av2foundationToolsStateTransition__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public StateTransition? CreateNewRef() {
            return FromPinned(this);
        }
        private static Av2foundationToolsStateTransition__Internal BuildNative(ToolState? nextState, Av2foundationToolsSideEffect__Internal sideEffect) {
            var obj = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.StateTransition;
            // A null nextState is passed as the Ref of a default-constructed KotlinRef.
            return obj(((KotlinRef<Av2foundationToolsToolState__Internal>?)nextState?.pointer ?? new())!.Ref, sideEffect);
        }
        /// <summary>
        /// This overload builds the transition from a single side effect through the first native
        /// factory; the overload below takes a whole list.
        /// </summary>
        internal StateTransition(ToolState? nextState, Av2foundationToolsSideEffect__Internal sideEffect) : this(BuildNative(nextState, sideEffect)) { }
        private static Av2foundationToolsStateTransition__Internal BuildNative(ToolState? nextState, KotlinCollectionsList__Internal sideEffects) {
            var obj = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.StateTransition_;
            return obj(((KotlinRef<Av2foundationToolsToolState__Internal>?)nextState?.pointer ?? new())!.Ref, sideEffects);
        }
        internal StateTransition(ToolState? nextState, KotlinCollectionsList__Internal sideEffects) : this(BuildNative(nextState, sideEffects)) { }
        internal StateTransition Copy(ToolState? nextState, KotlinCollectionsList__Internal sideEffects) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(StateTransition), "Accessing disposed object");
            }
            var fn = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.Copy;
            // Returns a new wrapper around the native copy, which the caller owns; this wrapper
            // and its cached values are untouched.
            return new StateTransition(fn(this.pointer.Ref, ((KotlinRef<Av2foundationToolsToolState__Internal>?)nextState?.pointer ?? new())!.Ref, sideEffects));
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(StateTransition), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.KotlinEquals(this.pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(StateTransition), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.KotlinHashCode(this.pointer.Ref);
        }
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(StateTransition), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.stateTransition.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
