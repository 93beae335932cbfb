/*
 * Wraps a native drag resolution that holds a list of IxnorenElement wrappers. Elements copies the
 * native list once into an ImmutableList and caches it, and OnDispose disposes those cached
 * elements. Children asks native code for a list under a given ScreenContext on every call. It
 * hands back elements the caller must dispose, since this object does not keep track of them.
 */
using System;
using CodeGen;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
	public class DragResolution : KotlinWrapper {

		internal readonly KotlinRef<Av2foundationAnnotationsDragResolution__Internal> pointer;

		internal override IntPtr GetPinned() {
			return pointer.Pinned;
		}

		private readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;
		public ImmutableList<IxnorenElement> Elements {
			get {
				return lazyElements.Value;
			}
		}

		internal DragResolution(Av2foundationAnnotationsDragResolution__Internal item) {
			pointer = item.Wrap();

			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragResolution;

			// The native list is wrapped in using so it is released once copied. Each element gets
			// its own new reference, so it outlives the list. A first read after disposal throws,
			// and Lazy caches that exception.
			lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragResolution", "Accessing disposed object");
				using (var list = model.Get_Elements(item).Wrap())
				{
	                return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
                }
			});

		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// Disposes elements only if the list was already built, so disposal never starts a
			// native fetch. Elements handed out earlier through Elements become unusable after
			// this runs.
			if (this.lazyElements.IsValueCreated) {
                var list = this.lazyElements.Value;
                if (list != null && list.Any()) foreach (var item in list) { item.Dispose(); }
            }
		}

		public override string ToString()
		{
			if (this.isDisposed) return "[Disposed!] " + base.ToString();
			else return base.ToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragResolution.Type());
		}

		public static DragResolution TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) return DragResolution.FromPinned(other);
			return null;
		}

		public static DragResolution CastFrom(KotlinWrapper other) {
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to DragResolution");
			return result;
		}

		internal static DragResolution FromStableRef(IntPtr stableRef) {
			return new DragResolution(new Av2foundationAnnotationsDragResolution__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static DragResolution FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new DragResolution(new Av2foundationAnnotationsDragResolution__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		public DragResolution CreateNewRef() {
			return DragResolution.FromPinned(this);
		}

		private static Av2foundationAnnotationsDragResolution__Internal BuildNative() {
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragResolution.DragResolution();
		}

		/// <summary>
		/// The parameterless constructor asks native code for a resolution built with no arguments
		/// and wraps it.
		/// </summary>
		public DragResolution() : this(DragResolution.BuildNative()) { }

		/// <summary>
		/// Not cached: every call builds fresh element wrappers, so two calls give two sets to
		/// dispose. A null screenContext throws on dereference before the native call.
		/// </summary>
		public ImmutableList<IxnorenElement> Children(Measurements.ScreenContext screenContext) {
			if (this.isDisposed) throw new ObjectDisposedException("DragResolution", "Accessing disposed object");
			// The native list handle is released by using once its elements have been
			// re-referenced.
			using (var list = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragResolution.Children(this.pointer.Ref, screenContext.pointer.Ref).Wrap())
			{
                return list.ToList(x => new IxnorenElement(new Av2foundationIxnorenElement__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            }
		}

	}

	 
}
