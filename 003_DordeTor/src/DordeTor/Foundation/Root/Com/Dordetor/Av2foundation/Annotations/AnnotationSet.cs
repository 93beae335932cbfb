/*
 * Wraps a native Kotlin annotation-set object so that C# code can query and transform it. Each
 * AnnotationSet holds a KotlinRef to the native object. Every instance method in the Methods
 * region first checks for disposal, then forwards to the matching entry point on Lib.instance's
 * annotationSet model, passing this.pointer.Ref plus the pointer refs of any C# wrapper arguments.
 * Results that are sets, annotations or rectangles come back as new C# wrappers, and several
 * methods map a zero pinned handle to null. Static cast and factory helpers build wrappers from
 * other wrappers or stable references, and a nested companion wrapper exposes the native
 * companion's Empty and From factories.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class AnnotationSet : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native set. GetPinned exposes its pinned pointer, the instance
        /// methods pass its Ref to native calls, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsAnnotationSet__Internal> pointer;
        /// <summary>
        /// NextZIndex and Size are fetched from native code on first read and then cached. Later
        /// reads return the cached value without another native call or another disposal check.
        /// </summary>
        private readonly Lazy<double> lazyNextZIndex;
        private readonly Lazy<int> lazySize;

        /// <summary>
        /// Gives the base wrapper and the cast helpers the raw pinned pointer of this object, which
        /// IsCastableFrom passes to Lib.instance.IsInstance for a type test.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        /// <summary>
        /// Each of these two properties reads once through its Lazy. A first read after disposal
        /// throws ObjectDisposedException.
        /// </summary>
        public Double NextZIndex => this.lazyNextZIndex.Value;
        public Int32 Size => this.lazySize.Value;

        /// <summary>
        /// Every construction path ends here. Wrap turns the internal struct into the owning
        /// KotlinRef, and the two lazy getters are set up without touching native code yet.
        /// </summary>
        internal AnnotationSet(Av2foundationAnnotationsAnnotationSet__Internal item)
        {
            this.pointer = item.Wrap();
            // The model is captured by the lambdas below, so the lookup through Lib.instance
            // happens once per wrapper instead of once per property read.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet;

            // The lambda passes the original item struct rather than pointer.Ref to the native
            // getter, and it runs only when NextZIndex is first read.
            this.lazyNextZIndex = new Lazy<double>(
                () =>
                {
                    // Disposal is checked inside the lambda so that it is tested at first-read
                    // time rather than at construction, when the object is never disposed.
                    if (base.isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
                    return model.Get_NextZIndex(item);
                }
            );

            this.lazySize = new Lazy<int>(
                () =>
                {
                    if (base.isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
                    return model.Get_Size(item);
                }
            );
        }

        /// <summary>
        /// Releases the owning handle. The null-conditional call leaves disposal harmless if the
        /// constructor failed before pointer was assigned.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// The disposed check comes first because KotlinToString throws ObjectDisposedException.
        /// This lets ToString still return a marked text such as "[Disposed!] " followed by the
        /// base text, so debuggers and logs keep working.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// Returns true for null as well as for any wrapper whose native object is an instance of
        /// the native annotation-set type. Callers that must reject null check it themselves, as
        /// CastFrom does.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper other) => 
            other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Type());


        /// <summary>
        /// For an object that passes the type test, FromPinned builds a new wrapper with its own
        /// reference. For null, IsCastableFrom is true but FromPinned(null) returns null, so the
        /// result is null in both the null and the wrong-type cases.
        /// </summary>
        public static AnnotationSet TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Three outcomes are possible. Null in gives null out, a native annotation set gives a new
        /// wrapper, and any other wrapper throws InvalidCastException naming its C# type.
        /// </summary>
        public static AnnotationSet CastFrom(KotlinWrapper other)
        {
            // This early return keeps null from reaching the exception below. TryCastFrom(null)
            // also yields null, which would otherwise be reported as a failed cast.
            if (other == null) return null;
            var wrapper = TryCastFrom(other);
            if (wrapper == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationSet");
            return wrapper;
        }

        /// <summary>
        /// Resolves a stable reference to its native object through the root accessor and wraps
        /// that object's pinned pointer in a new AnnotationSet.
        /// </summary>
        internal static AnnotationSet FromStableRef(IntPtr stableRef)
        {
            return new AnnotationSet(
                new Av2foundationAnnotationsAnnotationSet__Internal()
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        /// <summary>
        /// Builds a second wrapper over the same native object. The new wrapper holds whatever
        /// CreateNewRef returns, not the source's pinned handle, so it does not share the source's
        /// KotlinRef or its disposal.
        /// </summary>
        internal static AnnotationSet FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned pointer yields null instead of a wrapper around
            // nothing. This is also what makes TryCastFrom(null) return null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new AnnotationSet(
                new Av2foundationAnnotationsAnnotationSet__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
        }

        /// <summary>
        /// Returns another wrapper for the same native set through FromPinned. The caller owns it
        /// and disposes it independently of this one.
        /// </summary>
        public AnnotationSet CreateNewRef() =>
            FromPinned(this);


        /// <summary>
        /// Converts the arguments to native form and calls the native constructor. It is static so
        /// that it can run inside the constructor chain, before the instance exists.
        /// </summary>
        private
#region Build Constructor
        static Av2foundationAnnotationsAnnotationSet__Internal BuildNative(KotlinCollectionsMap__Internal annotations, IList<string> order)
        {
            // The order list is copied into a temporary native list, with each string passed
            // through ToKotlinNullable. The using block disposes that temporary once the native
            // call returns, which is why the return sits inside the block.
            using(var order_kt = order.ToKotlin<string, KotlinAny__Internal>(x => (x.ToKotlinNullable(), true)))
            {
            // The native constructor receives the map of annotations unchanged, together with the
            // converted order list, and returns the internal struct that the instance constructor
            // wraps.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.AnnotationSet(
              annotations, order_kt.Ref
            );
            }
        }

        /// <summary>
        /// Chains through BuildNative, so the native set exists before the main constructor wraps
        /// it and sets up the lazy properties.
        /// </summary>
        internal AnnotationSet(KotlinCollectionsMap__Internal annotations, IList<string> order)
            : this(BuildNative(annotations, order))
        {}

#endregion Build Constructor
#region Methods
        /// <summary>
        /// Runs the native predicate over the set and returns the native answer. All, Any and the
        /// other predicate-taking methods pass the function handle through without converting it.
        /// </summary>
        internal Boolean All(KotlinFunction1__Internal predicate)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.All(this.pointer.Ref, predicate);
        }

        internal Boolean Any(KotlinFunction1__Internal predicate)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Any(this.pointer.Ref, predicate);
        }

        /// <summary>
        /// Asks native code for the annotations hit at a point within the given tolerance, in the
        /// given screen context and selection mode. The result is a new set that the caller owns.
        /// The point and the screen context must not be null, because their pointer fields are read
        /// before the call.
        /// </summary>
        public AnnotationSet CheckBodyHits(
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point,
            Single tolerance,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext,
            Boolean selected)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            // Each set-returning method wraps its native result in a new AnnotationSet, so every
            // call creates a separate wrapper that needs disposing.
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.CheckBodyHits(
              this.pointer.Ref, point.pointer.Ref, tolerance, screenContext.pointer.Ref, selected
            ));
        }

        /// <summary>
        /// Native rectangle test that returns a new set. The rectangle and the screen context are
        /// passed as their pointer refs, so both must not be null.
        /// </summary>
        public AnnotationSet CheckRectContains(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rect, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.CheckRectContains(
              this.pointer.Ref, rect.pointer.Ref, screenContext.pointer.Ref
            ));
        }

        /// <summary>
        /// Same call shape as CheckRectContains but forwards to the native CheckRectHits entry
        /// point, and it also returns a new set.
        /// </summary>
        public AnnotationSet CheckRectHits(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rect, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.CheckRectHits(
              this.pointer.Ref, rect.pointer.Ref, screenContext.pointer.Ref
            ));
        }

        /// <summary>
        /// Membership test by annotation wrapper. The element is passed as its pointer ref, so a
        /// null element throws NullReferenceException before any native call.
        /// </summary>
        public Boolean Contains(IxnorenAnnotation element)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Contains(
              this.pointer.Ref, element.pointer.Ref
            );
        }

        /// <summary>
        /// Takes a raw native collection handle instead of a C# wrapper, so it is internal and
        /// callers must build that handle themselves.
        /// </summary>
        internal Boolean ContainsAll(KotlinCollectionsCollection__Internal elements)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.ContainsAll(this.pointer.Ref, elements);
        }

        /// <summary>
        /// Looks up by uid string rather than by annotation object. The string is passed straight
        /// to the native call.
        /// </summary>
        public Boolean ContainsKey(String uid)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.ContainsKey(
              this.pointer.Ref, uid
            );
        }

        /// <summary>
        /// Asks native code for a copy of this set built from the given annotations and order. The
        /// order list goes through the same temporary conversion and disposal as in BuildNative,
        /// and the result is a new wrapper.
        /// </summary>
        internal AnnotationSet Copy(KotlinCollectionsMap__Internal annotations, IList<string> order)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            // The temporary native order list is disposed when the block exits, after Copy has
            // returned its result.
            using(var order_kt = order.ToKotlin<string, KotlinAny__Internal>(x => (x.ToKotlinNullable(), true)))
            {
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Copy(
              this.pointer.Ref, annotations, order_kt.Ref
            ));
            }
        }

        /// <summary>
        /// Native equality against a raw native object. It is kept separate from .NET Equals, which
        /// this wrapper does not override.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// Native filtering with a native predicate handle. The returned subset becomes a new
        /// wrapper.
        /// </summary>
        internal AnnotationSet Filter(KotlinFunction1__Internal predicate)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Filter(this.pointer.Ref, predicate));
        }

        /// <summary>
        /// Returns null when native code reports no match with a zero pinned pointer. Otherwise it
        /// wraps the match in a new IxnorenAnnotation.
        /// </summary>
        internal IxnorenAnnotation Find(KotlinFunction1__Internal predicate)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Find(this.pointer.Ref, predicate);
            // The zero check keeps the method from wrapping an empty handle. First, FirstOrNull,
            // Last, Get_ and the bounding-box methods use the same pattern.
            return x.pinned != IntPtr.Zero ? new IxnorenAnnotation(x) : null;
        }

        /// <summary>
        /// Returns the native first element wrapped in a new IxnorenAnnotation, or null when the
        /// native result's pinned pointer is zero.
        /// </summary>
        public IxnorenAnnotation First()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.First(this.pointer.Ref);
            return x.pinned != IntPtr.Zero ? new IxnorenAnnotation(x) : null;
        }

        /// <summary>
        /// Unlike Find and FirstOrNull, this method wraps the native result without a zero check.
        /// </summary>
        internal IxnorenAnnotation First_(KotlinFunction1__Internal predicate)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.First_(this.pointer.Ref, predicate));
        }

        /// <summary>
        /// Same zero-to-null mapping as Find, but forwards to the native FirstOrNull entry point.
        /// </summary>
        internal IxnorenAnnotation FirstOrNull(KotlinFunction1__Internal predicate)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.FirstOrNull(this.pointer.Ref, predicate);
            return x.pinned != IntPtr.Zero ? new IxnorenAnnotation(x) : null;
        }

        /// <summary>
        /// Runs the native operation handle for the set's elements inside native code. Nothing is
        /// returned to C#.
        /// </summary>
        internal void ForEach(KotlinFunction1__Internal operation)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.ForEach(this.pointer.Ref, operation);
        }

        /// <summary>
        /// Positional access by Int32 index. The native result is wrapped directly, without the
        /// zero-pointer check that Get_ applies.
        /// </summary>
        public IxnorenAnnotation Get(Int32 index)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new IxnorenAnnotation(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Get(this.pointer.Ref, index));
        }

        /// <summary>
        /// Keyed access by uid. It returns null when the native lookup yields a zero pinned
        /// pointer, for example when ContainsKey would be false for that uid.
        /// </summary>
        public IxnorenAnnotation Get_(String uid)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Get_(this.pointer.Ref, uid);
            return x.pinned != IntPtr.Zero ? new IxnorenAnnotation(x) : null;
        }

        /// <summary>
        /// Native bounding box of the set in the given screen context. A zero pinned result comes
        /// back as null instead of a rectangle.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea GetBoundingBox(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.GetBoundingBox(this.pointer.Ref, screenContext.pointer.Ref);
            return x.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea(x) : null;
        }

        /// <summary>
        /// Bounding box limited to the uids in a raw native array. A zero native result maps to
        /// null, as in GetBoundingBox.
        /// </summary>
        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea GetBoundingBoxForUids(KotlinArray__Internal uids, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext screenContext)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.GetBoundingBoxForUids(this.pointer.Ref, uids, screenContext.pointer.Ref);
            return x.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea(x) : null;
        }

        /// <summary>
        /// Returns the native hash code. It is public but does not override GetHashCode, so .NET
        /// collections do not use it.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// Native position of the element in the set. The element must not be null because its
        /// pointer ref is read before the call.
        /// </summary>
        public Int32 IndexOf(IxnorenAnnotation element)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.IndexOf(
              this.pointer.Ref, element.pointer.Ref
            );
        }

        /// <summary>
        /// Asks native code directly rather than comparing Size with zero, so it does not read or
        /// fill the cached Size.
        /// </summary>
        public Boolean IsEmpty()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.IsEmpty(this.pointer.Ref);
        }

        /// <summary>
        /// Returns an owning ref to a native list iterator. The caller is responsible for disposing
        /// it.
        /// </summary>
        internal KotlinRef<KotlinCollectionsListIterator__Internal> Iterator()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Iterator(this.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Native last element, mapped to null when the returned pinned pointer is zero.
        /// </summary>
        public IxnorenAnnotation Last()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            var x = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Last(this.pointer.Ref);
            return x.pinned != IntPtr.Zero ? new IxnorenAnnotation(x) : null;
        }

        /// <summary>
        /// Native last position of the element. Like IndexOf, it dereferences element.pointer, so
        /// the element must not be null.
        /// </summary>
        public Int32 LastIndexOf(IxnorenAnnotation element)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.LastIndexOf(
              this.pointer.Ref, element.pointer.Ref
            );
        }

        /// <summary>
        /// Same ownership rule as Iterator: the caller disposes the returned ref.
        /// </summary>
        internal KotlinRef<KotlinCollectionsListIterator__Internal> ListIterator()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.ListIterator(this.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Index-based variant of ListIterator. The Int32 start position is passed through
        /// unchanged, and the caller disposes the returned ref.
        /// </summary>
        internal KotlinRef<KotlinCollectionsListIterator__Internal> ListIterator_(Int32 index)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.ListIterator_(this.pointer.Ref, index).Wrap();
        }

        /// <summary>
        /// Applies a native transformer function to the set and wraps the native result as a new
        /// AnnotationSet.
        /// </summary>
        internal AnnotationSet MapAnnotationSet(KotlinFunction1__Internal transformer)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.MapAnnotationSet(this.pointer.Ref, transformer));
        }

        /// <summary>
        /// Asks native code for a set moved by the delta vector and returns it as a new wrapper.
        /// This wrapper is not reassigned, so the caller keeps the returned set.
        /// </summary>
        public AnnotationSet Move(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector delta)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Move(
              this.pointer.Ref, delta.pointer.Ref
            ));
        }

        /// <summary>
        /// Returns a new wrapper for the native result of removing the uid. This wrapper's pointer
        /// is left as it was.
        /// </summary>
        public AnnotationSet RemoveKey(String uid)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.RemoveKey(
              this.pointer.Ref, uid
            ));
        }

        /// <summary>
        /// Batch version of RemoveKey that takes a raw native array of uids.
        /// </summary>
        internal AnnotationSet RemoveKeys(KotlinArray__Internal uids)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.RemoveKeys(this.pointer.Ref, uids));
        }

        /// <summary>
        /// Both indexes are passed unchanged to native code. Range checking happens there, not in
        /// C#.
        /// </summary>
        public AnnotationSet SubList(Int32 fromIndex, Int32 toIndex)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.SubList(
              this.pointer.Ref, fromIndex, toIndex
            ));
        }

        /// <summary>
        /// Native subset selected by a raw native array of uids, returned as a new wrapper.
        /// </summary>
        internal AnnotationSet Subset(KotlinArray__Internal uids)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Subset(this.pointer.Ref, uids));
        }

        /// <summary>
        /// Native text form of the set. ToString calls this only after its own disposal check.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            // Converts the returned native string into a .NET string and releases the native
            // string in one step.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// The array of uids in native form. The caller owns the returned ref and disposes it.
        /// </summary>
        internal KotlinRef<KotlinArray__Internal> Uids()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Uids(this.pointer.Ref).Wrap();
        }

        /// <summary>
        /// The elements as a native array, returned as an owning ref for the caller to dispose.
        /// </summary>
        internal KotlinRef<KotlinArray__Internal> UnorderedArray()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.UnorderedArray(this.pointer.Ref).Wrap();
        }

        /// <summary>
        /// The elements as a native collection, returned as an owning ref for the caller to
        /// dispose.
        /// </summary>
        internal KotlinRef<KotlinCollectionsCollection__Internal> UnorderedCollection()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.UnorderedCollection(this.pointer.Ref).Wrap();
        }

        /// <summary>
        /// Builds a .NET immutable list of annotation wrappers from the native list.
        /// </summary>
        public ImmutableList<IxnorenAnnotation> UnorderedList()
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            // The native list wrapper lives only for this conversion and is disposed when the
            // using block ends.
            using(var list_kt = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.UnorderedList(this.pointer.Ref).Wrap())
            {
            // Each element gets a new reference from CreateNewRef before it is wrapped. The
            // returned IxnorenAnnotation objects therefore do not depend on the list wrapper that
            // is disposed right after.
            return list_kt.ToList(x => new IxnorenAnnotation(new Av2foundationAnnotationsIxnorenAnnotation__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
            }
        }

        /// <summary>
        /// Asks native code for a set updated with the calibration context and returns it as a new
        /// wrapper. The context must not be null because its pointer field is read.
        /// </summary>
        public AnnotationSet UpdateCalibrationContext(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.CalibrationContext calibrationContext)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.UpdateCalibrationContext(
              this.pointer.Ref, calibrationContext.pointer.Ref
            ));
        }

        /// <summary>
        /// Native upsert of another set's contents into this one, returned as a new wrapper.
        /// anotherSet must not be null, because its pointer ref is read here, before the native
        /// call.
        /// </summary>
        public AnnotationSet Upsert(AnnotationSet anotherSet)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Upsert(this.pointer.Ref, anotherSet.pointer.Ref));
        }

        /// <summary>
        /// Single-annotation variant of Upsert. It passes value.pointer.Ref and returns the native
        /// result as a new AnnotationSet.
        /// </summary>
        public AnnotationSet Upsert_(IxnorenAnnotation value)
        {
            if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
            return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.Upsert_(this.pointer.Ref, value.pointer.Ref));
        }
#endregion Methods

        public partial class AnnotationSetCompanion : KotlinWrapper
        {
            /// <summary>
            /// Owning handle to the native companion object. It is released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsAnnotationSetCompanion__Internal> pointer;

            /// <summary>
            /// Builds the KotlinRef with new rather than Wrap as AnnotationSet does, but the result
            /// is likewise an owning ref that OnDispose releases.
            /// </summary>
            internal AnnotationSetCompanion(Av2foundationAnnotationsAnnotationSetCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationAnnotationsAnnotationSetCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return this.pointer.Pinned;
            }

            /// <summary>
            /// The public constructor fetches the native companion instance, so callers can create
            /// this wrapper without an internal handle.
            /// </summary>
            public AnnotationSetCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.companion.Instance()) { }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }

            /// <summary>
            /// Unlike AnnotationSet.ToString, this does not call native code and falls back to the
            /// base text. Only a disposed companion gets the "[Disposed!] " prefix.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// As with AnnotationSet.IsCastableFrom, null counts as castable. The non-null case
            /// tests against the native companion type.
            /// </summary>
            public static Boolean IsCastableFrom(KotlinWrapper other) => 
                other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.companion.Type());


            public static AnnotationSet.AnnotationSetCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            public static AnnotationSet.AnnotationSetCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var wrapper = TryCastFrom(other);
                if (wrapper == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationSetCompanion");
                return wrapper;
            }

            /// <summary>
            /// Resolves a stable reference and wraps the pinned pointer of the resolved object as a
            /// companion.
            /// </summary>
            internal static AnnotationSet.AnnotationSetCompanion FromStableRef(IntPtr stableRef)
            {
                return new AnnotationSet.AnnotationSetCompanion(
                    new Av2foundationAnnotationsAnnotationSetCompanion__Internal()
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    });
            }

            /// <summary>
            /// Returns null for a null source or a zero pinned pointer. Otherwise it wraps the new
            /// reference from CreateNewRef, so the source's KotlinRef is not shared.
            /// </summary>
            internal static AnnotationSet.AnnotationSetCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new AnnotationSet.AnnotationSetCompanion(
                    new Av2foundationAnnotationsAnnotationSetCompanion__Internal()
                    {
                        pinned = kotlinPinned.CreateNewRef()
                    });
            }

            public AnnotationSet.AnnotationSetCompanion CreateNewRef() =>
                FromPinned(this);

        #region Methods
            /// <summary>
            /// Native factory for an empty set. Each call returns a separate AnnotationSet wrapper
            /// that the caller owns.
            /// </summary>
            public AnnotationSet Empty()
            {
                if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
                return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.companion.Empty(this.pointer.Ref));
            }

            /// <summary>
            /// Native factory for a set holding the given annotation. The annotation must not be
            /// null because its pointer ref is read.
            /// </summary>
            public AnnotationSet From(IxnorenAnnotation annotation)
            {
                if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
                return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.companion.From(
                  this.pointer.Ref, annotation.pointer.Ref
                ));
            }

            /// <summary>
            /// Factory taking a raw native array, so it is internal. The array handle is passed
            /// unchanged.
            /// </summary>
            internal AnnotationSet From_(KotlinArray__Internal array)
            {
                if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
                return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.companion.From_(
                  this.pointer.Ref, array
                ));
            }

            /// <summary>
            /// Factory taking a raw native collection handle, forwarded unchanged to the native
            /// From__ entry point.
            /// </summary>
            internal AnnotationSet From__(KotlinCollectionsCollection__Internal collection)
            {
                if (isDisposed) throw new ObjectDisposedException("AnnotationSet", "Accessing disposed object");
                return new AnnotationSet(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationSet.companion.From__(
                  this.pointer.Ref, collection
                ));
            }
        #endregion Methods
        }
    }
}
