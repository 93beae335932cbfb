/*
 * Wraps a native provider that hands out annotation transformers and a permissions provider, and
 * that accepts transformers registered for a BoundEntityType. It owns one KotlinRef and checks
 * disposal before each instance call. Each native result is wrapped in a new C# object. The cast
 * and FromPinned helpers follow the same null and type rules as the transformer wrapper but match
 * this provider's native type. GetTransformer returns a FeatureBoundAnnotationTransformer whose
 * CanPerform and Transform do the per-annotation work.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.Permissions;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
	public partial class FeatureBoundAnnotationTransformerProvider : CodeGen.KotlinWrapper
	{
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal> pointer;

		internal FeatureBoundAnnotationTransformerProvider(CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal>(item);
		}
		internal override global::System.IntPtr GetPinned() => this.pointer.Pinned;

		protected override void OnDispose() => this.pointer?.Dispose();
		public override string ToString()
		{
			return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		}
		/// <summary>
		/// True for null, so the cast helpers accept null and simply return null for it.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProvider.Type());


		public static FeatureBoundAnnotationTransformerProvider TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}

		/// <summary>
		/// Null returns null; a non-null wrapper whose native type does not match throws
		/// InvalidCastException.
		/// </summary>
		public static FeatureBoundAnnotationTransformerProvider CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
				return null;
			var result = TryCastFrom(other);
			if (result == null)
				throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to FeatureBoundAnnotationTransformerProvider");
			return result;
		}

		internal static FeatureBoundAnnotationTransformerProvider FromStableRef(global::System.IntPtr stableRef) => new FeatureBoundAnnotationTransformerProvider((CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal)new CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		/// <summary>
		/// A new reference is taken from the source rather than sharing its handle; a null source
		/// or a zero handle yields null.
		/// </summary>
		internal static FeatureBoundAnnotationTransformerProvider FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned != null && kotlinPinned.Pinned != global::System.IntPtr.Zero ? new FeatureBoundAnnotationTransformerProvider((CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal)new CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

		public FeatureBoundAnnotationTransformerProvider CreateNewRef() => FromPinned(this);

		public AnnotationPermissionsProvider GetPermissionsProvider()
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformerProvider", "Accessing disposed object");
			// Every call wraps the native result in a new AnnotationPermissionsProvider, with no
			// zero-handle check, unlike Transform on the transformer.
			return new AnnotationPermissionsProvider(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProvider.GetPermissionsProvider(pointer.Ref));
		}

		public FeatureBoundAnnotationTransformer GetTransformer(IxnorenAnnotation annotation)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformerProvider", "Accessing disposed object");
			// A new wrapper is built on each call, so two calls for the same annotation give two
			// separate C# objects. The annotation must be non-null because its pointer is read
			// directly.
			return new FeatureBoundAnnotationTransformer(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProvider.GetTransformer(pointer.Ref, annotation.pointer.Ref));
		}

		public void RegisterTransformer(FeatureBoundAnnotationTransformer transformer, BoundEntityType type)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformerProvider", "Accessing disposed object");
			// The entity type's native form is disposed as soon as registration returns. The
			// transformer must be non-null because its pointer field is read directly.
			using(var _type = type.ToNative())
				CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformerProvider.RegisterTransformer(pointer.Ref, transformer.pointer.Ref, _type.Ref);
		}
	}
}
