/*
 * Wraps a Kotlin tool menu built from a name, an icon type, a list of tools and one bound
 * annotation tool, of which only the bound tool is exposed back to .NET. The BoundTool property
 * creates a BoundAnnotationTool wrapper on first read and caches it, and the menu owns that
 * wrapper. OnDispose releases the menu's own native reference, then disposes the cached child if
 * one was created.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {


public class BoundToolMenu : KotlinWrapper {

    internal readonly KotlinRef<Av2foundationToolsBoundToolMenu__Internal> pointer;

    /// <summary>
    /// Holds the child wrapper, so every read returns the same instance and it can be disposed
    /// together with the menu.
    /// </summary>
    private readonly Lazy<BoundAnnotationTool> lazyBoundTool;

    internal override nint GetPinned() {
        return pointer.Pinned;
    }

    public BoundAnnotationTool BoundTool => lazyBoundTool.Value;

    internal BoundToolMenu(Av2foundationToolsBoundToolMenu__Internal item) {
        this.pointer = item.Wrap();
        var pkg = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools;
        var model = pkg.boundToolMenu;

        lazyBoundTool = new Lazy<BoundAnnotationTool>(() => {
            if (isDisposed) { 
                throw new ObjectDisposedException("BoundToolMenu", "Accessing disposed object");
            }
            // A new BoundAnnotationTool is built directly around the value Kotlin returns. After
            // the menu is disposed, the child's uncached properties throw.
            return new BoundAnnotationTool(model.Get_BoundTool(item));
        });
    }

    protected override void OnDispose() {
        pointer?.Dispose();
        // Checking IsValueCreated keeps disposal from running the factory just to dispose what it
        // builds.
        if (lazyBoundTool.IsValueCreated) { lazyBoundTool.Value?.Dispose(); }
    }

    public override string ToString() {
        if (isDisposed) { return "[Disposed!] " + base.ToString(); }
        return base.ToString();
    }

    public static bool IsCastableFrom(KotlinWrapper? other) {
        return other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundToolMenu.Type());
    }

    public static BoundToolMenu? TryCastFrom(KotlinWrapper? other) {
        if (IsCastableFrom(other)) {
            return FromPinned(other);
        }
        return null;
    }

    public static BoundToolMenu? CastFrom(KotlinWrapper? other) {
        if (other == null) { return null; }
        var result = TryCastFrom(other);
        if (result == null) {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to BoundToolMenu");
        }
        return result;
    }

    internal static BoundToolMenu FromStableRef(IntPtr stableRef) {
        return new BoundToolMenu(new Av2foundationToolsBoundToolMenu__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }

    internal static BoundToolMenu? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
            return null;
        }
        return new BoundToolMenu(new Av2foundationToolsBoundToolMenu__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    public BoundToolMenu CreateNewRef() {
        return FromPinned(this);
    }


    /// <summary>
    /// Each Tool is handed over through its pointer, and the converted list is released on return
    /// along with the icon wrapper. boundTool is passed by its own reference, so nothing here
    /// disposes it.
    /// </summary>
    private static Av2foundationToolsBoundToolMenu__Internal BuildNative(String name, IconType iconType, IList<Tool> tools, BoundAnnotationTool boundTool) {
        using var iconTypeKWrap = iconType.ToNative();
        using var toolsKWrap = tools.ToKotlin<Tool, Av2foundationToolsTool__Internal>((genericParam) => (genericParam.pointer, false));
        var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.boundToolMenu.BoundToolMenu(name: name, iconType: iconTypeKWrap.Ref, tools: toolsKWrap.Ref, boundTool: boundTool.pointer.Ref);
        return result;
    }

    public BoundToolMenu(String name, IconType iconType, IList<Tool> tools, BoundAnnotationTool boundTool) : this(BuildNative(name: name, iconType: iconType, tools: tools, boundTool: boundTool)) { }
}


}
