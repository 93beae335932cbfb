/*
 * Wraps a native object that pairs an RFI status with an integer order. It can wrap an existing
 * native instance or create a new one from managed values through the public constructor. Order
 * and Status are read from native code on first access and then cached by Lazy. Casting, pinning
 * and disposal follow the same helpers as the other wrappers.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Models;


#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
public class RfiStatusOrderImpl: KotlinWrapper {
    internal readonly KotlinRef<RepositoriesRfiStatusOrderImpl__Internal> pointer;
    internal override IntPtr GetPinned() {
        return pointer.Pinned;
    }

    /// <summary>
    /// Read through the binding's Get_Order on first access; later reads return the cached int
    /// without touching native code or the disposed flag.
    /// </summary>
    readonly Lazy<int> lazyOrder;
    public int Order {
        get {
            return lazyOrder.Value;
        }
    }
    /// <summary>
    /// Filled by converting the native status to the managed enum; ToManagedAndDispose also
    /// disposes the native value it was given.
    /// </summary>
    readonly Lazy<DordeTor.Foundation.Models.RfiStatus> lazyStatus;
    public DordeTor.Foundation.Models.RfiStatus Status {
        get {
            return lazyStatus.Value;
        }
    }
    
    /// <summary>
    /// Used both for wrapping existing native instances and, through the public constructor, for
    /// freshly built ones.
    /// </summary>
    internal RfiStatusOrderImpl(RepositoriesRfiStatusOrderImpl__Internal item) {
        this.pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiStatusOrderImpl;
        
        this.lazyOrder = new Lazy<int>(() => {
                            if (isDisposed) {
                    throw new ObjectDisposedException("RfiStatusOrderImpl", "Accessing disposed object");
                            }
            return model.Get_Order(item);
        });
        this.lazyStatus = new Lazy<DordeTor.Foundation.Models.RfiStatus>(() => {
                            if (isDisposed) {
                    throw new ObjectDisposedException("RfiStatusOrderImpl", "Accessing disposed object");
                            }
            return model.Get_Status(item).ToManagedAndDispose();
        });
    }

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
	            /// Null counts as castable, so TryCastFrom(null) reaches FromPinned and returns
	            /// null.
	            /// </summary>
	            public static bool IsCastableFrom(KotlinWrapper? other) {
    		            	        return other == null || Lib.instance.IsInstance(
            				other.GetPinned(),
            				Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiStatusOrderImpl.Type());
	        }
	        
        public static RfiStatusOrderImpl? TryCastFrom(KotlinWrapper? other) {
            if (IsCastableFrom(other)) {
                return (RfiStatusOrderImpl?)FromPinned(other);
            }
            return null;
        }
	            
	    public static RfiStatusOrderImpl? CastFrom(KotlinWrapper? other) {
            if (other == null) {
                return null;
            }
            var item = RfiStatusOrderImpl.TryCastFrom(other);
            if (item == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiStatusOrderImpl");
            }
            return item;
        }

        
		internal static RfiStatusOrderImpl FromStableRef(IntPtr stableRef)
		{
		    return new RfiStatusOrderImpl(new RepositoriesRfiStatusOrderImpl__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		
	    /// <summary>
	    /// Zero handles and null sources give null; otherwise the wrapper holds the result of
	    /// CreateNewRef on the source.
	    /// </summary>
	    internal static RfiStatusOrderImpl? FromPinned(IKotlinPinned? kotlinPinned) {
	        if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
	                return null;
	        }
	        
		    return new RfiStatusOrderImpl(new RepositoriesRfiStatusOrderImpl__Internal() {pinned = kotlinPinned.CreateNewRef()});
		}

		public RfiStatusOrderImpl CreateNewRef()
		{
		    return FromPinned(this)!;
		}
		/// <summary>
		/// Converts the status to its native form, calls the native constructor with it and the
		/// order, and disposes the converted status once that call has returned.
		/// </summary>
		private static RepositoriesRfiStatusOrderImpl__Internal BuildNative(DordeTor.Foundation.Models.RfiStatus status,int order) {
		    
            using (var statusInternal = status.ToNative())
            {

			return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiStatusOrderImpl.RfiStatusOrderImpl(statusInternal.Ref,order);
			}
            				
		} 
		/// <summary>
		/// For example, new RfiStatusOrderImpl(status, 3) builds the native object first, then runs
		/// the internal constructor on it, so Order later reads back 3.
		/// </summary>
		public RfiStatusOrderImpl(DordeTor.Foundation.Models.RfiStatus status,int order) : this(BuildNative(status, order)) {
		}
		

}
}
