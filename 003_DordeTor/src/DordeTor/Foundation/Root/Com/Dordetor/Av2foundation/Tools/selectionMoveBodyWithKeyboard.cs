/*
 * Wraps a native Kotlin object whose one field is a float, Acceleration, and sends copying,
 * equality, hashing and string conversion to native functions. The public constructor passes the
 * float to BuildNative directly. FromPinned and FromStableRef wrap an object that already exists.
 * Each path reaches the internal constructor, which wraps the handle and sets up a lazy read of
 * Acceleration. Since Acceleration is a plain value, OnDispose has only the native handle to
 * release.
 */
using System;
using System.Linq;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// AUTO-GENERATED DO NOT MODIFY

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
	public class SelectionMoveBodyWithKeyboard : KotlinWrapper {
	    /// <summary>
	    /// Only native resource held; OnDispose releases it and has no cached wrapper to dispose.
	    /// </summary>
	    internal readonly KotlinRef<Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal> pointer;
	    
	    internal override nint GetPinned() {
	      return pointer.Pinned;
	    }
	    protected override void OnDispose() {
	      pointer?.Dispose();
	    }
	
	    
	    public override string ToString() {
	      if (isDisposed) {
	         return "[Disposed!] " + base.ToString(); 
	      }
	      // The text is the native toString result for a live wrapper.
	      return KotlinToString();
	    }
	
		#region "constructors"
		public static bool IsCastableFrom(KotlinWrapper other) {
			// Treats null as castable, so TryCastFrom(null) reaches FromPinned and gets null back.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard.Type());
		}
		public static SelectionMoveBodyWithKeyboard TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
		    	return FromPinned(other);
			}
		    return null;
		}
		public static SelectionMoveBodyWithKeyboard CastFrom(KotlinWrapper other) {
		    if (other == null) return null;
		    var result = TryCastFrom(other);
		    // Reached only for a non-null wrapper that the native IsInstance check rejects.
		    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SelectionMoveBodyWithKeyboard"); 
		    return result;
		}
		
		
		internal static SelectionMoveBodyWithKeyboard FromStableRef(IntPtr stableRef) {
		    // Reuses the pinned handle of the object looked up by stable ref, without calling
		    // CreateNewRef.
		    return new SelectionMoveBodyWithKeyboard(new Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
		    });
		}
		
		
		internal static SelectionMoveBodyWithKeyboard FromPinned(IKotlinPinned kotlinPinned) {
		    // Null or zero-handle input returns null; the wrapper otherwise owns a new reference
		    // from CreateNewRef.
		    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		    return new SelectionMoveBodyWithKeyboard(new Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal {
		        pinned = kotlinPinned.CreateNewRef()
		    });
		}
		
		public SelectionMoveBodyWithKeyboard CreateNewRef() {
			return FromPinned(this);
		}
	    
		private static Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal BuildNative(Single acceleration) {
			
			// The float is passed by value, so no native box is made or freed.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard.SelectionMoveBodyWithKeyboard(acceleration);
		}
		public SelectionMoveBodyWithKeyboard(Single acceleration) : this(BuildNative(acceleration)) {}
		#endregion
	
		#region "properties"
		/// <summary>
		/// Read from native memory on first access and then cached as a float; disposal has nothing
		/// to release for it.
		/// </summary>
		private readonly Lazy<Single> lazyAcceleration;
		public Single Acceleration => lazyAcceleration.Value;
		
		internal SelectionMoveBodyWithKeyboard(Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal item) { 
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard;
			lazyAcceleration = new Lazy<Single>(() => {
				// After disposal a first read throws; a value already cached is returned without
				// this check.
				if(isDisposed) throw new ObjectDisposedException("SelectionMoveBodyWithKeyboard", "Accessing disposed object");
				return model.Get_Acceleration(item);
			});
		} 
		#endregion 
		#region "methods"
		/// <summary>
		/// Wraps a new native object built from this one's reference and the given acceleration;
		/// the cached Acceleration of this wrapper stays as it was.
		/// </summary>
		public SelectionMoveBodyWithKeyboard Copy(Single acceleration) {
			if(isDisposed) throw new ObjectDisposedException("SelectionMoveBodyWithKeyboard", "Accessing disposed object");
			return new SelectionMoveBodyWithKeyboard(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard.Copy(pointer.Ref, acceleration));
		}
		
		/// <summary>
		/// Compares against a raw native handle, so callers pass an internal reference rather than
		/// a wrapper.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if(isDisposed) throw new ObjectDisposedException("SelectionMoveBodyWithKeyboard", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard.KotlinEquals(pointer.Ref, other);
		}
		
		/// <summary>
		/// Because of new, this hides rather than overrides the base member; a call through a
		/// KotlinWrapper reference does not reach it.
		/// </summary>
		public new Int32 KotlinHashCode() {
			if(isDisposed) throw new ObjectDisposedException("SelectionMoveBodyWithKeyboard", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard.KotlinHashCode(pointer.Ref);
		}
		
		public new String KotlinToString() {
			if(isDisposed) throw new ObjectDisposedException("SelectionMoveBodyWithKeyboard", "Accessing disposed object");
			// The native string result is turned into a managed one by UnwrapStringAndDispose.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.selectionMoveBodyWithKeyboard.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
		#endregion
	}
	
}
