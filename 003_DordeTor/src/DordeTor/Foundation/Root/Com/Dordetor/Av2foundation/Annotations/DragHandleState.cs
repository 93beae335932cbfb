/*
 * Wraps a native drag-handle state made of an initial and a current annotation, the handle,
 * initial and previous positions, a cumulative drag vector and a DragResolution. Each part is
 * fetched from native code on first read and cached as its own wrapper, and OnDispose disposes the
 * parts that were created. The drag steps ApplyHandleDrag and ApplyAbsoluteHandleDrag each return
 * a new state wrapper instead of changing this one's cached values, so callers pass each result
 * into the next step. The nested companion builds a state from six parts, leaving out the
 * cumulative drag vector.
 */
using CodeGen;
using System;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
	public partial class DragHandleState : KotlinWrapper {

		/// <summary>
		/// Owns the native reference. Getter lambdas pass the raw item captured by the constructor,
		/// while instance methods pass pointer.Ref.
		/// </summary>
		internal readonly KotlinRef<Av2foundationAnnotationsDragHandleState__Internal> pointer;

		internal override IntPtr GetPinned() {
			return pointer.Pinned;
		}

		/// <summary>
		/// Each property below is backed by a Lazy set up in the constructor. The first read
		/// crosses into native code, and later reads return the same wrapper instance, which is
		/// disposed together with this object.
		/// </summary>
		private readonly Lazy<Vector> lazyCumulativeDragVector;
		public Vector CumulativeDragVector {
			get {
				return lazyCumulativeDragVector.Value;
			}
		}

		private readonly Lazy<IxnorenAnnotation> lazyCurrentAnnotation;
		public IxnorenAnnotation CurrentAnnotation {
			get {
				return lazyCurrentAnnotation.Value;
			}
		}

		private readonly Lazy<Handle> lazyHandle;
		public Handle Handle {
			get {
				return lazyHandle.Value;
			}
		}

		private readonly Lazy<IxnorenAnnotation> lazyInitialAnnotation;
		public IxnorenAnnotation InitialAnnotation {
			get {
				return lazyInitialAnnotation.Value;
			}
		}

		private readonly Lazy<Vector> lazyInitialPosition;
		public Vector InitialPosition {
			get {
				return lazyInitialPosition.Value;
			}
		}

		private readonly Lazy<Vector> lazyPreviousPosition;
		public Vector PreviousPosition {
			get {
				return lazyPreviousPosition.Value;
			}
		}

		private readonly Lazy<DragResolution> lazyResolution;
		public DragResolution Resolution {
			get {
				return lazyResolution.Value;
			}
		}

		internal DragHandleState(Av2foundationAnnotationsDragHandleState__Internal item) {
			pointer = item.Wrap();

			// Captured by every factory below, so the native accessor table is looked up once per
			// instance.
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState;

			// Each factory checks isDisposed first. A property read for the first time after
			// disposal throws, and Lazy rethrows that cached exception on later reads. A value
			// cached before disposal is still returned afterward, but OnDispose has already
			// disposed it.
			lazyCumulativeDragVector = new Lazy<Vector>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new Vector(model.Get_CumulativeDragVector(item));
			});

			lazyCurrentAnnotation = new Lazy<IxnorenAnnotation>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new IxnorenAnnotation(model.Get_CurrentAnnotation(item));
			});

			lazyHandle = new Lazy<Handle>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new Handle(model.Get_Handle(item));
			});

			lazyInitialAnnotation = new Lazy<IxnorenAnnotation>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new IxnorenAnnotation(model.Get_InitialAnnotation(item));
			});

			lazyInitialPosition = new Lazy<Vector>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new Vector(model.Get_InitialPosition(item));
			});

			lazyPreviousPosition = new Lazy<Vector>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new Vector(model.Get_PreviousPosition(item));
			});

			lazyResolution = new Lazy<DragResolution>(() => {
				if (isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");
				return new DragResolution(model.Get_Resolution(item));
			});

		}

		/// <summary>
		/// Releases the native reference, then disposes only the child wrappers that were actually
		/// created. Checking IsValueCreated keeps a factory from running just so its result can be
		/// disposed. Any wrapper a caller got from a property is disposed here too, so it must not
		/// be used after this state is disposed.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			if (this.lazyCumulativeDragVector.IsValueCreated) this.lazyCumulativeDragVector.Value?.Dispose();
			if (this.lazyCurrentAnnotation.IsValueCreated) this.lazyCurrentAnnotation.Value?.Dispose();
			if (this.lazyHandle.IsValueCreated) this.lazyHandle.Value?.Dispose();
			if (this.lazyInitialAnnotation.IsValueCreated) this.lazyInitialAnnotation.Value?.Dispose();
			if (this.lazyInitialPosition.IsValueCreated) this.lazyInitialPosition.Value?.Dispose();
			if (this.lazyPreviousPosition.IsValueCreated) this.lazyPreviousPosition.Value?.Dispose();
			if (this.lazyResolution.IsValueCreated) this.lazyResolution.Value?.Dispose();
		}

		public override string ToString()
		{
			// Uses the native string form while the object is alive. After disposal it falls back
			// to the base text, because KotlinToString would throw.
			if (this.isDisposed) return "[Disposed!] " + base.ToString();
			else return this.KotlinToString();
		}

		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) reaches FromPinned and returns null.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.Type());
		}

		public static DragHandleState TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) return DragHandleState.FromPinned(other);
			return null;
		}

		/// <summary>
		/// Null in gives null out. Only a non-null object of another native type throws
		/// InvalidCastException.
		/// </summary>
		public static DragHandleState CastFrom(KotlinWrapper other) {
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to DragHandleState");
			return result;
		}

		internal static DragHandleState FromStableRef(IntPtr stableRef) {
			return new DragHandleState(new Av2foundationAnnotationsDragHandleState__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		/// <summary>
		/// Returns null for a zero pointer. Otherwise it takes a new reference, so the result is
		/// disposed apart from its source.
		/// </summary>
		internal static DragHandleState FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new DragHandleState(new Av2foundationAnnotationsDragHandleState__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		public DragHandleState CreateNewRef() {
			return DragHandleState.FromPinned(this);
		}

		/// <summary>
		/// Static so the public constructor can build the native object before chaining to the
		/// wrapping constructor. Each argument is dereferenced, so a null one throws
		/// NullReferenceException before any native call.
		/// </summary>
		private static Av2foundationAnnotationsDragHandleState__Internal BuildNative(IxnorenAnnotation annotation, Handle handle) {
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.DragHandleState(annotation.pointer.Ref, handle.pointer.Ref);
		}

		public DragHandleState(IxnorenAnnotation annotation, Handle handle) : this(DragHandleState.BuildNative(annotation, handle)) { }

		/// <summary>
		/// The full form: all seven parts must be non-null wrappers, passed in the same order as
		/// the native constructor takes them.
		/// </summary>
		private static Av2foundationAnnotationsDragHandleState__Internal BuildNative(IxnorenAnnotation initialAnnotation, IxnorenAnnotation currentAnnotation, Handle handle, Vector initialPosition, Vector previousPosition, Vector cumulativeDragVector, DragResolution resolution) {
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.DragHandleState_(initialAnnotation.pointer.Ref, currentAnnotation.pointer.Ref, handle.pointer.Ref, initialPosition.pointer.Ref, previousPosition.pointer.Ref, cumulativeDragVector.pointer.Ref, resolution.pointer.Ref);
		}

		public DragHandleState(IxnorenAnnotation initialAnnotation, IxnorenAnnotation currentAnnotation, Handle handle, Vector initialPosition, Vector previousPosition, Vector cumulativeDragVector, DragResolution resolution) : this(DragHandleState.BuildNative(initialAnnotation, currentAnnotation, handle, initialPosition, previousPosition, cumulativeDragVector, resolution)) { }

		/// <summary>
		/// Sends this state, the absolute newPosition and both contexts to native code, then wraps
		/// the returned state. The result is a separate wrapper that the caller owns and disposes,
		/// and this state's cached properties keep their earlier values.
		/// </summary>
		public DragHandleState ApplyAbsoluteHandleDrag(Vector newPosition, Measurements.SurfaceContext surfaceContext, Measurements.ScreenContext screenContext) {
			if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

			return new DragHandleState(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.ApplyAbsoluteHandleDrag(this.pointer.Ref, newPosition.pointer.Ref, surfaceContext.pointer.Ref, screenContext.pointer.Ref));
		}

		/// <summary>
		/// Like ApplyAbsoluteHandleDrag, but takes an incremental vector. When steps are chained,
		/// for example s2 = s1.ApplyHandleDrag(d1, …) and then s3 = s2.ApplyHandleDrag(d2, …), s1
		/// and s2 stay alive until the caller disposes them.
		/// </summary>
		public DragHandleState ApplyHandleDrag(Vector incrementalDragVector, Measurements.SurfaceContext surfaceContext, Measurements.ScreenContext screenContext) {
			if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

			return new DragHandleState(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.ApplyHandleDrag(this.pointer.Ref, incrementalDragVector.pointer.Ref, surfaceContext.pointer.Ref, screenContext.pointer.Ref));
		}

		/// <summary>
		/// Every field must be supplied, and none may be null, because each one is dereferenced.
		/// The result is a new wrapper that is disposed separately from this one.
		/// </summary>
		public DragHandleState Copy(IxnorenAnnotation initialAnnotation, IxnorenAnnotation currentAnnotation, Handle handle, Vector initialPosition, Vector previousPosition, Vector cumulativeDragVector, DragResolution resolution) {
			if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

			return new DragHandleState(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.Copy(this.pointer.Ref, initialAnnotation.pointer.Ref, currentAnnotation.pointer.Ref, handle.pointer.Ref, initialPosition.pointer.Ref, previousPosition.pointer.Ref, cumulativeDragVector.pointer.Ref, resolution.pointer.Ref));
		}

		/// <summary>
		/// Takes a raw native handle, not a wrapper, so the comparison happens on the native side.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.KotlinEquals(this.pointer.Ref, other);
		}

		/// <summary>
		/// Throws after disposal. The value is asked from native code on every call and is not
		/// cached.
		/// </summary>
		public int KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.KotlinHashCode(this.pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

			return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}

		public partial class DragHandleStateCompanion : KotlinWrapper {

			/// <summary>
			/// The companion holds its own reference and disposes it in OnDispose, separately from
			/// any state it creates.
			/// </summary>
			internal readonly KotlinRef<Av2foundationAnnotationsDragHandleStateCompanion__Internal> pointer;

			/// <summary>
			/// Wraps item with the KotlinRef constructor directly, where the outer class calls
			/// item.Wrap().
			/// </summary>
			internal DragHandleStateCompanion(Av2foundationAnnotationsDragHandleStateCompanion__Internal item)
			{
			    pointer = new KotlinRef<Av2foundationAnnotationsDragHandleStateCompanion__Internal>(item);
			}

			internal override IntPtr GetPinned() {
				return pointer.Pinned;
			}

			/// <summary>
			/// The parameterless form fetches the native companion through Instance() and wraps it,
			/// so each call creates a wrapper that needs disposing.
			/// </summary>
			public DragHandleStateCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.companion.Instance()) { }

			protected override void OnDispose()
			{
				pointer?.Dispose();
			}

			public override string ToString()
			{
				if (this.isDisposed) return "[Disposed!] " + base.ToString();
				else return base.ToString();
			}

			public static bool IsCastableFrom(KotlinWrapper other) {
				return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.companion.Type());
			}

			public static DragHandleStateCompanion TryCastFrom(KotlinWrapper other) {
				if (IsCastableFrom(other)) return DragHandleStateCompanion.FromPinned(other);
				return null;
			}

			public static DragHandleStateCompanion CastFrom(KotlinWrapper other) {
				if (other == null) return null;
				var result = TryCastFrom(other);
				if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to DragHandleStateCompanion");
				return result;
			}

			internal static DragHandleStateCompanion FromStableRef(IntPtr stableRef) {
				return new DragHandleStateCompanion(new Av2foundationAnnotationsDragHandleStateCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
			}

			internal static DragHandleStateCompanion FromPinned(IKotlinPinned kotlinPinned) {
				if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
				return new DragHandleStateCompanion(new Av2foundationAnnotationsDragHandleStateCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
			}

			public DragHandleStateCompanion CreateNewRef() {
				return DragHandleStateCompanion.FromPinned(this);
			}

			/// <summary>
			/// Takes six parts, with no cumulative drag vector, unlike the seven-part constructor.
			/// The disposal check names DragHandleState even though it guards the companion.
			/// </summary>
			public DragHandleState Create(IxnorenAnnotation initialAnnotation, IxnorenAnnotation currentAnnotation, Handle handle, Vector initialPosition, Vector previousPosition, DragResolution resolution) {
				if (this.isDisposed) throw new ObjectDisposedException("DragHandleState", "Accessing disposed object");

				return new DragHandleState(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.dragHandleState.companion.Create(this.pointer.Ref, initialAnnotation.pointer.Ref, currentAnnotation.pointer.Ref, handle.pointer.Ref, initialPosition.pointer.Ref, previousPosition.pointer.Ref, resolution.pointer.Ref));
			}

		}

	}

	 
}
