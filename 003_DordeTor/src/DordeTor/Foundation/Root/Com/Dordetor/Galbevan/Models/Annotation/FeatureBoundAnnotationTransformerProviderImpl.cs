/*
 * Creates and wraps a concrete native provider built from a global object repository, a project
 * object repository and a current-user id string. The public constructor calls BuildNative to
 * create the native object, then chains to the internal constructor, which wraps it and sets up a
 * lazily fetched CurrentUserPGId. GetPermissionsProvider, GetTransformer and RegisterTransformer
 * each check disposal, call the native table with pointer.Ref and wrap the result, in the same way
 * as FeatureBoundAnnotationTransformerProvider. The cast helpers match this class's own native
 * type.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.Permissions;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
	public class FeatureBoundAnnotationTransformerProviderImpl : CodeGen.KotlinWrapper
	{
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal> pointer;
		internal override global::System.IntPtr GetPinned() => this.pointer.Pinned;

		/// <summary>
		/// Holds the id after the first read. A Lazy&lt;T&gt; with default settings runs its
		/// factory once even when several threads read it together.
		/// </summary>
		private readonly Lazy<String> lazyCurrentUserPGId;
		public String CurrentUserPGId => lazyCurrentUserPGId.Value;

		internal FeatureBoundAnnotationTransformerProviderImpl(CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal item) : base()
		{
			// The reference comes from item.Wrap() here, not from constructing a KotlinRef
			// directly as the transformer wrapper does.
			pointer = item.Wrap();
			CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AnnotationNamespace.FeatureBoundAnnotationTransformerProviderImplVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProviderImpl;
			// The disposal check runs only inside the factory. Once the id has been read, it keeps
			// being returned even after Dispose. A first read after Dispose throws, and Lazy<T> in
			// its default mode caches that exception for later reads.
			lazyCurrentUserPGId = new Lazy<String>(() => {
				if(isDisposed)
					throw new System.ObjectDisposedException("FeatureBoundAnnotationTransformerProviderImpl", "Accessing disposed object");
				// Reads through the captured item rather than pointer. UnwrapStringAndDispose
				// turns the native string into a C# string and releases the native one.
				return model.Get_CurrentUserPGId(item).UnwrapStringAndDispose();
			});
		}

		protected override void OnDispose() => this.pointer?.Dispose();
		public override string ToString()
		{
			return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		}
		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) returns null rather than throwing.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProviderImpl.Type());


		public static FeatureBoundAnnotationTransformerProviderImpl TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}

		public static FeatureBoundAnnotationTransformerProviderImpl CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
				return null;
			var result = TryCastFrom(other);
			if (result == null)
				throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to FeatureBoundAnnotationTransformerProviderImpl");
			return result;
		}

		internal static FeatureBoundAnnotationTransformerProviderImpl FromStableRef(global::System.IntPtr stableRef) => new FeatureBoundAnnotationTransformerProviderImpl((CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal)new CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		/// <summary>
		/// Takes its own reference from the source; a null source or a zero handle gives null.
		/// </summary>
		internal static FeatureBoundAnnotationTransformerProviderImpl FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned != null && kotlinPinned.Pinned != global::System.IntPtr.Zero ? new FeatureBoundAnnotationTransformerProviderImpl((CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal)new CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

		public FeatureBoundAnnotationTransformerProviderImpl CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Both repositories must be non-null because their pointer fields are read;
		/// currentUserPGId is passed on unchanged.
		/// </summary>
		private static CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal BuildNative(Repositories.GlobalObjectRepository globalObjectRepository, Repositories.ProjectObjectRepository projectObjectRepository, String currentUserPGId)
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProviderImpl.FeatureBoundAnnotationTransformerProviderImpl(globalObjectRepository.pointer.Ref, projectObjectRepository.pointer.Ref, currentUserPGId);
		}

		/// <summary>
		/// Chains through BuildNative, so the native object exists before pointer and the lazy id
		/// are set up.
		/// </summary>
		public FeatureBoundAnnotationTransformerProviderImpl(Repositories.GlobalObjectRepository globalObjectRepository, Repositories.ProjectObjectRepository projectObjectRepository, String currentUserPGId) : this(BuildNative(globalObjectRepository, projectObjectRepository, currentUserPGId))	{}

		public AnnotationPermissionsProvider GetPermissionsProvider()
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformerProviderImpl", "Accessing disposed object");
			return new AnnotationPermissionsProvider(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProviderImpl.GetPermissionsProvider(pointer.Ref));
		}

		public FeatureBoundAnnotationTransformer GetTransformer(IxnorenAnnotation annotation)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformerProviderImpl", "Accessing disposed object");
			// Returns a new wrapper on every call with no zero-handle check; the annotation must
			// be non-null.
			return new FeatureBoundAnnotationTransformer(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProviderImpl.GetTransformer(pointer.Ref, annotation.pointer.Ref));
		}

		public void RegisterTransformer(FeatureBoundAnnotationTransformer transformer, BoundEntityType type)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformerProviderImpl", "Accessing disposed object");
			// The native entity type is released right after registration returns.
			using(var _type = type.ToNative())
				CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProviderImpl.RegisterTransformer(pointer.Ref, transformer.pointer.Ref, _type.Ref);
		}
	}
}
