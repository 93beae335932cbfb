using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    /// <summary>
    /// Managed wrapper over a native annotation colour that has published and unpublished variants.
    /// Each property is read lazily from the native side and cached after the first read.
    /// </summary>
    public class AnnotationColor
        : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationAnnotationsAnnotationColor__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        readonly Lazy<string> lazyLocalizationKey;
        public string LocalizationKey => lazyLocalizationKey.Value;

        readonly Lazy<string> lazyName;
        public string Name => lazyName.Value;

        readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyPublishedColor;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color PublishedColor => lazyPublishedColor.Value;

        readonly Lazy<DordeTor.Foundation.Models.ColorType> lazyType;
        public DordeTor.Foundation.Models.ColorType Type => lazyType.Value;

        readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyUnpublishedColor;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color UnpublishedColor => lazyUnpublishedColor.Value;

        /// <summary>
        /// The lazy readers capture the raw item and depend on the native reference wrapped here.
        /// Once disposed, any property that has not been read yet throws.
        /// </summary>
        internal AnnotationColor(Av2foundationAnnotationsAnnotationColor__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor;
            lazyLocalizationKey = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
                // The native string handle is turned into a managed string and released in the
                // same step. Nothing native is kept for string properties, so OnDispose has
                // nothing to free for them.
                return model.Get_LocalizationKey(item).UnwrapStringAndDispose();
            });
            lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyPublishedColor = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
                // Each read wraps the native colour in a new Color wrapper that this object owns.
                // OnDispose releases it if it was created.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_PublishedColor(item));
                            });
            lazyType = new Lazy<DordeTor.Foundation.Models.ColorType>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
                // The enum value is converted to a managed ColorType and its native handle is
                // released at once, so nothing is kept for disposal.
                return model.Get_Type(item).ToManagedAndDispose();
                            });
            lazyUnpublishedColor = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_UnpublishedColor(item));
                            });
        }

        /// <summary>
        /// Only colour wrappers that were actually created are disposed. Strings and the type hold
        /// no native reference after they are read.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if(lazyPublishedColor.IsValueCreated)
            {
                lazyPublishedColor.Value?.Dispose();
            }
            if(lazyUnpublishedColor.IsValueCreated)
            {
                lazyUnpublishedColor.Value?.Dispose();
            }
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
        /// Can the passed wrapper be cast to type AnnotationColor?
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> True if the passed value can be cast to type AnnotationColor, else false. </returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.Type());
        }

        /// <summary>
        /// Attempts to cast the passed wrapper to type AnnotationColor.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> AnnotationColor if the passed value can be cast to type AnnotationColor, else null. </returns>
        public static AnnotationColor TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Static cast contructor which will cast from the passed value to type AnnotationColor.
        /// </summary>
        /// <param name="other"> The wrapper object being cast from. </param>
        /// <returns> AnnotationColor if the passed value can be cast to type AnnotationColor, else null. </returns>
        public static AnnotationColor CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationColor");
            }
            return casted;
        }

        /// <summary>
        /// Creates a stable referenced AnnotationColor object from a normal reference
        /// </summary>
        /// <returns> Wrapper object of type AnnotationColor which represents the underlying object. </returns>
        internal static AnnotationColor FromStableRef(System.IntPtr stableRef)
        {
            return new AnnotationColor(new Av2foundationAnnotationsAnnotationColor__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static AnnotationColor FromPinned(IKotlinPinned kotlinPinned)
        {
            if(kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new AnnotationColor(new Av2foundationAnnotationsAnnotationColor__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public AnnotationColor CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Creates a new reference.  This is useful when assigning values to variables passed into non default constructors.
        /// Since each constructor invocation will release the pointer saved into the object constructor.
        /// </summary>
        /// <returns> A new lowered class pointer </returns>
        /// <param name="unpublishedColor"> kotlin.com.dordetor.av2foundation.Helpers.Color </param>
        /// <param name="publishedColor"> kotlin.com.dordetor.av2foundation.Helpers.Color </param>
        /// <param name="type"> #.com.dordetor.av2foundation.Models.ColorType </param>
        /// <param name="name"> kotlin.String </param>
        /// <param name="localizationKey"> kotlin.String </param>
        static Av2foundationAnnotationsAnnotationColor__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color unpublishedColor, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color publishedColor, DordeTor.Foundation.Models.ColorType type, string name, string localizationKey)
        {
            // The native form of the type is temporary and is released once the constructor call
            // returns. The colour arguments are passed by reference and stay owned by the caller.
            using (var __type_ = type.ToNative())
            {
                return Lib.instance
                    .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.AnnotationColor(unpublishedColor.pointer.Ref, publishedColor.pointer.Ref, __type_.Ref, name, localizationKey);
            }
        }

        /// <summary>
        /// constructor(unpublishedColor: com.dordetor.av2foundation.Helpers.Color, publishedColor: com.dordetor.av2foundation.Helpers.Color, type: com.dordetor.av2foundation.Models.ColorType, name: kotlin.String, localizationKey: kotlin.String) has been declared in Kotlin.  It constructs a cross language class which can be used anywhere the protocol is expected.
        /// </summary>
        /// <param name="unpublishedColor"> kotlin.com.dordetor.av2foundation.Helpers.Color </param>
        /// <param name="publishedColor"> kotlin.com.dordetor.av2foundation.Helpers.Color </param>
        /// <param name="type"> #.com.dordetor.av2foundation.Models.ColorType </param>
        /// <param name="name"> kotlin.String </param>
        /// <param name="localizationKey"> kotlin.String </param>
        public AnnotationColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color unpublishedColor, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color publishedColor, DordeTor.Foundation.Models.ColorType type, string name, string localizationKey) : this(BuildNative(unpublishedColor, publishedColor, type, name, localizationKey))
        { }
        /// <summary>
        /// Returns a new, independent AnnotationColor that the caller must dispose. This object is
        /// not changed. Both colour arguments must be non-null.
        /// </summary>
        public AnnotationColor Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color unpublishedColor, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color publishedColor, DordeTor.Foundation.Models.ColorType type, string name, string localizationKey)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
            using (var __type_ = type.ToNative())
            {
                return new AnnotationColor
                    (Lib.instance
                        .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.Copy(this.pointer.Ref, unpublishedColor.pointer.Ref, publishedColor.pointer.Ref, __type_.Ref, name, localizationKey));
            }
        }
        /// <summary>
        /// Compares on the native side, so equality follows the native definition rather than
        /// managed reference identity.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.KotlinEquals(this.pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.KotlinHashCode(this.pointer.Ref);
        }
        /// <summary>
        /// Picks the published or the unpublished variant on the native side. Each call returns a
        /// new Color wrapper that the caller must dispose.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color ToColor(bool isPublished)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.ToColor(this.pointer.Ref, isPublished));
        }
        public string KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
            return Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.KotlinToString(this.pointer.Ref)
                .UnwrapStringAndDispose();
        }
        /// <summary>
        /// Returns a new AnnotationColor and leaves this one unchanged. The caller owns and
        /// disposes the result.
        /// </summary>
        public AnnotationColor UpdateAlpha(float alpha)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(AnnotationColor), "Accessing disposed object"); }
            return new AnnotationColor(Lib.instance
                .kotlin.root.com.dordetor.av2foundation.annotations.annotationColor.UpdateAlpha(this.pointer.Ref, alpha));
        }
        
    }
}
