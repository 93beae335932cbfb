/*
 * Wraps one native Kotlin object of the rectangularSelectionIdle type in a disposable C# handle,
 * and exposes no properties or methods beyond creating, casting and re-referencing it. The public
 * constructor builds a new native object through BuildNative. FromPinned and FromStableRef wrap an
 * object that already exists. Every path ends in the internal constructor, which stores the handle
 * in a KotlinRef. Disposing the wrapper releases only that KotlinRef.
 */
using System;
using System.Linq;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// AUTO-GENERATED DO NOT MODIFY

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
	public partial class RectangularSelectionIdle : KotlinWrapper {
	    /// <summary>
	    /// The only native state this wrapper holds: GetPinned reads its raw handle, and OnDispose
	    /// releases it.
	    /// </summary>
	    internal readonly KotlinRef<Av2foundationToolsRectangularSelectionIdle__Internal> pointer;

	    internal RectangularSelectionIdle(Av2foundationToolsRectangularSelectionIdle__Internal item)
	    {
	        pointer = new KotlinRef<Av2foundationToolsRectangularSelectionIdle__Internal>(item);
	    }
	    
	    internal override nint GetPinned() {
	      return pointer.Pinned;
	    }
	    protected override void OnDispose() {
	      pointer?.Dispose();
	    }
	
	    
	    public override string ToString() {
	      // Once disposed, the native handle is not touched again, so the text is the base string
	      // with a marker in front.
	      if (isDisposed) {
	         return "[Disposed!] " + base.ToString(); 
	      }
	      return base.ToString();
	    }
	
		#region "constructors"
		public static bool IsCastableFrom(KotlinWrapper other) {
			// A null argument counts as castable; TryCastFrom(null) therefore passes this test and
			// then gets null from FromPinned, while CastFrom returns null before reaching it.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.rectangularSelectionIdle.Type());
		}
		public static RectangularSelectionIdle TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
		    	return FromPinned(other);
			}
		    return null;
		}
		public static RectangularSelectionIdle CastFrom(KotlinWrapper other) {
		    if (other == null) return null;
		    var result = TryCastFrom(other);
		    // Reached only when a non-null wrapper fails the native IsInstance type check.
		    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RectangularSelectionIdle"); 
		    return result;
		}
		
		
		internal static RectangularSelectionIdle FromStableRef(IntPtr stableRef) {
		    return new RectangularSelectionIdle(new Av2foundationToolsRectangularSelectionIdle__Internal {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
		    });
		}
		
		
		internal static RectangularSelectionIdle FromPinned(IKotlinPinned kotlinPinned) {
		    // A null source or a zero handle gives null instead of a wrapper around nothing;
		    // otherwise the new wrapper owns the handle returned by CreateNewRef, separate from
		    // the source's KotlinRef.
		    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		    return new RectangularSelectionIdle(new Av2foundationToolsRectangularSelectionIdle__Internal {
		        pinned = kotlinPinned.CreateNewRef()
		    });
		}
		
		public RectangularSelectionIdle CreateNewRef() {
			return FromPinned(this);
		}
	    
		private static Av2foundationToolsRectangularSelectionIdle__Internal BuildNative() {
			
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.rectangularSelectionIdle.RectangularSelectionIdle();
		}
		public RectangularSelectionIdle() : this(BuildNative()) {}
		#endregion
	
		#region "properties"
		#endregion 
		#region "methods"
		#endregion
	}
	
}
