/*
 * Wraps a native Kotlin object that holds one DragHandleState, and sends Copy, equality, hashing
 * and string conversion to native functions that take this object's reference. New objects come
 * from the public constructor through BuildNative. Existing ones are wrapped by FromPinned or
 * FromStableRef. All of them go through the internal constructor, which wraps the handle and
 * prepares a lazy HandleState reader. Members check isDisposed before touching native memory.
 * OnDispose releases the handle and any HandleState wrapper already created.
 */
using System;
using System.Linq;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// AUTO-GENERATED DO NOT MODIFY

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
	public class SelectionDraggingHandle : KotlinWrapper {
	    /// <summary>
	    /// Native handle owned by this wrapper; released first in OnDispose.
	    /// </summary>
	    internal readonly KotlinRef<Av2foundationToolsSelectionDraggingHandle__Internal> pointer;
	    
	    internal override nint GetPinned() {
	      return pointer.Pinned;
	    }
	    protected override void OnDispose() {
	      pointer?.Dispose();
	      // IsValueCreated keeps disposal from starting a native read only to throw the result
	      // away.
	      if (lazyHandleState.IsValueCreated) lazyHandleState.Value?.Dispose();
	    }
	
	    
	    public override string ToString() {
	      if (isDisposed) {
	         return "[Disposed!] " + base.ToString(); 
	      }
	      // Uses the native string form; ToString on a disposed wrapper never reaches this call.
	      return KotlinToString();
	    }
	
		#region "constructors"
		public static bool IsCastableFrom(KotlinWrapper other) {
			// Null is castable by this test, so TryCastFrom(null) quietly returns null.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle.Type());
		}
		public static SelectionDraggingHandle TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
		    	return FromPinned(other);
			}
		    return null;
		}
		public static SelectionDraggingHandle CastFrom(KotlinWrapper other) {
		    if (other == null) return null;
		    var result = TryCastFrom(other);
		    // Only a non-null wrapper of another native type reaches this exception.
		    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SelectionDraggingHandle"); 
		    return result;
		}
		
		
		internal static SelectionDraggingHandle FromStableRef(IntPtr stableRef) {
		    // Wraps the pinned handle of the object found for the stable ref, with no CreateNewRef
		    // call.
		    return new SelectionDraggingHandle(new Av2foundationToolsSelectionDraggingHandle__Internal {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
		    });
		}
		
		
		internal static SelectionDraggingHandle FromPinned(IKotlinPinned kotlinPinned) {
		    // A missing or zero handle maps to null; otherwise the wrapper gets its own handle
		    // from CreateNewRef.
		    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		    return new SelectionDraggingHandle(new Av2foundationToolsSelectionDraggingHandle__Internal {
		        pinned = kotlinPinned.CreateNewRef()
		    });
		}
		
		public SelectionDraggingHandle CreateNewRef() {
			return FromPinned(this);
		}
	    
		private static Av2foundationToolsSelectionDraggingHandle__Internal BuildNative(DragHandleState handleState) {
			
			// A null handleState throws NullReferenceException here, while reading its pointer.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle.SelectionDraggingHandle(handleState.pointer.Ref);
		}
		public SelectionDraggingHandle(DragHandleState handleState) : this(BuildNative(handleState)) {}
		#endregion
	
		#region "properties"
		/// <summary>
		/// Created once, on first read of HandleState, from the native getter; the wrapper it
		/// builds is owned here and disposed with this object.
		/// </summary>
		private readonly Lazy<DragHandleState> lazyHandleState;
		public DragHandleState HandleState => lazyHandleState.Value;
		
		internal SelectionDraggingHandle(Av2foundationToolsSelectionDraggingHandle__Internal item) { 
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle;
			lazyHandleState = new Lazy<DragHandleState>(() => {
				// Guards only the first read; after that the cached wrapper is returned without
				// this check.
				if(isDisposed) throw new ObjectDisposedException("SelectionDraggingHandle", "Accessing disposed object");
				return new DragHandleState(model.Get_HandleState(item));
			});
		} 
		#endregion 
		#region "methods"
		/// <summary>
		/// Asks the native side for a new object from this reference and handleState and wraps it;
		/// this instance is not changed.
		/// </summary>
		public SelectionDraggingHandle Copy(DragHandleState handleState) {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingHandle", "Accessing disposed object");
			return new SelectionDraggingHandle(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle.Copy(pointer.Ref, handleState.pointer.Ref));
		}
		
		/// <summary>
		/// The other side is a raw native handle, so a managed wrapper must hand over its internal
		/// reference.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingHandle", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle.KotlinEquals(pointer.Ref, other);
		}
		
		/// <summary>
		/// Hides the inherited KotlinHashCode because of the new modifier; a call through a
		/// base-typed reference reaches the base version instead.
		/// </summary>
		public new Int32 KotlinHashCode() {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingHandle", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle.KotlinHashCode(pointer.Ref);
		}
		
		public new String KotlinToString() {
			if(isDisposed) throw new ObjectDisposedException("SelectionDraggingHandle", "Accessing disposed object");
			// UnwrapStringAndDispose turns the returned native string into a managed string.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionDraggingHandle.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
		#endregion
	}
	
}
