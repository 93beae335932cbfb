/*
 * Represents a box given by four float bounds that live in a native object, reached through
 * pointer and the boundingBox entry of Lib.instance. Each bound is read from the native side only
 * on first access and then cached in a Lazy<float>, so later reads return the stored number
 * without a native call, even after disposal. Instances come from the public constructor via
 * BuildNative, from Copy, or from the cast and ref helpers. Copy, KotlinEquals, KotlinHashCode,
 * ToList and KotlinToString each check disposal first and then call the matching native function
 * with pointer.Ref.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Adapters
{
    public class BoundingBox : KotlinWrapper
    {
        internal readonly KotlinRef<SheetsAdaptersBoundingBox__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        readonly Lazy<float> lazyMaxX;
        readonly Lazy<float> lazyMaxY;
        readonly Lazy<float> lazyMinX;
        readonly Lazy<float> lazyMinY;

        public float MaxX => lazyMaxX.Value;
        public float MaxY => lazyMaxY.Value;
        public float MinX => lazyMinX.Value;
        public float MinY => lazyMinY.Value;

        internal BoundingBox(SheetsAdaptersBoundingBox__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox;
            // The disposal check runs inside the factory, so it fires only when the first read of
            // MaxX comes after disposal; Lazy<T> in its default thread-safe mode then rethrows
            // that same exception on later reads. The other three bounds behave the same way.
            lazyMaxX = new Lazy<float>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
                // Reads through the captured item rather than through pointer.Ref.
                return model.Get_MaxX(item);
            });
            lazyMaxY = new Lazy<float>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
                return model.Get_MaxY(item);
            });
            lazyMinX = new Lazy<float>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
                return model.Get_MinX(item);
            });
            lazyMinY = new Lazy<float>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
                return model.Get_MinY(item);
            });
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
            return "[Disposed!] " + base.ToString();
            // KotlinToString throws once the object is disposed, which is why the disposed case is
            // handled first with base.ToString.
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.Type());

        public static BoundingBox TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static BoundingBox CastFrom(KotlinWrapper other)
        {
            if (other == null)
            return null;
            var result = TryCastFrom(other);
            if (result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to BoundingBox");
            return result;
        }
        internal static BoundingBox FromStableRef(IntPtr stableRef)
        {
            return new BoundingBox(new SheetsAdaptersBoundingBox__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static BoundingBox FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;
            return new BoundingBox(new SheetsAdaptersBoundingBox__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public BoundingBox CreateNewRef()
        {
            return FromPinned(this);
        }
        static SheetsAdaptersBoundingBox__Internal BuildNative(float minX, float minY, float maxX, float maxY)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.BoundingBox(minX, minY, maxX, maxY);
        }
        /// <summary>
        /// BuildNative runs before the internal constructor, so the native box exists before
        /// pointer and the lazy bounds are set up. The argument order is minX, minY, maxX, maxY,
        /// which differs from the order the properties are declared in.
        /// </summary>
        public BoundingBox(float minX, float minY, float maxX, float maxY) : this(BuildNative(minX, minY, maxX, maxY))
        {
        }
        public BoundingBox Copy(float minX, float minY, float maxX, float maxY)
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
            // Returns a separate wrapper around the native result, with its own pointer, so it is
            // disposed independently of this one.
            return new BoundingBox(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.Copy(pointer.Ref, minX, minY, maxX, maxY));
        }
        /// <summary>
        /// Internal because it takes a raw KotlinAny__Internal rather than a wrapper, so only code
        /// in this assembly can call it.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.KotlinHashCode(pointer.Ref);
        }
        public ImmutableList<float> ToList()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
            using KotlinRef<KotlinCollectionsList__Internal> result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.ToList(pointer.Ref).Wrap();
            // The using declaration keeps the native list alive while each element is turned into
            // a float by ToFloat, and releases it when the method returns, leaving only the
            // managed ImmutableList.
            return result.ToList(x => x.ToFloat());
        }
        public string KotlinToString()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(BoundingBox), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.adapters.boundingBox.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
