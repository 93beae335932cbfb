using System;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    /// <summary>
    /// Serialisable colour form with alpha as a float and red, green and blue as ints. It is a thin
    /// wrapper whose number properties hold no native resources.
    /// </summary>
    public class AnnotationColorJson
        : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// The number properties are copied into managed values on first read and then cached.
        /// Later reads never go back to the native side.
        /// </summary>
        readonly Lazy<float> lazyAlpha;
        public float Alpha => lazyAlpha.Value;

        readonly Lazy<int> lazyBlue;
        public int Blue => lazyBlue.Value;

        readonly Lazy<int> lazyGreen;
        public int Green => lazyGreen.Value;

        readonly Lazy<int> lazyRed;
        public int Red => lazyRed.Value;

        internal AnnotationColorJson(Av2foundationAnnotationsAnnotationColorJson__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson;
            lazyAlpha = new Lazy<float>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
                return model.Get_Alpha(item);
            });
            lazyBlue = new Lazy<int>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
                return model.Get_Blue(item);
            });
            lazyGreen = new Lazy<int>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
                return model.Get_Green(item);
            });
            lazyRed = new Lazy<int>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
                return model.Get_Red(item);
            });
        }

        /// <summary>
        /// Only the object reference needs releasing, because the cached numbers are plain managed
        /// values.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Returns the result of calling toString on the wrapped Kotlin object.
        /// If called on a disposed object it will just call the base method.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            // When live, this uses the native toString rather than the managed type name.
            return KotlinToString();
        }

        /// <summary>
        /// Can the passed wrapper be cast to type AnnotationColorJson?
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> True if the passed value can be cast to type AnnotationColorJson, else false. </returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null wrapper counts as castable, so TryCastFrom then goes on to return null rather
            // than throw.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.Type());
        }

        /// <summary>
        /// Attempts to cast the passed wrapper to type AnnotationColorJson.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> AnnotationColorJson if the passed value can be cast to type AnnotationColorJson, else null. </returns>
        public static AnnotationColorJson TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Static cast contructor which will cast from the passed value to type AnnotationColorJson.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> AnnotationColorJson if the passed value can be cast to type AnnotationColorJson, else null. </returns>
        public static AnnotationColorJson CastFrom(KotlinWrapper other)
        {
            // Null is passed through as null before the type test. This keeps the exception below
            // for real type mismatches only.
            if (other == null) return null;
            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationColorJson");
            }
            return casted;
        }

        /// <summary>
        /// Creates a stable referenced AnnotationColorJson object from a normal reference
        /// </summary>
        /// <returns> Wrapper object of type AnnotationColorJson which represents the underlying object. </returns>
        internal static AnnotationColorJson FromStableRef(System.IntPtr stableRef)
        {
            return new AnnotationColorJson(new Av2foundationAnnotationsAnnotationColorJson__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static AnnotationColorJson FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero native pointer gives null rather than a wrapper around
            // nothing.
            if(kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new AnnotationColorJson(new Av2foundationAnnotationsAnnotationColorJson__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Returns a separate wrapper with its own native reference, so disposing one copy leaves
        /// the other usable.
        /// </summary>
        public AnnotationColorJson CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Creates a new reference.  This is useful when assigning values to variables passed into non default constructors.
        /// Since each constructor invocation will release the pointer saved into the object constructor.
        /// </summary>
        /// <returns> A new lowered class pointer </returns>
        static Av2foundationAnnotationsAnnotationColorJson__Internal BuildNative()
        {
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.AnnotationColorJson();
        }

        /// <summary>
        /// constructor() has been declared in Kotlin.  It constructs a cross language class which can be used anywhere the protocol is expected.
        /// </summary>
        public AnnotationColorJson() : this(BuildNative())
        { }
        /// <summary>
        /// Creates a new reference.  This is useful when assigning values to variables passed into non default constructors.
        /// Since each constructor invocation will release the pointer saved into the object constructor.
        /// </summary>
        /// <returns> A new lowered class pointer </returns>
        /// <param name="color"> kotlin.com.dordetor.av2foundation.Helpers.Color </param>
        static Av2foundationAnnotationsAnnotationColorJson__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            // The colour argument must not be null, because its native reference is read without a
            // check. The caller keeps ownership of that colour.
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.AnnotationColorJson_(color.pointer.Ref);
        }

        /// <summary>
        /// constructor(color: com.dordetor.av2foundation.Helpers.Color) has been declared in Kotlin.  It constructs a cross language class which can be used anywhere the protocol is expected.
        /// </summary>
        /// <param name="color"> kotlin.com.dordetor.av2foundation.Helpers.Color </param>
        public AnnotationColorJson(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) : this(BuildNative(color))
        { }
        /// <summary>
        /// Creates a new reference.  This is useful when assigning values to variables passed into non default constructors.
        /// Since each constructor invocation will release the pointer saved into the object constructor.
        /// </summary>
        /// <returns> A new lowered class pointer </returns>
        /// <param name="seen1"> kotlin.Int </param>
        /// <param name="alpha"> kotlin.Float </param>
        /// <param name="blue"> kotlin.Int </param>
        /// <param name="green"> kotlin.Int </param>
        /// <param name="red"> kotlin.Int </param>
        /// <param name="serializationConstructorMarker"> #.kotlinx.serialization.internal.SerializationConstructorMarker </param>
        static Av2foundationAnnotationsAnnotationColorJson__Internal BuildNative(int seen1, float alpha, int blue, int green, int red, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            // This form is for the serialisation runtime. seen1 is passed through unchanged to the
            // native constructor, which is why the matching constructor is internal.
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.AnnotationColorJson__(seen1, alpha, blue, green, red, serializationConstructorMarker);
        }

        /// <summary>
        /// constructor(seen1: kotlin.Int, alpha: kotlin.Float, blue: kotlin.Int, green: kotlin.Int, red: kotlin.Int, serializationConstructorMarker: #.kotlinx.serialization.internal.SerializationConstructorMarker?) has been declared in Kotlin.  It constructs a cross language class which can be used anywhere the protocol is expected.
        /// </summary>
        /// <param name="seen1"> kotlin.Int </param>
        /// <param name="alpha"> kotlin.Float </param>
        /// <param name="blue"> kotlin.Int </param>
        /// <param name="green"> kotlin.Int </param>
        /// <param name="red"> kotlin.Int </param>
        /// <param name="serializationConstructorMarker"> #.kotlinx.serialization.internal.SerializationConstructorMarker </param>
        internal AnnotationColorJson(int seen1, float alpha, int blue, int green, int red, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, alpha, blue, green, red, serializationConstructorMarker))
        { }
        /// <summary>
        /// Creates a new reference.  This is useful when assigning values to variables passed into non default constructors.
        /// Since each constructor invocation will release the pointer saved into the object constructor.
        /// </summary>
        /// <returns> A new lowered class pointer </returns>
        /// <param name="alpha"> kotlin.Float </param>
        /// <param name="blue"> kotlin.Int </param>
        /// <param name="green"> kotlin.Int </param>
        /// <param name="red"> kotlin.Int </param>
        static Av2foundationAnnotationsAnnotationColorJson__Internal BuildNative(float alpha, int blue, int green, int red)
        {
            // Argument order is alpha, blue, green, red, not the usual red-green-blue order, so
            // positional callers need care.
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.AnnotationColorJson___(alpha, blue, green, red);
        }

        /// <summary>
        /// constructor(alpha: kotlin.Float, blue: kotlin.Int, green: kotlin.Int, red: kotlin.Int) has been declared in Kotlin.  It constructs a cross language class which can be used anywhere the protocol is expected.
        /// </summary>
        /// <param name="alpha"> kotlin.Float </param>
        /// <param name="blue"> kotlin.Int </param>
        /// <param name="green"> kotlin.Int </param>
        /// <param name="red"> kotlin.Int </param>
        public AnnotationColorJson(float alpha, int blue, int green, int red) : this(BuildNative(alpha, blue, green, red))
        { }
        /// <summary>
        /// Returns a new, independent copy that the caller must dispose. Its arguments keep the
        /// alpha, blue, green, red order.
        /// </summary>
        public AnnotationColorJson Copy(float alpha, int blue, int green, int red)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
            return new AnnotationColorJson(Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.Copy(this.pointer.Ref, alpha, blue, green, red));
        }
        /// <summary>
        /// Compares on the native side, so equality follows the native definition rather than
        /// managed reference identity.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.KotlinEquals(this.pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.KotlinHashCode(this.pointer.Ref);
        }
        /// <summary>
        /// Converts to the foundation Color type. Each call returns a new wrapper that the caller
        /// must dispose.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color ToFoundationColor()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.ToFoundationColor(this.pointer.Ref));
        }
        public string KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.KotlinToString(this.pointer.Ref)
                .UnwrapStringAndDispose();
        }
        /// <summary>
        /// Wrapper for the Kotlin companion object of AnnotationColorJson.
        /// </summary>
        public class AnnotationColorJsonCompanion
        : KotlinWrapper
    {
        /// <summary>
        /// The companion wraps the native singleton. Each instance still holds and releases its own
        /// reference to it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson> lazyTransparent;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson Transparent => lazyTransparent.Value;
        /// <summary>
        /// The public constructor fetches the companion instance from the native side on every
        /// call.
        /// </summary>
        public AnnotationColorJsonCompanion() : this(Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.companion.Instance())
        { }

        /// <param name="item">
        /// #.com.dordetor.av2foundation.Annotations.AnnotationColorJson.companion
        /// </param>
        internal AnnotationColorJsonCompanion(Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.companion;
            // The Transparent value is wrapped once and cached, and this companion owns it.
            // Callers must not dispose it while they still use the companion.
            lazyTransparent = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson>(() =>
            {
                // The exception names AnnotationColorJson rather than the companion type.
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson(model.Get_Transparent(item));
            });
        }

        /// <summary>
        /// Transparent is disposed only if it was read, which avoids a native call during teardown.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if(lazyTransparent.IsValueCreated)
            {
                lazyTransparent.Value?.Dispose();
            }
        }

        /// <summary>
        /// Returns the result of calling toString on the wrapped Kotlin object.
        /// If called on a disposed object it will just call the base method.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Can the passed wrapper be cast to type AnnotationColorJsonCompanion?
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> True if the passed value can be cast to type AnnotationColorJsonCompanion, else false. </returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.companion.Type());
        }

        /// <summary>
        /// Attempts to cast the passed wrapper to type AnnotationColorJsonCompanion.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson.AnnotationColorJsonCompanion if the passed value can be cast to type AnnotationColorJsonCompanion, else null. </returns>
        public static AnnotationColorJson.AnnotationColorJsonCompanion TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Static cast contructor which will cast from the passed value to type AnnotationColorJsonCompanion.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.AnnotationColorJson.AnnotationColorJsonCompanion if the passed value can be cast to type AnnotationColorJsonCompanion, else null. </returns>
        public static AnnotationColorJson.AnnotationColorJsonCompanion CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationColorJsonCompanion");
            }
            return casted;
        }

        /// <summary>
        /// Creates a stable referenced AnnotationColorJsonCompanion object from a normal reference
        /// </summary>
        /// <returns> Wrapper object of type AnnotationColorJsonCompanion which represents the underlying object. </returns>
        internal static AnnotationColorJson.AnnotationColorJsonCompanion FromStableRef(System.IntPtr stableRef)
        {
            return new AnnotationColorJson.AnnotationColorJsonCompanion(new Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static AnnotationColorJson.AnnotationColorJsonCompanion FromPinned(IKotlinPinned kotlinPinned)
        {
            if(kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new AnnotationColorJson.AnnotationColorJsonCompanion(new Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public AnnotationColorJson.AnnotationColorJsonCompanion CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Returns the Kotlin serializer for AnnotationColorJson.
        /// </summary>
        internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColorJson), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColorJson.companion.Serializer(this.pointer.Ref)
                .Wrap<KotlinxSerializationKSerializer__Internal>();
        }
        
        }
    }
}
