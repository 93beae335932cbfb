/*
 * Wraps a native push-operation object in a disposable managed handle and exposes its operation
 * type. The public constructor passes a description, a target identifier and the current
 * references of a ClientPushOperationData and a ClientPushOperationDriver to the native factory,
 * then wraps the handle it returns. The internal constructor wraps an existing handle and sets up
 * a lazy reader for the type. The cast helpers check the native runtime type before wrapping, and
 * FromPinned and CreateNewRef build new wrappers that hold their own references.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using void_ptr = System.IntPtr;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations {
	public class ClientPushOperation : KotlinWrapper
	{
		/// <summary>
		/// Owned native reference: GetPinned reads it for type checks and for new references, and
		/// OnDispose releases it.
		/// </summary>
		internal readonly KotlinRef<SyncPushOperationsClientPushOperation__Internal> pointer;

		internal override void_ptr GetPinned() {
			return pointer.Pinned;
		}

		public DordeTor.Foundation.Models.OperationType OperationType => this.lazyOperationType.Value;

		// These readonly properties are caches for the property values.
		// They are lazy so they only get read once by default.
		// If the property is mutable, it's marked as resettable and the cache can be cleared if the underlying object gets changed.

		private readonly Lazy<DordeTor.Foundation.Models.OperationType> lazyOperationType;

		internal ClientPushOperation(SyncPushOperationsClientPushOperation__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperation;

			// The disposal check runs only on the first read, because Lazy caches the result, so
			// later reads return the cached type even after Dispose.
			lazyOperationType = new Lazy<DordeTor.Foundation.Models.OperationType>(() => {
				if(isDisposed) throw new ObjectDisposedException("ClientPushOperation", "Accessing disposed object");
				return model.Get_OperationType.Invoke(item).ToManagedAndDispose();
			});
		}

		// Dispose

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override String ToString()
		{
			if (isDisposed) return "[Disposed!] " + base.ToString();
			return base.ToString();
		}

		// Cast helpers
		
		public static bool IsCastableFrom(KotlinWrapper? other)
		{
			// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned,
			// which returns null for it.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperation.Type());
		}

		public static ClientPushOperation? TryCastFrom(KotlinWrapper? other)
		{
			return IsCastableFrom(other) ? FromPinned(other!) : null;
		}

		public static ClientPushOperation CastFrom(KotlinWrapper? other)
		{
			if(other == null) return null;
			return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPushOperation");
		}

		internal static ClientPushOperation? FromStableRef(void_ptr stableRef)
		{
			return new ClientPushOperation(new SyncPushOperationsClientPushOperation__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static ClientPushOperation? FromPinned(IKotlinPinned? kotlinPinned)
		{
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			// Asks the source for a fresh reference, so this wrapper's pointer is not the one the
			// source itself disposes.
			return new ClientPushOperation(new SyncPushOperationsClientPushOperation__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		public ClientPushOperation? CreateNewRef()
		{
			return FromPinned(this);
		}

		static SyncPushOperationsClientPushOperation__Internal BuildNative(string localizedDescription, string targetIdentifier, ClientPushOperationData operationData, ClientPushOperationDriver driver)
		{
			return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperation.ClientPushOperation( localizedDescription, targetIdentifier, operationData.pointer.Ref, driver.pointer.Ref);
		}

		/// <summary>
		/// Only the current references of operationData and driver are passed, so both must still
		/// be live wrappers when this runs.
		/// </summary>
		public ClientPushOperation(string localizedDescription, string targetIdentifier, ClientPushOperationData operationData, ClientPushOperationDriver driver) : this(BuildNative(localizedDescription, targetIdentifier, operationData, driver))
		{
		}
	}
}
