/*
 * Wraps a native push-operation record that holds a category, a client operation identifier and a
 * project id, and reads each value lazily across the native boundary and caches it. Instances come
 * from the public constructor, from a serialization constructor that takes a presence mask and a
 * marker, from Copy, or from the cast and reference helpers that wrap an existing handle.
 * Equality, hash code and text are computed on the native side through pointer.Ref. OnDispose
 * releases the owned reference and any ProjectUid wrapper the lazy reader has already made. The
 * nested companion wrapper gives out the native serializer for this type.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using void_ptr = System.IntPtr;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations {
	public partial class ClientPushOperationData : KotlinWrapper
	{
		/// <summary>
		/// Owned native reference: the lazy readers, Copy and the Kotlin* methods go through it,
		/// and OnDispose releases it.
		/// </summary>
		internal readonly KotlinRef<SyncPushOperationsClientPushOperationData__Internal> pointer;

		internal override void_ptr GetPinned() {
			return pointer.Pinned;
		}

		public DordeTor.Foundation.Models.OperationCategory Category => this.lazyCategory.Value;
		public string ClientOperationIdentifier => this.lazyClientOperationIdentifier.Value;
		public ProjectUid ProjectUid => this.lazyProjectUid.Value;

		// These readonly properties are caches for the property values.
		// They are lazy so they only get read once by default.
		// If the property is mutable, it's marked as resettable and the cache can be cleared if the underlying object gets changed.

		private readonly Lazy<DordeTor.Foundation.Models.OperationCategory> lazyCategory;
		private readonly Lazy<string> lazyClientOperationIdentifier;
		private readonly Lazy<ProjectUid> lazyProjectUid;

		internal ClientPushOperationData(SyncPushOperationsClientPushOperationData__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData;

			// Each reader checks disposal only on its first read, because Lazy caches the value,
			// so later reads return it even after the object is disposed.
			lazyCategory = new Lazy<DordeTor.Foundation.Models.OperationCategory>(() => {
				if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
				return model.Get_Category.Invoke(item).ToManagedAndDispose();
			});
			lazyClientOperationIdentifier = new Lazy<string>(() => {
				if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
				return model.Get_ClientOperationIdentifier.Invoke(item).UnwrapStringAndDispose();
			});
			lazyProjectUid = new Lazy<ProjectUid>(() => {
				if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
				// Unlike the other two values, this one is a new ProjectUid wrapper around a
				// native handle, so this object holds it and OnDispose disposes it.
				return new ProjectUid(model.Get_ProjectUid.Invoke(item));
			});
		}

		// Dispose

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// Reading Value without this check would run the lazy reader only to dispose what it
			// returns, so only a wrapper that was actually created gets disposed.
			if(lazyProjectUid.IsValueCreated) {
				lazyProjectUid.Value?.Dispose();
			}
		}

		public override String ToString()
		{
			if (isDisposed) return "[Disposed!] " + base.ToString();
			// Unlike ClientPushOperation, the text of a live object comes from the native toString
			// through KotlinToString.
			return KotlinToString();
		}

		// Cast helpers
		
		public static bool IsCastableFrom(KotlinWrapper? other)
		{
			// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned, which
			// returns null.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.Type());
		}

		public static ClientPushOperationData? TryCastFrom(KotlinWrapper? other)
		{
			return IsCastableFrom(other) ? FromPinned(other!) : null;
		}

		public static ClientPushOperationData CastFrom(KotlinWrapper? other)
		{
			if(other == null) return null;
			return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPushOperationData");
		}

		internal static ClientPushOperationData? FromStableRef(void_ptr stableRef)
		{
			return new ClientPushOperationData(new SyncPushOperationsClientPushOperationData__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static ClientPushOperationData? FromPinned(IKotlinPinned? kotlinPinned)
		{
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			// Takes a fresh reference from the source, so disposing this wrapper releases only its
			// own reference.
			return new ClientPushOperationData(new SyncPushOperationsClientPushOperationData__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		public ClientPushOperationData? CreateNewRef()
		{
			return FromPinned(this);
		}

		/// <summary>
		/// Serialization path: seen1 is the kotlinx.serialization presence mask of the fields that
		/// were read, and each value argument may be null.
		/// </summary>
		static SyncPushOperationsClientPushOperationData__Internal BuildNative(int seen1, DordeTor.Foundation.Models.OperationCategory? category, string? clientOperationIdentifier, ProjectUid? projectUid, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
		{
			// The native category lives only until this method returns and is released by the
			// using declaration.
			using var c_category = category.ToNative();
			// A null projectUid is sent as the Ref of an empty KotlinRef instead of a wrapper's
			// pointer.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.ClientPushOperationData( seen1, c_category.Ref, clientOperationIdentifier, (projectUid?.pointer ?? new KotlinRef<ProjectUid__Internal>()).Ref, serializationConstructorMarker);
		}

		internal ClientPushOperationData(int seen1, DordeTor.Foundation.Models.OperationCategory? category, string? clientOperationIdentifier, ProjectUid? projectUid, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, category, clientOperationIdentifier, projectUid, serializationConstructorMarker))
		{
		}

		static SyncPushOperationsClientPushOperationData__Internal BuildNative(DordeTor.Foundation.Models.OperationCategory category, string clientOperationIdentifier, ProjectUid projectUid)
		{
			using var c_category = category.ToNative();
			// Unlike the serialization builder, this one reads projectUid.pointer directly, so a
			// null projectUid throws NullReferenceException here.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.ClientPushOperationData_( c_category.Ref, clientOperationIdentifier, projectUid.pointer.Ref);
		}

		public ClientPushOperationData(DordeTor.Foundation.Models.OperationCategory category, string clientOperationIdentifier, ProjectUid projectUid) : this(BuildNative(category, clientOperationIdentifier, projectUid))
		{
		}

		/// <summary>
		/// Every field must be passed and none has a default, so to change only the identifier you
		/// pass the current values, e.g. Copy(Category, newId, ProjectUid); the result is a new
		/// wrapper around the native copy.
		/// </summary>
		public ClientPushOperationData Copy(DordeTor.Foundation.Models.OperationCategory category, string clientOperationIdentifier, ProjectUid projectUid)
		{
			if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
			using var c_category = category.ToNative();
			return new ClientPushOperationData(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.Copy(pointer.Ref, c_category.Ref, clientOperationIdentifier, projectUid.pointer.Ref));
		}

		/// <summary>
		/// Takes a raw native handle rather than a wrapper, and the comparison runs on the native
		/// side against this object's reference.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.KotlinEquals(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
			// The hash is computed natively, so it agrees with KotlinEquals and not with any
			// managed equality.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString()
		{
			if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		public partial class ClientPushOperationDataCompanion : KotlinWrapper
		{
			/// <summary>
			/// Built with new KotlinRef directly from the singleton handle instead of Wrap, and
			/// released in OnDispose like the outer class's pointer.
			/// </summary>
			internal readonly KotlinRef<SyncPushOperationsClientPushOperationDataCompanion__Internal> pointer;

			internal ClientPushOperationDataCompanion(SyncPushOperationsClientPushOperationDataCompanion__Internal item)
			{
			    pointer = new KotlinRef<SyncPushOperationsClientPushOperationDataCompanion__Internal>(item);
			}

			internal override void_ptr GetPinned() {
				return pointer.Pinned;
			}

			// Constructors

			public ClientPushOperationDataCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.companion.Instance())
			{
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
				// As in the outer class, null counts as castable and so makes TryCastFrom return
				// null.
				return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.companion.Type());
			}

			public static ClientPushOperationData.ClientPushOperationDataCompanion? TryCastFrom(KotlinWrapper? other)
			{
				return IsCastableFrom(other) ? FromPinned(other!) : null;
			}

			public static ClientPushOperationData.ClientPushOperationDataCompanion CastFrom(KotlinWrapper? other)
			{
				if(other == null) return null;
				return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to ClientPushOperationDataCompanion");
			}

			internal static ClientPushOperationData.ClientPushOperationDataCompanion? FromStableRef(void_ptr stableRef)
			{
				return new ClientPushOperationData.ClientPushOperationDataCompanion(new SyncPushOperationsClientPushOperationDataCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
			}

			internal static ClientPushOperationData.ClientPushOperationDataCompanion? FromPinned(IKotlinPinned? kotlinPinned)
			{
				if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
				return new ClientPushOperationData.ClientPushOperationDataCompanion(new SyncPushOperationsClientPushOperationDataCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
			}

			public ClientPushOperationData.ClientPushOperationDataCompanion? CreateNewRef()
			{
				return FromPinned(this);
			}

			// Member functions

			internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> Serializer()
			{
				if(isDisposed) throw new ObjectDisposedException("ClientPushOperationData", "Accessing disposed object");
				// Returns the native serializer inside a new KotlinRef, and the caller holds that
				// reference.
				return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.clientPushOperationData.companion.Serializer(pointer.Ref).Wrap();
			}
		}
	}
}
