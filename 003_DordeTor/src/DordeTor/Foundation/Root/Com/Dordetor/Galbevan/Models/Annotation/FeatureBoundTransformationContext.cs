/*
 * Wraps a native object that pairs an optional SheetViewFilter with an issue type id;
 * FeatureBoundAnnotationTransformer.Transform_ takes it as input. Both values are read from the
 * native object on first access and then cached. The filter wrapper obtained that way is disposed
 * together with this context. New contexts come from BuildNative through the public constructor,
 * from Copy with replacement values, or from the nested companion's EmptyContext. Equality, hash
 * code and text are computed on the native side through KotlinEquals, KotlinHashCode and
 * KotlinToString.
 */
using System;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
	public partial class FeatureBoundTransformationContext : CodeGen.KotlinWrapper
	{
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal> pointer;
		internal override global::System.IntPtr GetPinned() => this.pointer.Pinned;

		/// <summary>
		/// Caches the issue type id after its first read, so later reads make no native call.
		/// </summary>
		private readonly Lazy<String> lazyIssueTypeId;
		public String IssueTypeId => lazyIssueTypeId.Value;
		/// <summary>
		/// Caches the filter wrapper. The value can be null, and this context disposes it in
		/// OnDispose.
		/// </summary>
		private readonly Lazy<SheetViewFilter> lazySheetViewFilter;
		public SheetViewFilter SheetViewFilter => lazySheetViewFilter.Value;

		internal FeatureBoundTransformationContext(CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal item) : base()
		{
			pointer = item.Wrap();
			CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AnnotationNamespace.FeatureBoundTransformationContextVTable model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext;
			// The disposal check runs only on the first read. After that, the cached id is
			// returned even once the context is disposed. A first read after Dispose throws, and
			// Lazy<T> caches that exception.
			lazyIssueTypeId = new Lazy<String>(() => {
				if(isDisposed)
					throw new System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
				return model.Get_IssueTypeId(item).UnwrapStringAndDispose();
			});
			lazySheetViewFilter = new Lazy<SheetViewFilter>(() => {
				if(isDisposed)
					throw new System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
				CodeGen.SheetsModelsSheetViewFilter__Internal result = model.Get_SheetViewFilter(item);
				// A zero handle from the native getter becomes null rather than an empty wrapper.
				return result.pinned != global::System.IntPtr.Zero ? new SheetViewFilter((CodeGen.SheetsModelsSheetViewFilter__Internal)result) : null;
			});
		}

		/// <summary>
		/// Releases the context's own reference, then the filter wrapper this context created.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			// IsValueCreated keeps Dispose from triggering a native fetch just to dispose the
			// result, and ?. skips a cached null. Anyone still holding the filter from the
			// property sees it disposed afterwards.
			if(lazySheetViewFilter.IsValueCreated) lazySheetViewFilter.Value?.Dispose();
		}
		public override string ToString()
		{
			// While the context is alive, its text comes from the native KotlinToString; the other
			// wrappers here fall back to base.ToString instead.
			return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
		}
		/// <summary>
		/// Null is treated as castable, which lets TryCastFrom return null for it.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.Type());


		public static FeatureBoundTransformationContext TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}

		public static FeatureBoundTransformationContext CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
				return null;
			var result = TryCastFrom(other);
			if (result == null)
				throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to FeatureBoundTransformationContext");
			return result;
		}

		internal static FeatureBoundTransformationContext FromStableRef(global::System.IntPtr stableRef) => new FeatureBoundTransformationContext((CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal)new CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

		/// <summary>
		/// Takes its own reference from the source; a null source or a zero handle yields null.
		/// </summary>
		internal static FeatureBoundTransformationContext FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned != null && kotlinPinned.Pinned != global::System.IntPtr.Zero ? new FeatureBoundTransformationContext((CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal)new CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

		public FeatureBoundTransformationContext CreateNewRef() => FromPinned(this);

		/// <summary>
		/// The native constructor is fetched from the function table and called with the filter's
		/// reference and the id.
		/// </summary>
		private static CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal BuildNative(SheetViewFilter sheetViewFilter, String issueTypeId)
		{
			CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AnnotationNamespace.FeatureBoundTransformationContextVTable.Func_FeatureBoundTransformationContext _Ctor = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.FeatureBoundTransformationContext;
			// A null filter is replaced by a newly built empty KotlinRef so that a Ref value can
			// still be passed. The caller's filter is not disposed here.
			CodeGen.KotlinRef<CodeGen.SheetsModelsSheetViewFilter__Internal> _sheetViewFilter = sheetViewFilter?.pointer ?? new CodeGen.KotlinRef<CodeGen.SheetsModelsSheetViewFilter__Internal>();
			return _Ctor(_sheetViewFilter.Ref, issueTypeId);
		}

		/// <summary>
		/// Chains through BuildNative so the native object exists before pointer and the lazy
		/// fields are set up.
		/// </summary>
		public FeatureBoundTransformationContext(SheetViewFilter sheetViewFilter, String issueTypeId) : this(BuildNative(sheetViewFilter, issueTypeId))	{}

		/// <summary>
		/// Returns a new context built by the native copy function; this wrapper's cached values
		/// are not touched.
		/// </summary>
		public FeatureBoundTransformationContext Copy(SheetViewFilter sheetViewFilter, String issueTypeId)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
			CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AnnotationNamespace.FeatureBoundTransformationContextVTable.Func_Copy _Copy = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.Copy;
			// A null filter is handled the same way as in BuildNative.
			CodeGen.KotlinRef<CodeGen.SheetsModelsSheetViewFilter__Internal> _sheetViewFilter = sheetViewFilter?.pointer ?? new CodeGen.KotlinRef<CodeGen.SheetsModelsSheetViewFilter__Internal>();
			return new FeatureBoundTransformationContext(_Copy(pointer.Ref, _sheetViewFilter.Ref, issueTypeId));
		}
		/// <summary>
		/// Compares against a raw native value rather than a wrapper. The result comes entirely
		/// from the native equality function.
		/// </summary>
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.KotlinEquals(pointer.Ref, other);
		}
		/// <summary>
		/// The hash comes from the native object, so it follows the native equality rather than C#
		/// reference identity.
		/// </summary>
		public Int32 KotlinHashCode()
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.KotlinHashCode(pointer.Ref);
		}
		/// <summary>
		/// Converts the native string and releases it. ToString checks isDisposed before calling
		/// this, which keeps it from throwing on a disposed context.
		/// </summary>
		public String KotlinToString()
		{
			if(isDisposed)
				throw new global::System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		public partial class FeatureBoundTransformationContextCompanion : CodeGen.KotlinWrapper
		{
			internal readonly CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal> pointer;

			/// <summary>
			/// Wraps the given native companion value in a new KotlinRef.
			/// </summary>
			internal FeatureBoundTransformationContextCompanion(CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal item)
			{
			    pointer = new CodeGen.KotlinRef<CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal>(item);
			}
			internal override global::System.IntPtr GetPinned() => this.pointer.Pinned;

			/// <summary>
			/// Each call builds a new wrapper around whatever companion.Instance() returns.
			/// </summary>
			public FeatureBoundTransformationContextCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.companion.Instance())	{}

			protected override void OnDispose() => this.pointer?.Dispose();
			public override string ToString()
			{
				return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
			}
			/// <summary>
			/// Null is castable here too; the type check uses the companion's native type.
			/// </summary>
			public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.companion.Type());


			public static FeatureBoundTransformationContextCompanion TryCastFrom(CodeGen.KotlinWrapper other)
			{
				if (IsCastableFrom(other))
					return FromPinned(other);
				return null;
			}

			/// <summary>
			/// Null returns null; a wrapper of a different native type throws InvalidCastException.
			/// </summary>
			public static FeatureBoundTransformationContextCompanion CastFrom(CodeGen.KotlinWrapper other)
			{
				if (other == null)
					return null;
				var result = TryCastFrom(other);
				if (result == null)
					throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to FeatureBoundTransformationContextCompanion");
				return result;
			}

			internal static FeatureBoundTransformationContextCompanion FromStableRef(global::System.IntPtr stableRef) => new FeatureBoundTransformationContextCompanion((CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal)new CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

			/// <summary>
			/// Takes a fresh reference from the source; a null source or a zero handle gives null.
			/// </summary>
			internal static FeatureBoundTransformationContextCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned != null && kotlinPinned.Pinned != global::System.IntPtr.Zero ? new FeatureBoundTransformationContextCompanion((CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal)new CodeGen.ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal { pinned = kotlinPinned.CreateNewRef() }) : null;

			public FeatureBoundTransformationContextCompanion CreateNewRef() => FromPinned(this);

			/// <summary>
			/// Requires a live companion, since pointer.Ref is passed to the native call.
			/// </summary>
			public FeatureBoundTransformationContext EmptyContext()
			{
				if(isDisposed)
					throw new global::System.ObjectDisposedException("FeatureBoundTransformationContext", "Accessing disposed object");
				// Builds a new context wrapper on every call, with no zero-handle check. The
				// result is separate from the companion and needs its own disposal.
				return new FeatureBoundTransformationContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.featureBoundTransformationContext.companion.EmptyContext(pointer.Ref));
			}
		}
	}
}
