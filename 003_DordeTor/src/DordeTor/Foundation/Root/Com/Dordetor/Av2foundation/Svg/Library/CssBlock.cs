/*
 * Wraps a native CSS block object and exposes its selector and rule map as properties that are
 * fetched only when first read. Each wrapper holds one KotlinRef in pointer. Every way of creating
 * a CssBlock ends in the constructor that takes the native item: the internal constructors,
 * FromPinned, FromStableRef, Copy and the cast helpers. Member calls check isDisposed, then pass
 * pointer.Ref to the native model reached through Lib.instance. OnDispose releases the pointer and
 * any property wrappers that were created. The nested companion wraps the shared native companion
 * object and returns its serializer.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Numerics;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library
{
	public partial class CssBlock : KotlinWrapper
	{
		/// <summary>
		/// Owns this wrapper's native reference. GetPinned, every native call and OnDispose go
		/// through it, so members work only while it is undisposed.
		/// </summary>
		internal readonly KotlinRef<Av2foundationSvgLibraryCssBlock__Internal> pointer;
		/// <summary>
		/// Rule map, fetched on the first read of Rules and cached by Lazy. It stays a native map
		/// reference, not a .NET dictionary.
		/// </summary>
		private readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyRules;
		private readonly Lazy<CssSelector> lazySelector;

		internal override IntPtr GetPinned() => pointer.Pinned;

		internal KotlinRef<KotlinCollectionsMap__Internal> Rules { get => lazyRules.Value; }

		public CssSelector Selector { get => lazySelector.Value; }

		/// <summary>
		/// Creates nothing native. Both property reads are deferred to the lazy factories.
		/// </summary>
		internal CssBlock(Av2foundationSvgLibraryCssBlock__Internal item) {
			pointer = item.Wrap();
			// Captured once and shared by both factories, which read from item (the struct passed
			// in), not from pointer.
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock;
			lazyRules = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() => {
							// This check runs only when the factory runs, on the first read; later
							// reads return the cached wrapper unchecked. Lazy's default mode
							// caches an exception thrown here and rethrows it on every later read.
							if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
				return model.Get_Rules(item).Wrap();
			});
			lazySelector = new Lazy<CssSelector>(() => {
							if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
				return new CssSelector(model.Get_Selector(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// IsValueCreated is tested first so disposal never runs a factory, which would make a
			// native call only to dispose its result. A property that was never read owns nothing
			// to release.
			if (lazyRules.IsValueCreated) {
				lazyRules.Value?.Dispose();
			}
			if (lazySelector.IsValueCreated) {
				lazySelector.Value?.Dispose();
			}
		}

		public override string ToString()
		{
			// KotlinToString throws once the object is disposed, so in that case this returns
			// base.ToString() with a prefix instead.
			if(isDisposed) return "[Disposed!] " + base.ToString();			return KotlinToString();
		}

		/// <summary>
		/// A null argument counts as castable. That lets TryCastFrom(null) reach FromPinned and
		/// return null instead of throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.Type());

		public static CssBlock? TryCastFrom(KotlinWrapper? other)
		{
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		/// <summary>
		/// Null in gives null out. For a non-null wrapper of another native type, this throws
		/// InvalidCastException where TryCastFrom would return null.
		/// </summary>
		public static CssBlock? CastFrom(KotlinWrapper? other)
		{
			if (other == null)
			{
				return null;
			}

			var result = TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CssBlock");
			return result;
		}

		internal static CssBlock FromStableRef(IntPtr stableRef) => new CssBlock(new Av2foundationSvgLibraryCssBlock__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned } );

		/// <summary>
		/// Returns null for a null source or one whose Pinned is IntPtr.Zero. Otherwise the new
		/// wrapper takes a handle from CreateNewRef instead of reusing the source's pinned value.
		/// </summary>
		internal static CssBlock? FromPinned(IKotlinPinned? kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			return new CssBlock(new Av2foundationSvgLibraryCssBlock__Internal() { pinned = kotlinPinned.CreateNewRef() } );
		}

		public CssBlock? CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Static because a constructor initializer cannot use instance members. A null selector is
		/// replaced by the Ref of an empty KotlinRef, so the native call still receives a value.
		/// seen1 and the marker are passed on unchanged.
		/// </summary>
		private static Av2foundationSvgLibraryCssBlock__Internal BuildNative(int seen1, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector? selector, KotlinCollectionsMap__Internal rules, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.CssBlock(seen1, (selector?.pointer ?? new KotlinRef<Av2foundationSvgLibraryCssSelector__Internal>()).Ref, rules, serializationConstructorMarker);

		internal CssBlock(int seen1, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector? selector, KotlinCollectionsMap__Internal rules, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, selector, rules, serializationConstructorMarker)) {}

		/// <summary>
		/// Unlike the overload above, this reads selector.pointer directly, so a null selector
		/// throws NullReferenceException before any native call.
		/// </summary>
		private static Av2foundationSvgLibraryCssBlock__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector selector, KotlinCollectionsMap__Internal rules) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.CssBlock_(selector.pointer.Ref, rules);

		internal CssBlock(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector selector, KotlinCollectionsMap__Internal rules) : this(BuildNative(selector, rules)) {}

		/// <summary>
		/// Returns a new wrapper built from the native Copy result. This instance's pointer and
		/// cached properties are left as they are.
		/// </summary>
		internal CssBlock Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssSelector selector, KotlinCollectionsMap__Internal rules)
		{
			if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
			return new CssBlock(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.Copy(pointer.Ref, selector.pointer.Ref, rules));
		}

		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.KotlinEquals(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString()
		{
			if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
			// UnwrapStringAndDispose turns the native result into a plain .NET string, so the
			// caller gets no native handle to release.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		public partial class CssBlockCompanion : KotlinWrapper
		{
			/// <summary>
			/// Handle to the native companion object. The parameterless constructor fills it from
			/// the native Instance() call.
			/// </summary>
			internal readonly KotlinRef<Av2foundationSvgLibraryCssBlockCompanion__Internal> pointer;

			internal CssBlockCompanion(Av2foundationSvgLibraryCssBlockCompanion__Internal item)
			{
			    pointer = new KotlinRef<Av2foundationSvgLibraryCssBlockCompanion__Internal>(item);
			}

			internal override IntPtr GetPinned() => pointer.Pinned;

			public CssBlockCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.companion.Instance()) {}

			protected override void OnDispose()
			{
				pointer?.Dispose();
			}

			public override string ToString()
			{
				if(isDisposed) return "[Disposed!] " + base.ToString();				return base.ToString();
			}

			public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.companion.Type());

			public static CssBlockCompanion? TryCastFrom(KotlinWrapper? other)
			{
				if (IsCastableFrom(other))
				{
					return FromPinned(other);
				}
				return null;
			}

			public static CssBlockCompanion? CastFrom(KotlinWrapper? other)
			{
				if (other == null)
				{
					return null;
				}

				var result = TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CssBlockCompanion");
				return result;
			}

			internal static CssBlockCompanion FromStableRef(IntPtr stableRef) => new CssBlockCompanion(new Av2foundationSvgLibraryCssBlockCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned } );

			internal static CssBlockCompanion? FromPinned(IKotlinPinned? kotlinPinned)
			{
				if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
				{
					return null;
				}
				return new CssBlockCompanion(new Av2foundationSvgLibraryCssBlockCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() } );
			}

			public CssBlockCompanion? CreateNewRef() => FromPinned(this);

			/// <summary>
			/// The companion keeps no reference to the returned KotlinRef, so disposing it is up to
			/// the caller.
			/// </summary>
			internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
			{
				if(isDisposed) throw new ObjectDisposedException("CssBlock", "Accessing disposed object");
				return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssBlock.companion.Serializer(pointer.Ref).Wrap();
			}
		}
	}
}
