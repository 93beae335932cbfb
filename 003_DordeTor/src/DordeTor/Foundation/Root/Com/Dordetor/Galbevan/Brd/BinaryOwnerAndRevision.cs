using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd {
    /// <summary>
    /// Pairs an owner uid string with a long revision number.
    /// </summary>
    public class BinaryOwnerAndRevision : KotlinWrapper
    {
        internal readonly KotlinRef<BrdBinaryOwnerAndRevision__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Both fields are fetched natively on first access and cached, so later reads do not call
        /// native code.
        /// </summary>
        private readonly Lazy<String> lazyOwnerUid;
        private readonly Lazy<long> lazyRevision;
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public String OwnerUid { get => lazyOwnerUid.Value; }
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public long Revision { get => lazyRevision.Value; }
        /// <summary>
        /// The closures use the captured raw item instead of pointer.
        /// </summary>
        internal BinaryOwnerAndRevision(BrdBinaryOwnerAndRevision__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision;
            // The owner uid is copied into a managed string and the native string handle is
            // released, so the cached value outlives disposal.
            lazyOwnerUid = new Lazy<System.String>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("BinaryOwnerAndRevision", $"Accessing disposed object");
                return model.Get_OwnerUid(item).UnwrapStringAndDispose();
            });
            // The revision is a 64-bit value read once and then cached.
            lazyRevision = new Lazy<System.Int64>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("BinaryOwnerAndRevision", $"Accessing disposed object");
                return model.Get_Revision(item);
            });
        }
        /// <summary>
        /// Only the native reference needs releasing; the cached fields are managed values.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Prints a marker after disposal instead of throwing.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Does this object belong to the <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryOwnerAndRevision"/> type?
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision.Type());

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryOwnerAndRevision"/> type. If the cast can not be made then null will be returned.
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static BinaryOwnerAndRevision TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryOwnerAndRevision"/> type. If the cast can not be made then an InvalidCastException will be thrown.
        /// </summary>
        /// <returns>The instance which has been cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Brd.BinaryOwnerAndRevision"/> instance. </returns>
        /// <exception cref="T:System.InvalidCastException">Thrown when the passed object could not be cast to this type</exception>
        public static BinaryOwnerAndRevision CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to BinaryOwnerAndRevision");

        /// <summary>
        /// Wraps the stable reference's object without making a new reference.
        /// </summary>
        internal static BinaryOwnerAndRevision FromStableRef(IntPtr stableRef) => new BinaryOwnerAndRevision(new BrdBinaryOwnerAndRevision__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null or zero pinned input yields null; otherwise the result holds its own reference.
        /// </summary>
        internal static BinaryOwnerAndRevision FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new BinaryOwnerAndRevision(new BrdBinaryOwnerAndRevision__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <inheritdoc/>
        public BinaryOwnerAndRevision CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Create a new instance of BinaryOwnerAndRevision.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        static private BrdBinaryOwnerAndRevision__Internal BuildNative(String ownerUid, long revision) => Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision.BinaryOwnerAndRevision(ownerUid, revision);
        /// <summary>
        /// Create a new instance of BinaryOwnerAndRevision.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public BinaryOwnerAndRevision(String ownerUid, long revision) : this(BuildNative(ownerUid, revision)) {}

        /// <summary>
        /// Builds a new native object from the given values; the caller owns and disposes the
        /// result.
        /// </summary>
        public BinaryOwnerAndRevision Copy(String ownerUid, long revision)
        {
            if (isDisposed) throw new System.ObjectDisposedException("BinaryOwnerAndRevision", $"Accessing disposed object");
            return new BinaryOwnerAndRevision(Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision.Copy(pointer.Ref, ownerUid, revision));
        }

        /// <summary>
        /// Compared natively; other must be a live handle.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException("BinaryOwnerAndRevision", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Native hash, consistent with KotlinEquals.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("BinaryOwnerAndRevision", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws after disposal, whereas ToString returns a marker.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("BinaryOwnerAndRevision", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.binaryOwnerAndRevision.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
