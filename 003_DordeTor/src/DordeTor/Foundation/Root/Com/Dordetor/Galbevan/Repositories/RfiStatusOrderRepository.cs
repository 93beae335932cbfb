/*
 * Wraps a native repository of status-order pairs, offering only adding one RfiStatusOrderImpl and
 * deleting every stored item, plus the usual cast, pinning and disposal helpers.
 */
using System;
using System.Collections.Immutable;
using CodeGen;


#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
public partial class RfiStatusOrderRepository: KotlinWrapper {
    internal readonly KotlinRef<RepositoriesRfiStatusOrderRepository__Internal> pointer;

    /// <summary>
    /// Wraps the item with the KotlinRef constructor directly, where the other wrappers call
    /// item.Wrap().
    /// </summary>
    internal RfiStatusOrderRepository(RepositoriesRfiStatusOrderRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesRfiStatusOrderRepository__Internal>(item);
    }
    internal override IntPtr GetPinned() {
        return pointer.Pinned;
    }

    /// <summary>
    /// Releases the held reference; AddItem and DeleteAll throw ObjectDisposedException afterwards.
    /// </summary>
    protected override void OnDispose() {
        this.pointer?.Dispose();
    }

    public override String ToString(){
        if (isDisposed) {
            return "[Disposed!] " + base.ToString();
        }
        
        return base.ToString();
    }

                        
	            /// <summary>
	            /// Null counts as castable, so TryCastFrom(null) reaches FromPinned and gives null
	            /// rather than an exception.
	            /// </summary>
	            public static bool IsCastableFrom(KotlinWrapper? other) {
    		            	        return other == null || Lib.instance.IsInstance(
            				other.GetPinned(),
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiStatusOrderRepository.Type());
	        }
	        
        public static RfiStatusOrderRepository? TryCastFrom(KotlinWrapper? other) {
            if (IsCastableFrom(other)) {
                return (RfiStatusOrderRepository?)FromPinned(other);
            }
            return null;
        }
	            
	    /// <summary>
	    /// Null maps to null; a non-null wrapper whose native object is not this repository type
	    /// throws InvalidCastException.
	    /// </summary>
	    public static RfiStatusOrderRepository? CastFrom(KotlinWrapper? other) {
            if (other == null) {
                return null;
            }
            var item = RfiStatusOrderRepository.TryCastFrom(other);
            if (item == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiStatusOrderRepository");
            }
            return item;
        }

        
		/// <summary>
		/// Wraps the object found for the stable reference, using its pinned handle as is.
		/// </summary>
		internal static RfiStatusOrderRepository FromStableRef(IntPtr stableRef)
		{
		    return new RfiStatusOrderRepository(new RepositoriesRfiStatusOrderRepository__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		
	    /// <summary>
	    /// Returns null for a null source or zero handle; otherwise it wraps the result of
	    /// CreateNewRef on the source.
	    /// </summary>
	    internal static RfiStatusOrderRepository? FromPinned(IKotlinPinned? kotlinPinned) {
	        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
	                return null;
	        }
	        
		    return new RfiStatusOrderRepository(new RepositoriesRfiStatusOrderRepository__Internal() {pinned = kotlinPinned.CreateNewRef()});
		}

		/// <summary>
		/// The null-forgiving operator assumes this wrapper's handle is non-zero.
		/// </summary>
		public RfiStatusOrderRepository CreateNewRef()
		{
		    return FromPinned(this)!;
		}
		
		        /// <summary>
		        /// Passes the item's current reference straight to the native AddItem; the item
		        /// itself is not converted.
		        /// </summary>
		        public void AddItem(RfiStatusOrderImpl impl) {
		            if (isDisposed) {
		                throw new ObjectDisposedException("RfiStatusOrderRepository", "Accessing disposed object");
		            }
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiStatusOrderRepository.AddItem(pointer.Ref,impl.pointer.Ref);
				return;
        }
	
        /// <summary>
        /// Removes every stored status-order pair through one native call.
        /// </summary>
        public void DeleteAll() {
            if (isDisposed) {
                throw new ObjectDisposedException("RfiStatusOrderRepository", "Accessing disposed object");
            }
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiStatusOrderRepository.DeleteAll(pointer.Ref);
				return;
        }
	
}
}
