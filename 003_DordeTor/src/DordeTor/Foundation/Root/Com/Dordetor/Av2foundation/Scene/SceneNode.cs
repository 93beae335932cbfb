/*
 * Wraps a Kotlin scene node and exposes its key and transform matrix as properties fetched from
 * the runtime on first read and cached. The matrix wrapper is disposed with the node if it was
 * created, while the key is a managed string and needs no cleanup. Casts and new references work
 * as in the other wrappers: null casts to null, and FromPinned takes a fresh reference.
 */
using System;
using CodeGen;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene {

public class SceneNode : KotlinWrapper {

    internal readonly KotlinRef<CodeGen.Av2foundationSceneSceneNode__Internal> pointer;

    /// <summary>
    /// Caches filled by the loaders set up in the constructor. Later reads do not call the runtime.
    /// </summary>
    private readonly Lazy<string> lazyKey;
    private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
    
    internal override IntPtr GetPinned() => pointer.Pinned;

    // Public access properties
    public string Key => lazyKey.Value;
    public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform => lazyTransform.Value;

    /// <summary>
    /// The loaders capture item and read through it rather than through pointer.Ref.
    /// </summary>
    internal SceneNode(CodeGen.Av2foundationSceneSceneNode__Internal item) {
        pointer = item.Wrap();
        var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneNode;
        
        lazyKey = new Lazy<string>(() => {
            // Runs only on the first read. A read made before disposal keeps returning its cached
            // value afterwards.
            if (isDisposed) throw new ObjectDisposedException("SceneNode", "Accessing disposed object");
            
            // The native string is unwrapped and released here, so only the managed string is
            // cached.
            return model.Get_Key(item).UnwrapStringAndDispose();
        });
        lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() => {
            if (isDisposed) throw new ObjectDisposedException("SceneNode", "Accessing disposed object");
            
            // This Matrix is the one OnDispose releases if it was created.
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
        });
    }

    /// <summary>
    /// IsValueCreated keeps cleanup from running the loader just to dispose its result. Key needs
    /// no cleanup.
    /// </summary>
    protected override void OnDispose() {
    
        // Cleanup interface field
        pointer?.Dispose();
        
        // Cleanup lazy values, if initialized
        if (lazyTransform.IsValueCreated) lazyTransform.Value?.Dispose();

    }

    public override string ToString() {
        
        if (isDisposed) {
            return "[Disposed!] " + base.ToString(); 
        }
        
        return base.ToString();
    }
    
    // Cast methods
    public static bool IsCastableFrom(KotlinWrapper other) => 
        other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.sceneNode.Type());
        
    public static SceneNode TryCastFrom(KotlinWrapper other) =>
        (IsCastableFrom(other) ? FromPinned(other) : null);
        
    public static SceneNode CastFrom(KotlinWrapper other) => other is null
        ? null
        : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to SceneNode"));

    internal static SceneNode FromStableRef(IntPtr stableRef) => 
        new SceneNode(new CodeGen.Av2foundationSceneSceneNode__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    /// <summary>
    /// Null source or zero handle gives null. Otherwise the wrapper holds a new reference and empty
    /// caches.
    /// </summary>
    internal static SceneNode FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new SceneNode(new CodeGen.Av2foundationSceneSceneNode__Internal() { pinned = kotlinPinned.CreateNewRef() }));

    public SceneNode CreateNewRef() => FromPinned(this);


}

}
