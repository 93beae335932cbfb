/*
 * Wraps a native Kotlin object that holds two nullable model values, IxnorenType and
 * BoundEntityType, and sends Copy, equality, hashing and string conversion to native functions.
 * The public constructor and Copy turn each managed value into a temporary native form with
 * ToNative and release it with using once the native call returns. Reads run the other way: each
 * property getter takes the native value and turns it into a managed nullable with
 * ToManagedNullableAndDispose. Results are cached lazily, so OnDispose has only the handle to
 * release.
 */
using System;
using System.Linq;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools;

// AUTO-GENERATED DO NOT MODIFY

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
	public class SpecialMarkupType : KotlinWrapper {
	    /// <summary>
	    /// Holds the one native handle this wrapper owns; the two cached properties are managed
	    /// values and need no disposal.
	    /// </summary>
	    internal readonly KotlinRef<Av2foundationToolsSpecialMarkupType__Internal> pointer;
	    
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
	      // Gives the native string form while live; a disposed wrapper falls back to the base
	      // text with a marker.
	      return KotlinToString();
	    }
	
		#region "constructors"
		public static bool IsCastableFrom(KotlinWrapper other) {
			// Null passes this test, so TryCastFrom(null) returns null from FromPinned rather than
			// throwing.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType.Type());
		}
		public static SpecialMarkupType TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
		    	return FromPinned(other);
			}
		    return null;
		}
		public static SpecialMarkupType CastFrom(KotlinWrapper other) {
		    if (other == null) return null;
		    var result = TryCastFrom(other);
		    // Thrown only when a non-null wrapper fails the native type check.
		    if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to SpecialMarkupType"); 
		    return result;
		}
		
		
		internal static SpecialMarkupType FromStableRef(IntPtr stableRef) {
		    // Wraps the pinned handle of the object found for the stable ref directly, skipping
		    // CreateNewRef.
		    return new SpecialMarkupType(new Av2foundationToolsSpecialMarkupType__Internal {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
		    });
		}
		
		
		internal static SpecialMarkupType FromPinned(IKotlinPinned kotlinPinned) {
		    // Null input or a zero handle returns null; otherwise the new wrapper owns the
		    // reference made by CreateNewRef.
		    if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		    return new SpecialMarkupType(new Av2foundationToolsSpecialMarkupType__Internal {
		        pinned = kotlinPinned.CreateNewRef()
		    });
		}
		
		public SpecialMarkupType CreateNewRef() {
			return FromPinned(this);
		}
	    
		private static Av2foundationToolsSpecialMarkupType__Internal BuildNative(DordeTor.Foundation.Models.IxnorenType? ixnorenType, DordeTor.Foundation.Models.BoundEntityType? boundEntityType) {
			// Each using declaration keeps its native form alive until the method returns, which
			// is after the native constructor has received both references.
			using var _ixnorenType = ixnorenType.ToNative();
			using var _boundEntityType = boundEntityType.ToNative();
			// Arguments go in the order ixnorenType, then boundEntityType, which matches the order
			// of this method's parameters.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType.SpecialMarkupType(_ixnorenType.Ref, _boundEntityType.Ref);
		}
		public SpecialMarkupType(DordeTor.Foundation.Models.IxnorenType? ixnorenType, DordeTor.Foundation.Models.BoundEntityType? boundEntityType) : this(BuildNative(ixnorenType, boundEntityType)) {}
		#endregion
	
		#region "properties"
		/// <summary>
		/// Converted from native memory on first read and then kept; later reads return the cached
		/// nullable value.
		/// </summary>
		private readonly Lazy<DordeTor.Foundation.Models.BoundEntityType?> lazyBoundEntityType;
		public DordeTor.Foundation.Models.BoundEntityType? BoundEntityType => lazyBoundEntityType.Value;
		
		private readonly Lazy<DordeTor.Foundation.Models.IxnorenType?> lazyIxnorenType;
		public DordeTor.Foundation.Models.IxnorenType? IxnorenType => lazyIxnorenType.Value;
		
		internal SpecialMarkupType(Av2foundationToolsSpecialMarkupType__Internal item) { 
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType;
			lazyBoundEntityType = new Lazy<DordeTor.Foundation.Models.BoundEntityType?>(() => {
				// The disposed check runs only on the first read; a value already cached is
				// returned even after disposal.
				if(isDisposed) throw new ObjectDisposedException("SpecialMarkupType", "Accessing disposed object");
				// The native value is released in the same step that turns it into the managed
				// nullable, so the getter holds no native resource afterwards.
				return model.Get_BoundEntityType(item).ToManagedNullableAndDispose();
			});
			lazyIxnorenType = new Lazy<DordeTor.Foundation.Models.IxnorenType?>(() => {
				if(isDisposed) throw new ObjectDisposedException("SpecialMarkupType", "Accessing disposed object");
				return model.Get_IxnorenType(item).ToManagedNullableAndDispose();
			});
		} 
		#endregion 
		#region "methods"
		/// <summary>
		/// Arguments are in the order ixnorenType then boundEntityType, the reverse of the property
		/// declarations; the temporary native boxes are freed after the call.
		/// </summary>
		public SpecialMarkupType Copy(DordeTor.Foundation.Models.IxnorenType? ixnorenType, DordeTor.Foundation.Models.BoundEntityType? boundEntityType) {
			if(isDisposed) throw new ObjectDisposedException("SpecialMarkupType", "Accessing disposed object");
			// As in BuildNative, both temporary native forms are released with using after the
			// native Copy call has returned.
			using var _ixnorenType = ixnorenType.ToNative();
			using var _boundEntityType = boundEntityType.ToNative();
			return new SpecialMarkupType(Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType.Copy(pointer.Ref, _ixnorenType.Ref, _boundEntityType.Ref));
		}
		
		/// <summary>
		/// Takes a raw native handle, so equality is decided on the native side.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if(isDisposed) throw new ObjectDisposedException("SpecialMarkupType", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType.KotlinEquals(pointer.Ref, other);
		}
		
		/// <summary>
		/// Declared new, so it hides the base member; callers holding a KotlinWrapper reference
		/// reach the base version.
		/// </summary>
		public new Int32 KotlinHashCode() {
			if(isDisposed) throw new ObjectDisposedException("SpecialMarkupType", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType.KotlinHashCode(pointer.Ref);
		}
		
		public new String KotlinToString() {
			if(isDisposed) throw new ObjectDisposedException("SpecialMarkupType", "Accessing disposed object");
			// UnwrapStringAndDispose turns the native string result into a managed string.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.specialMarkupType.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
		#endregion
	}
	
}
