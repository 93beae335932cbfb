/*
 * Wraps a native annotation transformer reached through CodeGen.Lib so that C# code can ask
 * whether an action is allowed on an annotation and obtain a transformed annotation. The wrapper
 * holds one KotlinRef in pointer. CanPerform, Transform and Transform_ each throw
 * ObjectDisposedException once the wrapper is disposed. Otherwise they pass pointer.Ref and the
 * arguments' own refs to the native function table, then wrap any annotation that comes back.
 * Instances come from the internal constructor, FromStableRef, FromPinned or the cast helpers, and
 * the cast helpers check the native type before wrapping.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.Permissions;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
	public partial class FeatureBoundAnnotationTransformer : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Native reference for this wrapper: OnDispose releases it, and GetPinned reads its handle
		/// for type checks and for taking new references.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal> pointer;

		internal FeatureBoundAnnotationTransformer(CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal>(item);
		}
		internal override global::System.IntPtr GetPinned() => this.pointer.Pinned;

		protected override void OnDispose() => this.pointer?.Dispose();
		public override string ToString()
		{
			return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		}
		/// <summary>
		/// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
		/// yields null instead of throwing.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformer.Type());


		public static FeatureBoundAnnotationTransformer TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}

		/// <summary>
		/// Null input returns null, but a non-null wrapper of another native type throws
		/// InvalidCastException; that is the difference from TryCastFrom.
		/// </summary>
		public static FeatureBoundAnnotationTransformer CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
				return null;
			var result = TryCastFrom(other);
			if (result == null)
				throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to FeatureBoundAnnotationTransformer");
			return result;
		}

		/// <summary>
		/// Resolves the stable reference to a pinned handle and wraps it with no zero-handle check.
		/// </summary>
		internal static FeatureBoundAnnotationTransformer FromStableRef(global::System.IntPtr stableRef) => new FeatureBoundAnnotationTransformer((CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal)new CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		/// <summary>
		/// Takes a fresh reference through CreateNewRef rather than reusing the source's handle. A
		/// null source or a zero handle gives null.
		/// </summary>
		internal static FeatureBoundAnnotationTransformer FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned != null && kotlinPinned.Pinned != global::System.IntPtr.Zero ? new FeatureBoundAnnotationTransformer((CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal)new CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

		public FeatureBoundAnnotationTransformer CreateNewRef() => FromPinned(this);

		public bool CanPerform(AnnotationAction action, IxnorenAnnotation annotation)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformer", "Accessing disposed object");
			// The action's native form exists only for this call; the using block disposes it
			// after the native check returns. The annotation must be non-null because its pointer
			// field is read directly.
			using(var _action = action.ToNative())
				return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformer.CanPerform(pointer.Ref, _action.Ref, annotation.pointer.Ref);
		}

		public IxnorenAnnotation Transform(IxnorenAnnotation annotation)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformer", "Accessing disposed object");
			CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformer.Transform(pointer.Ref, annotation.pointer.Ref);
			// A zero handle from the native call becomes null, so callers must handle a missing
			// annotation.
			return result.pinned != global::System.IntPtr.Zero ? new IxnorenAnnotation((CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal)result) : null;
		}

		public IxnorenAnnotation Transform_(IxnorenAnnotation annotation, FeatureBoundTransformationContext context)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundAnnotationTransformer", "Accessing disposed object");
			// Behaves like Transform but also passes the context's reference. Both annotation and
			// context must be non-null, since their pointer fields are read directly.
			CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundAnnotationTransformer.Transform_(pointer.Ref, annotation.pointer.Ref, context.pointer.Ref);
			return result.pinned != global::System.IntPtr.Zero ? new IxnorenAnnotation((CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal)result) : null;
		}
	}
}
