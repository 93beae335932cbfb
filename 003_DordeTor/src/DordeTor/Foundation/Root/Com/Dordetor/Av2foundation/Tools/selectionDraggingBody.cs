/*
 * Wraps a native Kotlin object that carries one Vector, PreviousPosition, and passes equality,
 * hashing, string form and Copy to native functions. The public constructor sends the Vector's
 * native reference to BuildNative. The cast and stable-ref helpers wrap an object that already
 * exists. All of them end in the internal constructor, which wraps the handle and sets up a lazy
 * reader for PreviousPosition. Every public native call first checks isDisposed. Disposal releases
 * this object's handle and the cached PreviousPosition wrapper, if one was created.
 */
using System;
using System.Linq;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// AUTO-GENERATED DO NOT MODIFY

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
	public class SelectionDraggingBody : KotlinWrapper {
	    internal readonly KotlinRef<Av2foundationToolsSelectionDraggingBody__Internal> pointer;
	    
	    internal override nint GetPinned() {
	      return pointer.Pinned;
	    }
	    protected override void OnDispose() {
	      pointer?.Dispose();
	      // The Vector was created by this wrapper's lazy reader, so it is disposed here; if it
	      // was never read, nothing is created just to be disposed.
	      if (lazyPreviousPosition.IsValueCreated) lazyPreviousPosition.Value?.Dispose();
	    }
	
	    
	    public override string ToString() {
	      if (isDisposed) {
	         return "[Disposed!] " + base.ToString(); 
	      }
	      // While the wrapper is live, its text comes from the native toString rather than the
	      // .NET default.
	      return KotlinToString();
	    }
	
		#region "constructors"
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody.Type());
		}
		public static SelectionDraggingBody TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
		    	return FromPinned(other);
			}
		    return null;
		}
		public static SelectionDraggingBody CastFrom(KotlinWrapper other) {
		    // A null argument returns null here, before TryCastFrom would treat it as castable.
		    if (other == null) return null;
		    var result = TryCastFrom(other);
		    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SelectionDraggingBody"); 
		    return result;
		}
		
		
		internal static SelectionDraggingBody FromStableRef(IntPtr stableRef) {
		    return new SelectionDraggingBody(new Av2foundationToolsSelectionDraggingBody__Internal {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
		    });
		}
		
		
		internal static SelectionDraggingBody FromPinned(IKotlinPinned kotlinPinned) {
		    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		    return new SelectionDraggingBody(new Av2foundationToolsSelectionDraggingBody__Internal {
		        pinned = kotlinPinned.CreateNewRef()
		    });
		}
		
		public SelectionDraggingBody CreateNewRef() {
			return FromPinned(this);
		}
	    
		private static Av2foundationToolsSelectionDraggingBody__Internal BuildNative(Vector previousPosition) {
			
			// Passes the Vector's native reference, so a null previousPosition throws
			// NullReferenceException before the native call.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody.SelectionDraggingBody(previousPosition.pointer.Ref);
			
			
		}
		public SelectionDraggingBody(Vector previousPosition) : this(BuildNative(previousPosition)) {}
		#endregion
	
		#region "properties"
		/// <summary>
		/// Read from native memory on first access only and then cached; later reads return the
		/// same Vector wrapper.
		/// </summary>
		private readonly Lazy<Vector> lazyPreviousPosition;
		public Vector PreviousPosition => lazyPreviousPosition.Value;
		
		internal SelectionDraggingBody(Av2foundationToolsSelectionDraggingBody__Internal item) { 
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody;
			lazyPreviousPosition = new Lazy<Vector>(() => {
				// The check runs only while the value is still uncreated; once the Vector is
				// cached, Lazy returns it without entering this lambda.
				if(isDisposed) throw new ObjectDisposedException("SelectionDraggingBody", "Accessing disposed object");
				return new Vector(model.Get_PreviousPosition(item));
			});
		} 
		#endregion 
		#region "methods"
		/// <summary>
		/// Builds a separate native object from this one's reference and the new Vector and returns
		/// it in a new wrapper; this wrapper and its cached PreviousPosition are unchanged.
		/// </summary>
		public SelectionDraggingBody Copy(Vector previousPosition) {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingBody", "Accessing disposed object");
			return new SelectionDraggingBody(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody.Copy(pointer.Ref, previousPosition.pointer.Ref));
		}
		
		/// <summary>
		/// Takes a raw native handle, not a wrapper, and leaves the comparison to the native side.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingBody", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody.KotlinEquals(pointer.Ref, other);
		}
		
		/// <summary>
		/// Declared new, so it hides the base member: a call through a KotlinWrapper reference does
		/// not reach this version.
		/// </summary>
		public new Int32 KotlinHashCode() {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingBody", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody.KotlinHashCode(pointer.Ref);
		}
		
		public new String KotlinToString() {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingBody", "Accessing disposed object");
			// The native string result goes through UnwrapStringAndDispose, which hands back a
			// managed string.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingBody.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
		#endregion
	}
	
}
