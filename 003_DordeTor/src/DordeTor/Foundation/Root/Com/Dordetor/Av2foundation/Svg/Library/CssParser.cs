/*
 * Wraps a native CSS parser built from a source string and turns its results into .NET-side
 * objects. Parse returns the parsed blocks as an ImmutableList of CssBlock wrappers.
 * ParseAsRuleSet returns its result as a native map reference. Both check isDisposed before
 * calling the native parser through pointer.Ref.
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
	public partial class CssParser : KotlinWrapper
	{
		internal readonly KotlinRef<Av2foundationSvgLibraryCssParser__Internal> pointer;

		internal CssParser(Av2foundationSvgLibraryCssParser__Internal item)
		{
		    pointer = new KotlinRef<Av2foundationSvgLibraryCssParser__Internal>(item);
		}

		internal override IntPtr GetPinned() => pointer.Pinned;

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// No native text is read here. Both branches use base.ToString(), and the disposed
			// branch adds a prefix.
			if(isDisposed) return "[Disposed!] " + base.ToString();			return base.ToString();
		}

		public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssParser.Type());

		public static CssParser? TryCastFrom(KotlinWrapper? other)
		{
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		public static CssParser? CastFrom(KotlinWrapper? other)
		{
			if (other == null)
			{
				return null;
			}

			var result = TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CssParser");
			return result;
		}

		internal static CssParser FromStableRef(IntPtr stableRef) => new CssParser(new Av2foundationSvgLibraryCssParser__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned } );

		internal static CssParser? FromPinned(IKotlinPinned? kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			return new CssParser(new Av2foundationSvgLibraryCssParser__Internal() { pinned = kotlinPinned.CreateNewRef() } );
		}

		public CssParser? CreateNewRef() => FromPinned(this);

		private static Av2foundationSvgLibraryCssParser__Internal BuildNative(string source) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssParser.CssParser(source);

		/// <summary>
		/// The source text goes straight to the native constructor through the static BuildNative,
		/// because a constructor initializer cannot call instance members.
		/// </summary>
		public CssParser(string source) : this(BuildNative(source)) {}

		public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssBlock> Parse()
		{
			if(isDisposed) throw new ObjectDisposedException("CssParser", "Accessing disposed object");
			// The wrapped native list is disposed when the using block ends, after it has been
			// copied. Each element gets a handle from CreateNewRef rather than the list element's
			// own. An empty native list gives an empty ImmutableList.
			using(var kotlinList = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssParser.Parse(pointer.Ref).Wrap())
			{
				return ((System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssBlock>)kotlinList.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Library.CssBlock(new Av2foundationSvgLibraryCssBlock__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() } ))).ToImmutableList();
			}
		}

		internal KotlinRef<KotlinCollectionsMap__Internal> ParseAsRuleSet()
		{
			if(isDisposed) throw new ObjectDisposedException("CssParser", "Accessing disposed object");
			// The parser keeps no reference to the returned map, so the caller must dispose the
			// KotlinRef.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.library.cssParser.ParseAsRuleSet(pointer.Ref).Wrap();
		}
	}
}
