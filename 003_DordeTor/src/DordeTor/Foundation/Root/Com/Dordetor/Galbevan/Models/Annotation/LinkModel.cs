/*
 * Wraps a native link-model object, reached through the library's Kotlin bridge, in a disposable
 * managed object. Constructors either build the native object from managed values through the
 * BuildNative helpers or adopt a handle that already exists, and that handle is kept in pointer.
 * Most members forward to the bridge's linkModel functions with that handle. Property values are
 * fetched on first read and then cached, and the cached AnnotationUid and Uid wrappers are
 * disposed along with this instance. The static cast helpers check the native runtime type before
 * making a new reference to the same native object.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation
{
    public class LinkModel: KotlinWrapper
    {
        /// <summary>
        /// Holds the wrapped native reference, which OnDispose releases. GetPinned exposes its
        /// pinned handle to the bridge and to FromPinned.
        /// </summary>
        internal readonly KotlinRef<ModelsAnnotationLinkModel__Internal> pointer;

        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Each lazy value is fetched from the bridge on the first read of its property and reused
        /// after that. The disposed check runs only on that first read, so a value cached before
        /// disposal is still returned afterwards.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid > lazyAnnotationUid;
        private readonly System.Lazy<string> lazyDestinationId;
        private readonly System.Lazy<DordeTor.Foundation.Models.IxnorenLinkType> lazyType;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid > lazyUid;

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid  AnnotationUid => lazyAnnotationUid.Value;    
        public string DestinationId => lazyDestinationId.Value;    
        public DordeTor.Foundation.Models.IxnorenLinkType Type => lazyType.Value;    
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid  Uid => lazyUid.Value;    

        internal LinkModel(ModelsAnnotationLinkModel__Internal item)
        {
            this.pointer = item.Wrap();
            // The bridge accessor is captured once here, and all four lazy factories use it
            // together with the original item rather than pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel;
            lazyAnnotationUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid >(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid (model.Get_AnnotationUid(item));
            });
            lazyDestinationId = new System.Lazy<string>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
                // The native string is converted to a managed string and released in the same
                // step.
                return model.Get_DestinationId(item).UnwrapStringAndDispose();
            });
            lazyType = new System.Lazy<DordeTor.Foundation.Models.IxnorenLinkType>(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
                // The native enum value is converted to its managed counterpart and then disposed.
                return (model.Get_Type(item)).ToManagedAndDispose();
            });
            lazyUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid >(() =>
            {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid (model.Get_Uid(item));
            });
        }

        /// <summary>
        /// IsValueCreated is checked so that disposal never runs a lazy factory just to dispose its
        /// result. Only the two wrapper-typed values are disposed here.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (lazyAnnotationUid.IsValueCreated) lazyAnnotationUid.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // A disposed instance never calls into the bridge here; it falls back to the base
            // object text.
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            else return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable. TryCastFrom(null) therefore reaches FromPinned(null) and
            // returns null instead of failing the type check.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.Type());
        }

        public static LinkModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        public static LinkModel CastFrom(KotlinWrapper other)
        {
            // A null input returns null, and a non-null input of the wrong native type throws.
            // TryCastFrom would return null in both cases.
            if (other == null) return null;

            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to LinkModel");
            return result;
        }

        internal static LinkModel FromStableRef(IntPtr stableRef)
        {
            // Resolves the stable reference to a native object through the bridge and adopts its
            // pinned handle without a type check.
            return new LinkModel(new ModelsAnnotationLinkModel__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static LinkModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero handle yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new LinkModel(new ModelsAnnotationLinkModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Returns a separate wrapper that holds a new reference, made by FromPinned, to the same
        /// native object.
        /// </summary>
        public LinkModel CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Builds the native object from an existing link and an annotation uid given as a string.
        /// The link's reference is passed to the bridge as it stands.
        /// </summary>
        private static ModelsAnnotationLinkModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink ixnorenLink, string annotationUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.LinkModel(ixnorenLink.pointer.Ref, annotationUid);
        }
        public LinkModel(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink ixnorenLink, string annotationUid): this(BuildNative(ixnorenLink, annotationUid))
        {
        }

        private static ModelsAnnotationLinkModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid uid, string destinationId, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid  annotationUid, DordeTor.Foundation.Models.IxnorenLinkType type)
        {
            // The temporary native form of the type is released by the using block once the bridge
            // call has returned, after the native object has been created.
            using (KotlinRef<Av2foundationIxnorenLinkType__Internal> __refType = type.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.LinkModel_(uid.pointer.Ref, destinationId, annotationUid.pointer.Ref, __refType.Ref);
            }
        }
        public LinkModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid uid, string destinationId, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid  annotationUid, DordeTor.Foundation.Models.IxnorenLinkType type): this(BuildNative(uid, destinationId, annotationUid, type))
        {
        }

        /// <summary>
        /// Passes this object's reference and the four new values to the bridge's Copy, then wraps
        /// the result in a new LinkModel. The same temporary type conversion is used as in
        /// BuildNative.
        /// </summary>
        public LinkModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.LinkUid uid, string destinationId, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AnnotationUid  annotationUid, DordeTor.Foundation.Models.IxnorenLinkType type)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
            using (KotlinRef<Av2foundationIxnorenLinkType__Internal> __refType = type.ToNative())
            {
                return new LinkModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.Copy(pointer.Ref, uid.pointer.Ref, destinationId, annotationUid.pointer.Ref, __refType.Ref)!);
            }
        }

        /// <summary>
        /// Equality is decided by the native object, not by comparing the cached managed
        /// properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// The hash is computed by the native object as well, so it is consistent with KotlinEquals
        /// and not with managed reference identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.KotlinHashCode(pointer.Ref);
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink ToIxnorenLink()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
            Av2foundationIxnorenLink__Internal __ixnorenLink = Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.ToIxnorenLink(pointer.Ref);
            // A zero handle from the bridge maps to null instead of to an empty IxnorenLink
            // wrapper.
            return __ixnorenLink.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink(__ixnorenLink) : null;
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(LinkModel), "Accessing disposed object");
            // The native string is unwrapped into a managed string and then released. ToString
            // uses this while the instance is still alive.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.annotation.linkModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }                                          
    }

}
