/*
 * Wraps a native Kotlin download-count record in a managed object. Its state is the pointer handle
 * plus four cached property readers. Instances come from the public constructor, which builds the
 * native object from managed values, or from FromPinned, FromStableRef and Copy, which wrap a
 * native object; every path ends in the internal constructor. Each property calls the shared
 * vtable once, on first read, and keeps the result, while the Kotlin* methods call it on every
 * use. Disposal releases only the pointer, because every property value is converted to a managed
 * type.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData
{
    public unsafe class BinariesDownloadCount : KotlinWrapper
    {
        /// <summary>
        /// Owns the handle to the native object; the methods below pass its Ref to the vtable,
        /// while the lazy readers pass the captured item.
        /// </summary>
        internal readonly unsafe KotlinRef<ModelsBinaryDataBinariesDownloadCount__Internal> pointer;
    
        private readonly Lazy<int> lazyCount;

        public int Count { get { return lazyCount.Value; } }

        private readonly Lazy<bool?> lazyIsCurrent;

        public bool? IsCurrent { get { return lazyIsCurrent.Value; } }

        private readonly Lazy<BinaryDownloadStatus> lazyStatus;

        public BinaryDownloadStatus Status { get { return lazyStatus.Value; } }

        private readonly Lazy<BinaryType> lazyType;

        public BinaryType Type { get { return lazyType.Value; } }

        internal override IntPtr GetPinned() => pointer.Pinned;

        internal unsafe BinariesDownloadCount(ModelsBinaryDataBinariesDownloadCount__Internal item)
        {
            this.pointer = item.Wrap();
            // The vtable is fetched once here and captured, together with item, by all four
            // lambdas, so later reads do not look it up again.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.BinaryDataNamespace.BinariesDownloadCountVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount;
            // Each reader checks isDisposed only when it first runs. A value already cached is
            // still returned after disposal, and an ObjectDisposedException thrown on the first
            // read is kept by Lazy<T> and rethrown on every later read.
            this.lazyCount = new Lazy<int>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
                return model.Get_Count(item);
            });
            // The native getter returns a boxed Kotlin Boolean that may be null; the using
            // releases that temporary ref once it has been converted to bool?.
            this.lazyIsCurrent = new Lazy<bool?>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
                using KotlinRef<KotlinBoolean__Internal> retVal = model.Get_IsCurrent(item).Wrap();
                return retVal.AsAny().ToNullableBoolean();
            });
            this.lazyStatus = new Lazy<BinaryDownloadStatus>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
                // ToManagedAndDispose turns the native enum reference into a managed value and
                // frees the native one, so the cached value needs no cleanup later.
                return model.Get_Status(item).ToManagedAndDispose();
            });
            this.lazyType = new Lazy<BinaryType>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
                return model.Get_Type(item).ToManagedAndDispose();
            });
        }

        /// <summary>
        /// Only pointer needs releasing, because none of the cached values holds a native
        /// reference.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override string ToString()
        {
            // KotlinToString throws on a disposed instance, so this check keeps ToString callable
            // after disposal.
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes through FromPinned and
        /// yields null; otherwise the Kotlin runtime checks the native object's type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount.Type());

        public static BinariesDownloadCount TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : default;

        /// <summary>
        /// Null returns null, but a non-null argument of the wrong Kotlin type raises
        /// InvalidCastException, where TryCastFrom would return null.
        /// </summary>
        public static BinariesDownloadCount CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to BinariesDownloadCount");
        }
    
        /// <summary>
        /// Wraps the pinned handle of the object the stable reference resolves to, without the
        /// CreateNewRef step that FromPinned uses.
        /// </summary>
        internal static BinariesDownloadCount FromStableRef(IntPtr stableRef) => new BinariesDownloadCount(new ModelsBinaryDataBinariesDownloadCount__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the handle comes from
        /// PinnedExtensions.CreateNewRef, so the result gets its own KotlinRef rather than sharing
        /// the source's.
        /// </summary>
        internal static BinariesDownloadCount FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new BinariesDownloadCount(new ModelsBinaryDataBinariesDownloadCount__Internal() { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
    
        /// <summary>
        /// Gives a second wrapper over the same native object, and each of the two is disposed
        /// separately.
        /// </summary>
        public BinariesDownloadCount CreateNewRef() => FromPinned(this);
        /// <summary>
        /// The static helper exists because the conversions need statements, which a this(...)
        /// initializer cannot hold. The three converted refs are needed only during the native
        /// constructor call, and the using declarations free them when the method returns.
        /// </summary>
        private static unsafe ModelsBinaryDataBinariesDownloadCount__Internal BuildNative(int count, BinaryType type, BinaryDownloadStatus status, bool? isCurrent) { using KotlinRef<ModelsBinaryDataBinaryType__Internal> typeconvertedTypeVariable = type.ToNative(); using KotlinRef<ModelsBinaryDataBinaryDownloadStatus__Internal> statusconvertedStatusVariable = status.ToNative(); using KotlinRef<KotlinBoolean__Internal> isCurrentconvertedIsCurrentVariable = isCurrent.ToKotlinNullable(); return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount.BinariesDownloadCount(count, typeconvertedTypeVariable.Ref, statusconvertedStatusVariable.Ref, isCurrentconvertedIsCurrentVariable.Ref); }
        public unsafe BinariesDownloadCount(int count, BinaryType type, BinaryDownloadStatus status, bool? isCurrent) : this(BuildNative(count, type, status, isCurrent))
        {
        }

        /// <summary>
        /// Sends this object's ref and all four values to the native Copy and wraps the result as a
        /// separate instance with its own pointer.
        /// </summary>
        public unsafe BinariesDownloadCount Copy(int count, BinaryType type, BinaryDownloadStatus status, bool? isCurrent)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
            using KotlinRef<ModelsBinaryDataBinaryType__Internal> typeconvertedTypeVariable = type.ToNative(); using KotlinRef<ModelsBinaryDataBinaryDownloadStatus__Internal> statusconvertedStatusVariable = status.ToNative(); using KotlinRef<KotlinBoolean__Internal> isCurrentconvertedIsCurrentVariable = isCurrent.ToKotlinNullable(); return new BinariesDownloadCount(Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount.Copy(pointer.Ref, count, typeconvertedTypeVariable.Ref, statusconvertedStatusVariable.Ref, isCurrentconvertedIsCurrentVariable.Ref));
        }

        /// <summary>
        /// Takes a raw native value rather than a wrapper, and the Kotlin side decides equality.
        /// </summary>
        internal unsafe bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount.KotlinEquals(pointer.Ref, other);
        }
    
        public unsafe int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount.KotlinHashCode(pointer.Ref);
        }
    
        public unsafe string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(BinariesDownloadCount), "Accessing disposed object");
            // UnwrapStringAndDispose copies the native string into a managed one and releases the
            // native string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binariesDownloadCount.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
