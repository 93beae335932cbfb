/*
 * Exposes two native data objects as disposable managed classes: a link with an id, a destination
 * id and a type, and a drawable path with fill, stroke, transform, key and a parsed command list.
 * Each wrapper holds one reference to its native object, and its property getters fetch fields
 * through the model accessor on Lib.instance the first time they are read, then cache them. The
 * cast helpers check the native runtime type and then wrap a fresh reference, so the new wrapper
 * and its source are disposed independently. Constructors, Copy and Round call native factories
 * and wrap the object they return. Every other instance method checks isDisposed before forwarding
 * to the native side.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg;

// airtight ignore file
#pragma warning disable CS8019
using System.Reactive.Subjects;

#pragma warning disable CS0114
#pragma warning disable CS0108

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation
{
    /// <summary>
    /// Managed view of a native link object; its three fields are read lazily, and the same native
    /// handle serves equality, hashing and text.
    /// </summary>
    public class IxnorenLink : KotlinWrapper
    {
        /// <summary>
        /// Each Lazy runs its factory once and caches the result, so a value read before Dispose
        /// stays readable afterwards, while one first read after Dispose throws.
        /// </summary>
        private readonly Lazy<string> lazyDestinationId;
        private readonly Lazy<DordeTor.Foundation.Models.IxnorenLinkType> lazyType;
        private readonly Lazy<string> lazyUid;
        
        /// <summary>
        /// Owns this wrapper's native reference; OnDispose releases it, and every forwarding call
        /// passes pointer.Ref to the native function.
        /// </summary>
        internal readonly KotlinRef<Av2foundationIxnorenLink__Internal> pointer;
        /// <summary>
        /// Used by the cast helpers and FromPinned to reach the raw handle without touching the
        /// lazy fields.
        /// </summary>
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
        public string DestinationId { get { return lazyDestinationId.Value; } }
        public DordeTor.Foundation.Models.IxnorenLinkType Type { get { return lazyType.Value; } }
        public string Uid { get { return lazyUid.Value; } }
        
        /// <summary>
        /// Every other constructor ends here, and so do FromPinned and FromStableRef, so the lazy
        /// getters are always bound to the same item that pointer wraps.
        /// </summary>
        internal IxnorenLink(Av2foundationIxnorenLink__Internal item)
        {
            pointer = item.Wrap();
            
            // Captured once so each lazy factory reuses this accessor rather than walking the
            // Lib.instance chain again.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink;
            lazyDestinationId = new Lazy<string>(() => {
                // The disposed check sits inside the factory, so it runs only on the first read of
                // this property and is skipped once a value is cached.
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
                // The native string is converted to a managed string and its native handle is
                // released in the same step, so nothing is left to dispose later.
                return model.Get_DestinationId(item).UnwrapStringAndDispose();
            });
            lazyType = new Lazy<DordeTor.Foundation.Models.IxnorenLinkType>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
                // The native enum handle is mapped to the managed IxnorenLinkType and disposed
                // during the conversion.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Type(item));
            });
            lazyUid = new Lazy<string>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
                return model.Get_Uid(item).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// Only the reference is released here, because the cached values are strings and an enum
        /// and own no native handles.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        
        public override string ToString() 
        {
            // Once disposed, the text comes from the base class, so no native call is made on a
            // released handle.
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            return KotlinToString(); 
        }
        
        /// <summary>
        /// Returns true for null, so a null input passes the check and later yields null rather
        /// than an exception.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Asks the native runtime whether the object's class matches the link type, so a
            // wrapper of some other class is refused even though it is also a KotlinWrapper.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.Type());
        }

        public static IxnorenLink TryCastFrom(KotlinWrapper other)
        {
            // FromPinned takes a new reference, so the caller still owns other and must dispose it
            // separately from the result.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static IxnorenLink CastFrom(KotlinWrapper other)
        {            
            // Null returns null here, so only a non-null object of the wrong native type raises
            // InvalidCastException.
            if (other == null) { return null; }
            return TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(IxnorenLink)}");
        }

        /// <summary>
        /// Builds a wrapper from a stable reference handle; the pinned value is copied straight
        /// from the resolved object, with no CreateNewRef call.
        /// </summary>
        internal static IxnorenLink FromStableRef(IntPtr stableRef)
        {
            return new IxnorenLink(new Av2foundationIxnorenLink__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static IxnorenLink FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null holder or a zero handle yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            // CreateNewRef gives the new wrapper its own reference, so disposing either wrapper
            // leaves the other usable.
            return new IxnorenLink(new Av2foundationIxnorenLink__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public IxnorenLink CreateNewRef()
        {
            // Returns a second independent wrapper over the same native object, and the caller
            // must dispose it.
            return FromPinned(this);
        }
        
        /// <summary>
        /// Factory for the internal constructor that takes seen1 and a serialization constructor
        /// marker; the values are passed through as given, and the type may be null.
        /// </summary>
        private static Av2foundationIxnorenLink__Internal BuildNative(
            int seen1,
            string uid,
            string destinationId,
            DordeTor.Foundation.Models.IxnorenLinkType? type,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // The native enum handle only has to live for the factory call, so the using block
            // releases it once the new object is returned.
            using (var __type = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.IxnorenLink(
                    seen1,
                    uid,
                    destinationId,
                    __type.Ref,
                    serializationConstructorMarker);
            }
        }
        
        /// <summary>
        /// Internal entry point for the serialization-style native constructor; the public
        /// constructor with three arguments uses the other factory.
        /// </summary>
        internal IxnorenLink(
            int seen1,
            string uid,
            string destinationId,
            DordeTor.Foundation.Models.IxnorenLinkType? type,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) 
            : this(BuildNative(seen1, uid, destinationId, type, serializationConstructorMarker)) {}
        
        private static Av2foundationIxnorenLink__Internal BuildNative(
            string uid,
            string destinationId,
            DordeTor.Foundation.Models.IxnorenLinkType type)
        {
            // As in the other factory, the converted enum is disposed after IxnorenLink_ has built
            // the object.
            using (var __type = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.IxnorenLink_(
                    uid,
                    destinationId,
                    __type.Ref);
            }
        }
        
        /// <summary>
        /// Public constructor: builds a new native link from the three values and wraps it, so the
        /// caller owns the new object and must dispose it.
        /// </summary>
        public IxnorenLink(
            string uid,
            string destinationId,
            DordeTor.Foundation.Models.IxnorenLinkType type) 
            : this(BuildNative(uid, destinationId, type)) {}
    
        /// <summary>
        /// Hands the current object and all three replacement values to the native copy function
        /// and returns a new wrapper that the caller owns and must dispose.
        /// </summary>
        public IxnorenLink Copy(string uid, string destinationId, DordeTor.Foundation.Models.IxnorenLinkType type)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
            using (var __type = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
            {
                return new IxnorenLink(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.Copy(pointer.Ref, uid, destinationId, __type.Ref));
            }
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
            // Compares on the native side, so equality follows the native object's rules and not
            // managed reference identity.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
            // The hash comes from the native object and can be paired with KotlinEquals for
            // native-style equality.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.KotlinHashCode(pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
            // The native string is unwrapped and released, and ToString calls this until the
            // object is disposed.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        
        
        public partial class IxnorenLinkCompanion : KotlinWrapper
        {

/// <summary>
/// Holds the companion's native reference, which OnDispose releases.
/// </summary>
internal readonly KotlinRef<Av2foundationIxnorenLinkCompanion__Internal> pointer;

internal IxnorenLinkCompanion(Av2foundationIxnorenLinkCompanion__Internal item)
{
    // Unlike the outer class, which calls item.Wrap(), the companion builds its KotlinRef directly
    // from the item.
    pointer = new KotlinRef<Av2foundationIxnorenLinkCompanion__Internal>(item);
}
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
    
        
        /// <summary>
        /// Each call fetches the native companion instance and gives it a new wrapper, which has to
        /// be disposed like any other.
        /// </summary>
        public IxnorenLinkCompanion() 
            : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.companion.Instance()) {}
        
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        
        public override string ToString() 
        {
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            // Both branches use the base text, and only a disposed companion gets the prefix; no
            // native string conversion happens here.
            return base.ToString(); 
        }
        
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Checks against the companion's native type, which is separate from the link type
            // checked by the outer class.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.companion.Type());
        }

        public static IxnorenLinkCompanion TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static IxnorenLinkCompanion CastFrom(KotlinWrapper other)
        {            
            if (other == null) { return null; }
            // The rules match the outer class: null gives null, and a non-null object of the wrong
            // native type gives InvalidCastException.
            return TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(IxnorenLinkCompanion)}");
        }

        internal static IxnorenLinkCompanion FromStableRef(IntPtr stableRef)
        {
            return new IxnorenLinkCompanion(new Av2foundationIxnorenLinkCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static IxnorenLinkCompanion FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            // The new wrapper owns a separate reference, so its lifetime does not depend on the
            // source wrapper.
            return new IxnorenLinkCompanion(new Av2foundationIxnorenLinkCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public IxnorenLinkCompanion CreateNewRef()
        {
            return FromPinned(this);
        }
        
        internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
        {
            // The exception names IxnorenLink, not IxnorenLinkCompanion, although the object that was
            // disposed is the companion.
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenLink), "Accessing disposed object"); }
            // Returns the serializer as a KotlinRef that the caller owns and must dispose once the
            // serializer is no longer used.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenLink.companion.Serializer(pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
        }
        

        }
        
    }

    /// <summary>
    /// The <a href="https://developer.mozilla.org/en-US/docs/Web/SVG/Element/path">SVG path element</a>. 
    /// The D string represents all of the instructions necessary for drawing a path. 
    /// ((https://www.w3.org/TR/SVG/paths.html)) is a valuable resource for the
    /// details of path instructions. 
    /// </summary>
    public class IxnorenPath : KotlinWrapper
    {
        /// <summary>
        /// As in IxnorenLink, each lazy value is fetched on the first read and cached, and the
        /// disposed check only guards that first read.
        /// </summary>
        private readonly Lazy<string> lazyD;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyFill;
        private readonly Lazy<string> lazyKey;
        /// <summary>
        /// Caches a managed list of command wrappers, each with its own native reference, which
        /// OnDispose later releases.
        /// </summary>
        private readonly Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command>> lazyPath;
        private readonly Lazy<StrokeParams> lazyStrokeParams;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix> lazyTransform;
        
        /// <summary>
        /// Native reference for the path; Copy, Round and the hit tests all pass pointer.Ref to the
        /// native functions.
        /// </summary>
        internal readonly KotlinRef<Av2foundationIxnorenPath__Internal> pointer;
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
        public string D { get { return lazyD.Value; } }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Fill { get { return lazyFill.Value; } }
        public string Key { get { return lazyKey.Value; } }
        public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command> Path { get { return lazyPath.Value; } }
        public StrokeParams StrokeParams { get { return lazyStrokeParams.Value; } }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix Transform { get { return lazyTransform.Value; } }
        
        internal IxnorenPath(Av2foundationIxnorenPath__Internal item)
        {
            pointer = item.Wrap();
            
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath;
            lazyD = new Lazy<string>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
                return model.Get_D(item).UnwrapStringAndDispose();
            });
            lazyFill = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
                // Color, StrokeParams and Matrix wrap handles that the getters return, and the
                // cached wrappers are disposed together with this path.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_Fill(item));
            });
            lazyKey = new Lazy<string>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            lazyPath = new Lazy<ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command>>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
                // The list wrapper only needs to last while the elements are copied out, so the
                // using block releases it afterwards.
                using (var __kotlinCollection = model.Get_Path(item).Wrap<KotlinCollectionsList__Internal>())
                {
                    // Each element gets its own reference through CreateNewRef, so the Command
                    // wrappers stay valid after the list handle is released.
                    return __kotlinCollection.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command(new Av2foundationSvgCommand__Internal { pinned = x.CreateNewRef() }));
                }
            });
            lazyStrokeParams = new Lazy<StrokeParams>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
                return new StrokeParams(model.Get_StrokeParams(item));
            });
            lazyTransform = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix>(() => {
                if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix(model.Get_Transform(item));
            });
        }
        
        /// <summary>
        /// Releases the path reference first, then disposes only those cached wrappers that were
        /// created; values never read are not created here.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated checks avoid running a factory, which would throw
            // ObjectDisposedException now that the object is disposed.
            if (lazyFill.IsValueCreated) { lazyFill.Value?.Dispose(); }
            if (lazyPath.IsValueCreated) {
                var collection = lazyPath.Value;
                // Each command holds its own reference, so each one is disposed one by one; an
                // empty or null list is skipped.
                if (collection != null && collection.Any()) { foreach (var item in collection) { item.Dispose(); } }
            }
            if (lazyStrokeParams.IsValueCreated) { lazyStrokeParams.Value?.Dispose(); }
            if (lazyTransform.IsValueCreated) { lazyTransform.Value?.Dispose(); }
        }
        
        public override string ToString() 
        {
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            // Reads the native text while alive; once disposed, the base text with a prefix is
            // returned instead.
            return KotlinToString(); 
        }
        
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input counts as castable, so TryCastFrom(null) and CastFrom(null) both return
            // null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.Type());
        }

        public static IxnorenPath TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static IxnorenPath CastFrom(KotlinWrapper other)
        {            
            if (other == null) { return null; }
            return TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(IxnorenPath)}");
        }

        internal static IxnorenPath FromStableRef(IntPtr stableRef)
        {
            return new IxnorenPath(new Av2foundationIxnorenPath__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static IxnorenPath FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            // Wraps a new reference, so the caller owns the result and disposes it independently
            // of the source.
            return new IxnorenPath(new Av2foundationIxnorenPath__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public IxnorenPath CreateNewRef()
        {
            return FromPinned(this);
        }
        
        /// <summary>
        /// Reads pointer.Ref from fill, strokeParams and transform, so a null argument for any of
        /// them throws NullReferenceException before any native call.
        /// </summary>
        private static Av2foundationIxnorenPath__Internal BuildNative(
            string d,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill,
            StrokeParams strokeParams,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform,
            string key)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.IxnorenPath(
                d,
                fill.pointer.Ref,
                strokeParams.pointer.Ref,
                transform.pointer.Ref,
                key);
        }
        
        /// <summary>
        /// The new native object is built by the native factory from the handles, and the caller
        /// still owns fill, strokeParams and transform.
        /// </summary>
        public IxnorenPath(
            string d,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill,
            StrokeParams strokeParams,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform,
            string key) 
            : this(BuildNative(d, fill, strokeParams, transform, key)) {}
    
        /// <summary>
        /// Forwards the point, the surface context and the tolerance to the native hit test; the
        /// point and context must not be null, since their pointer fields are read.
        /// </summary>
        public bool CheckHit(
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector pointInAnnotationCoords,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext,
            float tolerance)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.CheckHit(pointer.Ref, pointInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref, tolerance);
        }
        
        /// <summary>
        /// Native test of the rectangle against this path in the given surface context; both
        /// arguments are read through pointer, so neither may be null.
        /// </summary>
        public bool CheckIntersects(
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea rectInAnnotationCoords,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.CheckIntersects(pointer.Ref, rectInAnnotationCoords.pointer.Ref, surfaceContext.pointer.Ref);
        }
        
        /// <summary>
        /// Like the constructor, it needs non-null fill, strokeParams and transform, and it returns
        /// a new wrapper that the caller must dispose.
        /// </summary>
        public IxnorenPath Copy(
            string d,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color fill,
            StrokeParams strokeParams,
            DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform,
            string key)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            return new IxnorenPath(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.Copy(pointer.Ref, d, fill.pointer.Ref, strokeParams.pointer.Ref, transform.pointer.Ref, key));
        }
        
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            // Equality is decided by the native object and not by managed reference identity.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.KotlinEquals(pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            // Returns the native hash, which can be paired with KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.KotlinHashCode(pointer.Ref);
        }
        
        /// <summary>
        /// Round numerical values in the path element to reduce storage space and transmissions.
        /// </summary>
        public IxnorenPath Round(int decimals)
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            // The rounded result is a new native object in a new wrapper, which the caller owns
            // and must dispose.
            return new IxnorenPath(Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.Round(pointer.Ref, decimals));
        }
        
        public string KotlinToString()
        {
            if (isDisposed) { throw new System.ObjectDisposedException(nameof(IxnorenPath), "Accessing disposed object"); }
            // The native string is unwrapped and released, and ToString uses this until the path
            // is disposed.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenPath.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
        
    }
}
