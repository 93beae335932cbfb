/*
 * Wraps a reference to a Kotlin tool-state object, reached through Lib.instance.kotlin, so C# code
 * can read its event handlers and its Tool, cast other wrappers to it, build new instances and
 * switch tools. The constructor takes ownership of the wrapped handle and sets up lazy getters
 * that ask the shared toolState model for each member only on first read. OnDispose releases the
 * handle and only those members that were actually fetched. The static helpers each create a fresh
 * reference before wrapping, and ChangeTool hands both handles to the Kotlin side and returns its
 * result as a StateTransition.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools
{
    public class ToolState : KotlinWrapper
    {   
        /// <summary>
        /// Owned reference to the Kotlin object; its pinned address feeds GetPinned, the type check
        /// in IsCastableFrom and the Ref passed to ChangeTool.
        /// </summary>
        internal readonly KotlinRef<Av2foundationToolsToolState__Internal> pointer;
        
        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each of these holds a member fetched from the model on first read and then cached.
        /// Unread members are never retrieved, which is why OnDispose checks IsValueCreated before
        /// releasing them.
        /// </summary>
        private readonly System.Lazy<KotlinRef<KotlinFunction0__Internal>> lazyBeforeExit;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyKeyDown;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyKeyUp;
        private readonly System.Lazy<KotlinRef<KotlinFunction0__Internal>> lazyLoseFocus;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyMakeSceneNodes;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyPointerDown;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyPointerMove;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyPointerUp;
        private readonly System.Lazy<KotlinRef<KotlinFunction2__Internal>> lazyTap;
        private readonly System.Lazy<Tool> lazyTool;
        /// <summary>
        /// The disposal check lives inside each factory. A read after disposal therefore throws
        /// only if that member had not been fetched before.
        /// </summary>
        internal KotlinRef<KotlinFunction0__Internal> BeforeExit => lazyBeforeExit.Value;
        internal KotlinRef<KotlinFunction2__Internal> KeyDown => lazyKeyDown.Value;
        internal KotlinRef<KotlinFunction2__Internal> KeyUp => lazyKeyUp.Value;
        internal KotlinRef<KotlinFunction0__Internal> LoseFocus => lazyLoseFocus.Value;
        internal KotlinRef<KotlinFunction2__Internal> MakeSceneNodes => lazyMakeSceneNodes.Value;
        internal KotlinRef<KotlinFunction2__Internal> PointerDown => lazyPointerDown.Value;
        internal KotlinRef<KotlinFunction2__Internal> PointerMove => lazyPointerMove.Value;
        internal KotlinRef<KotlinFunction2__Internal> PointerUp => lazyPointerUp.Value;
        internal KotlinRef<KotlinFunction2__Internal> Tap => lazyTap.Value;
        /// <summary>
        /// Unlike the handler properties, this one builds a Tool wrapper around the raw value
        /// rather than calling Wrap. That Tool is disposed together with this object.
        /// </summary>
        public Tool Tool => lazyTool.Value;
        
        /// <summary>
        /// Takes ownership of item through Wrap. The lambdas below also capture item itself so they
        /// can pass it to the model getters later.
        /// </summary>
        internal ToolState(Av2foundationToolsToolState__Internal item)
        {
            this.pointer = item.Wrap();
            // The model is looked up once and captured by every lazy factory, so later reads do
            // not go through Lib.instance again.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolState ;
            // System.Lazy defaults to ExecutionAndPublication, so concurrent first reads run this
            // factory only once.
            this.lazyBeforeExit = new System.Lazy<KotlinRef<KotlinFunction0__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_BeforeExit( item).Wrap();
            });
            this.lazyKeyDown = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_KeyDown( item).Wrap();
            });
            this.lazyKeyUp = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_KeyUp( item).Wrap();
            });
            this.lazyLoseFocus = new System.Lazy<KotlinRef<KotlinFunction0__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_LoseFocus( item).Wrap();
            });
            this.lazyMakeSceneNodes = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_MakeSceneNodes( item).Wrap();
            });
            this.lazyPointerDown = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_PointerDown( item).Wrap();
            });
            this.lazyPointerMove = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_PointerMove( item).Wrap();
            });
            this.lazyPointerUp = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_PointerUp( item).Wrap();
            });
            this.lazyTap = new System.Lazy<KotlinRef<KotlinFunction2__Internal>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                return model.Get_Tap( item).Wrap();
            });
            this.lazyTool = new System.Lazy<Tool>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
                }

                // Passes the raw getter result to the Tool constructor, which does the wrapping
                // for this member.
                return new Tool(model.Get_Tool( item));
            });
            
        }
        /// <summary>
        /// Releases the owned handle first, then each cached member. Skipping uncreated values
        /// keeps disposal from triggering a fetch or the disposed-object exception in a factory.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyBeforeExit.IsValueCreated)
            {
                this.lazyBeforeExit.Value?.Dispose();
            }
            if (this.lazyKeyDown.IsValueCreated)
            {
                this.lazyKeyDown.Value?.Dispose();
            }
            if (this.lazyKeyUp.IsValueCreated)
            {
                this.lazyKeyUp.Value?.Dispose();
            }
            if (this.lazyLoseFocus.IsValueCreated)
            {
                this.lazyLoseFocus.Value?.Dispose();
            }
            if (this.lazyMakeSceneNodes.IsValueCreated)
            {
                this.lazyMakeSceneNodes.Value?.Dispose();
            }
            if (this.lazyPointerDown.IsValueCreated)
            {
                this.lazyPointerDown.Value?.Dispose();
            }
            if (this.lazyPointerMove.IsValueCreated)
            {
                this.lazyPointerMove.Value?.Dispose();
            }
            if (this.lazyPointerUp.IsValueCreated)
            {
                this.lazyPointerUp.Value?.Dispose();
            }
            if (this.lazyTap.IsValueCreated)
            {
                this.lazyTap.Value?.Dispose();
            }
            if (this.lazyTool.IsValueCreated)
            {
                this.lazyTool.Value?.Dispose();
            }
        }
        /// <summary>
        /// Prefixes the base text with a marker once disposed, so logs show stale wrappers; this is
        /// the only member here that still works after disposal.
        /// </summary>
        override public string ToString()
        {
            if(this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) falls through to
        /// FromPinned(null) and returns null rather than failing the type check.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolState.Type());
        /// <summary>
        /// Returns null when the Kotlin type check fails, and also when FromPinned sees a zero
        /// pinned address.
        /// </summary>
        public static ToolState? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Null in gives null out. A non-null wrapper that TryCastFrom rejects, whether by type or
        /// by a zero pinned address, raises InvalidCastException naming its C# type.
        /// </summary>
        public static ToolState? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }
            var cast = TryCastFrom(other);
            if(cast == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ToolState");
            }
            return cast;
        }
        /// <summary>
        /// Turns a stable reference into a pinned object through the root model and wraps it, so
        /// the new ToolState owns that pinned value.
        /// </summary>
        internal static ToolState FromStableRef(nint stableRef)
        {
            return new ToolState(new Av2foundationToolsToolState__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        /// <summary>
        /// Returns null for a null source or a zero pinned address. Otherwise it calls
        /// CreateNewRef, so the result holds its own reference rather than the source's.
        /// </summary>
        internal static ToolState? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new ToolState(new Av2foundationToolsToolState__Internal() { pinned = kotlinPinned.CreateNewRef() }); ;
        }
        /// <summary>
        /// Gives a second wrapper over the same Kotlin object with its own reference; it returns
        /// null only if this one's pinned address is zero.
        /// </summary>
        public ToolState? CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Forwards the handlers in the order the Kotlin constructor expects, which differs from
        /// the property order above. The tool is passed as its underlying Ref, and ownership of the
        /// Tool wrapper stays with the caller.
        /// </summary>
        private static Av2foundationToolsToolState__Internal BuildNative(KotlinFunction2__Internal pointerMove, KotlinFunction2__Internal pointerDown, KotlinFunction2__Internal pointerUp, KotlinFunction2__Internal tap, KotlinFunction2__Internal keyDown, KotlinFunction2__Internal keyUp, KotlinFunction0__Internal loseFocus, KotlinFunction0__Internal beforeExit, KotlinFunction2__Internal makeSceneNodes, Tool tool) => Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolState.ToolState(pointerMove, pointerDown, pointerUp, tap, keyDown, keyUp, loseFocus, beforeExit, makeSceneNodes, tool.pointer.Ref);
        /// <summary>
        /// Builds the native object first and then runs the wrapping constructor on it, so these
        /// instances get the same lazy getters and disposal.
        /// </summary>
        internal ToolState(KotlinFunction2__Internal pointerMove, KotlinFunction2__Internal pointerDown, KotlinFunction2__Internal pointerUp, KotlinFunction2__Internal tap, KotlinFunction2__Internal keyDown, KotlinFunction2__Internal keyUp, KotlinFunction0__Internal loseFocus, KotlinFunction0__Internal beforeExit, KotlinFunction2__Internal makeSceneNodes, Tool tool) : this(BuildNative(pointerMove, pointerDown, pointerUp, tap, keyDown, keyUp, loseFocus, beforeExit, makeSceneNodes, tool))

        {}

        /// <summary>
        /// Checks disposal eagerly, unlike the lazy properties. It then passes this object's Ref
        /// and newTool's Ref along with the locked flag, and wraps the returned native value in a
        /// new StateTransition.
        /// </summary>
        public StateTransition ChangeTool(Tool newTool, bool locked)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ToolState), "Accessing disposed object");
            }
            return new StateTransition(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolState.ChangeTool(pointer.Ref, newTool.pointer.Ref, locked));
        }
        
    }
}
