/*
 * Wraps a native Kotlin tool menu and exposes its tools as an immutable list of Tool wrappers. The
 * first access builds the list once by walking the native collection and giving each element its
 * own reference. The menu owns those Tool objects and disposes them when it is disposed. The
 * public constructor converts the icon type and tool list to native form for the factory call, and
 * Contains asks the native side whether a given tool belongs to the menu.
 */
using System;
using System.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class ToolMenu : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationToolsToolMenu__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        private readonly Lazy<ImmutableList<Tool>> lazyTools;
        /// <summary>
        /// The property is declared nullable, but the lazy value behind it is a list built by
        /// ToList; an empty native collection gives an empty ImmutableList.
        /// </summary>
        public ImmutableList<Tool>? Tools => this.lazyTools.Value;
        internal ToolMenu(Av2foundationToolsToolMenu__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolMenu;
            this.lazyTools = new Lazy<ImmutableList<Tool>>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(ToolMenu), "Accessing disposed object");
                }
                // The collection wrapper is disposed when the lambda returns, after ToList; each
                // Tool survives it because CreateTool takes a new reference per element.
                using var collection = model.Get_Tools(item).Wrap();
                return collection.ToList(CreateTool);
                Tool CreateTool(KotlinAny__Internal x) => new(new() { pinned = x.CreateNewRef() });
            });
        }
        protected override void OnDispose() {
            pointer?.Dispose();
            // If Tools was never read, no Tool wrappers exist, and reading the Lazy here would
            // make a native call only to dispose its result.
            if (!this.lazyTools.IsValueCreated) return;
            var tools = lazyTools.Value;
            if (tools == null || !tools.Any()) return;
            // Tool objects handed out through Tools are disposed here too, so callers must stop
            // using them once the menu is disposed.
            foreach (var tool in tools) {
                tool.Dispose();
            }
        }
        public override string ToString() {
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString() ?? "";
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolMenu.Type());
        }
        public static ToolMenu? TryCastFrom(KotlinWrapper? other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        public static ToolMenu? CastFrom(KotlinWrapper? other) {
            if (other is null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other!.GetType()} to ToolMenu");
            }
            return result;
        }
        internal static ToolMenu FromStableRef(IntPtr stableRef) {
            return new ToolMenu(new Av2foundationToolsToolMenu__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static ToolMenu? FromPinned(IKotlinPinned? kotlinPinned) {
            return kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ToolMenu(new Av2foundationToolsToolMenu__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public ToolMenu? CreateNewRef() {
            return FromPinned(this);
        }
        private static Av2foundationToolsToolMenu__Internal BuildNative(String name, IconType iconType, System.Collections.Generic.IList<Tool> tools) {
            using var iconType_ = iconType.ToNative();
            // Each tool's existing pointer is passed with copyReference false; the temporary
            // native list is released when BuildNative returns.
            using var tools_ = tools.ToKotlin(genericParam => (pointer: genericParam.pointer, copyReference: false));
            var obj = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolMenu.ToolMenu;
            return obj(name, iconType_.Ref, tools_.Ref);
        }
        public ToolMenu(String name, IconType iconType, System.Collections.Generic.IList<Tool> tools) : this(BuildNative(name, iconType, tools)) { }
        public bool Contains(Tool tool) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(ToolMenu), "Accessing disposed object");
            }
            // Membership is decided by the native Contains function on the two references.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolMenu.Contains(this.pointer.Ref, tool.pointer.Ref);
        }
    }
}
