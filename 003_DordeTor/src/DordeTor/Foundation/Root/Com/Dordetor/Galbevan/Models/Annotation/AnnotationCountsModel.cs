/*
 * Wraps a native Kotlin object that holds two integer counts and exposes them to C# as read-only
 * properties. Each count is fetched through the Kotlin bridge at most once and then cached.
 * Construction either adopts an existing native handle or builds a new native object from two
 * ints. Static cast helpers check the native type before wrapping. Members that reach into the
 * native object throw once the wrapper is disposed.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    public class AnnotationCountsModel : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object; OnDispose releases it, and the instance members below read
        /// its Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationAnnotationCountsModel__Internal> pointer;

        /// <summary>
        /// Each Lazy caches its first result, so a count read before disposal is still returned
        /// afterwards. A first read after disposal throws instead.
        /// </summary>
        private readonly Lazy<int> lazyPersonalCount;
        private readonly Lazy<int> lazyPublishedCount;

        internal override System.IntPtr GetPinned() => this.pointer.Pinned;

        public int PersonalCount { get => lazyPersonalCount.Value; }

        public int PublishedCount { get => lazyPublishedCount.Value; }

        internal AnnotationCountsModel(ModelsAnnotationAnnotationCountsModel__Internal item)
        {
            this.pointer = PinnedExtensions.Wrap(item);

            // The bridge accessor is looked up once here and captured by both lambdas, along with
            // item rather than this.pointer.
            var GalbeVan__root_com_dordetor_galbevan_models_annotation_annotationCountsModel = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel;

            lazyPersonalCount = new Lazy<int>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationCountsModel), "Accessing disposed object");
                return GalbeVan__root_com_dordetor_galbevan_models_annotation_annotationCountsModel.Get_PersonalCount.Invoke(item);
            });

            lazyPublishedCount = new Lazy<int>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationCountsModel), "Accessing disposed object");
                return GalbeVan__root_com_dordetor_galbevan_models_annotation_annotationCountsModel.Get_PublishedCount.Invoke(item);
            });
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Disposed instances fall back to base.ToString, because KotlinToString would throw.
        /// </summary>
        public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null)
            // and yields null rather than throwing.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel.Type());
        }

        public static AnnotationCountsModel TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static AnnotationCountsModel CastFrom(KotlinWrapper other)
        {
            // Null maps to null. A non-null object of another native type makes TryCastFrom return
            // null, which turns into InvalidCastException.
            return other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnnotationCountsModel)}");
        }

        internal static AnnotationCountsModel FromStableRef(IntPtr stableRef)
        {
            return new AnnotationCountsModel(new ModelsAnnotationAnnotationCountsModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static AnnotationCountsModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A missing or zero handle gives null. Otherwise the wrapper is built on a new
            // reference from CreateNewRef rather than on the source's handle.
            return (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new AnnotationCountsModel(new ModelsAnnotationAnnotationCountsModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public AnnotationCountsModel CreateNewRef() => FromPinned(this);

        private static ModelsAnnotationAnnotationCountsModel__Internal BuildNative(int personalCount, int publishedCount)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel.AnnotationCountsModel(personalCount, publishedCount);
        }

        /// <summary>
        /// Creates the native object first, then wraps it through the internal constructor. For
        /// example, (3, 5) gives PersonalCount 3 and PublishedCount 5.
        /// </summary>
        public AnnotationCountsModel(int personalCount, int publishedCount) : this(BuildNative(personalCount, publishedCount))
        {
        }

        public AnnotationCountsModel Copy(int personalCount, int publishedCount)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationCountsModel), "Accessing disposed object");

            // Gives a separate wrapper around a new native object built from this one and the
            // given counts; this instance is left as it is.
            return new AnnotationCountsModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel.Copy(this.pointer.Ref, personalCount, publishedCount));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationCountsModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel.KotlinEquals(this.pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationCountsModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel.KotlinHashCode(this.pointer.Ref);
        }
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(AnnotationCountsModel), "Accessing disposed object");

            // The bridge returns a native string that UnwrapStringAndDispose converts to a C#
            // string before disposing it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.annotationCountsModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
