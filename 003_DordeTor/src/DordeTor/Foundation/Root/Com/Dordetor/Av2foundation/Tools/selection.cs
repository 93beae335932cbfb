/*
 * Gives C# code a disposable handle to a native Kotlin selection object, with no properties or
 * methods of its own. Instances come from the public constructor, which asks the native side for a
 * new object, or from the cast and stable-ref helpers, which take an object that already exists.
 * All of them pass through the internal constructor, which puts the native handle into one
 * KotlinRef. That KotlinRef is released on dispose.
 */
using System;
using System.Linq;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// AUTO-GENERATED DO NOT MODIFY

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
	public partial class Selection : KotlinWrapper {
	    /// <summary>
	    /// Holds the native handle; other Kotlin wrappers read it through GetPinned when they check
	    /// types or make new references.
	    /// </summary>
	    internal readonly KotlinRef<Av2foundationToolsSelection__Internal> pointer;

	    internal Selection(Av2foundationToolsSelection__Internal item)
	    {
	        pointer = new KotlinRef<Av2foundationToolsSelection__Internal>(item);
	    }
	    
	    internal override nint GetPinned() {
	      return pointer.Pinned;
	    }
	    protected override void OnDispose() {
	      pointer?.Dispose();
	    }
	
	    
	    public override string ToString() {
	      // A disposed wrapper does not reach into native memory to build its text.
	      if (isDisposed) {
	         return "[Disposed!] " + base.ToString(); 
	      }
	      return base.ToString();
	    }
	
		#region "constructors"
		public static bool IsCastableFrom(KotlinWrapper other) {
			// Null is accepted here, so TryCastFrom(null) yields null rather than throwing.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selection.Type());
		}
		public static Selection TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
		    	return FromPinned(other);
			}
		    return null;
		}
		public static Selection CastFrom(KotlinWrapper other) {
		    if (other == null) return null;
		    var result = TryCastFrom(other);
		    // Thrown only for a non-null wrapper whose native object is not a selection.
		    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Selection"); 
		    return result;
		}
		
		
		internal static Selection FromStableRef(IntPtr stableRef) {
		    // Takes the pinned handle of the object found for the stable ref directly, without the
		    // CreateNewRef step used by FromPinned.
		    return new Selection(new Av2foundationToolsSelection__Internal {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
		    });
		}
		
		
		internal static Selection FromPinned(IKotlinPinned kotlinPinned) {
		    // Returns null for a missing source or a zero handle, so callers must check the
		    // result.
		    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		    return new Selection(new Av2foundationToolsSelection__Internal {
		        pinned = kotlinPinned.CreateNewRef()
		    });
		}
		
		public Selection CreateNewRef() {
			return FromPinned(this);
		}
	    
		private static Av2foundationToolsSelection__Internal BuildNative() {
			
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selection.Selection();
		}
		public Selection() : this(BuildNative()) {}
		#endregion
	
		#region "properties"
		#endregion 
		#region "methods"
		#endregion
	}
	
}
