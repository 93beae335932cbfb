/*
 * Wraps a native Kotlin model holding a sheet uid and a last-viewed time, so C# code can create,
 * read, copy, cast and compare it. An instance owns one wrapped native reference in pointer. The
 * constructor sets up lazy getters that query the shared native model accessor on first read.
 * Reading Uid creates a SheetUid wrapper that this instance keeps and releases in OnDispose along
 * with pointer. Cast helpers test the native type via GetPinned and return a separate wrapper with
 * its own reference made by FromPinned.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity
{
    public class RecentlyViewedSheetModel : KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper; its handle backs GetPinned, and its Ref is
        /// passed to every native call.
        /// </summary>
        internal readonly KotlinRef<ModelsRecentactivityRecentlyViewedSheetModel__Internal> pointer;

        /// <summary>
        /// Cached by the constructor's factory on the first read of LastViewedOn.
        /// </summary>
        private readonly Lazy<DateTime>? lazyLastViewedOn;

        /// <summary>
        /// Holds the SheetUid wrapper after Uid is first read; OnDispose releases it only in that
        /// case.
        /// </summary>
        private readonly Lazy<SheetUid>? lazyUid;
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        public DateTime LastViewedOn => lazyLastViewedOn.Value;

        public SheetUid Uid => lazyUid.Value;

        /// <summary>
        /// Stores the reference and wires the getters. Each getter checks disposal only when it
        /// first runs, so values read before Dispose remain readable from the cache.
        /// </summary>
        internal RecentlyViewedSheetModel(ModelsRecentactivityRecentlyViewedSheetModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel;
            lazyLastViewedOn = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyViewedSheetModel", "Accessing disposed object");
                // The native date is converted to a DateTime, and its native value is released in
                // the same call.
                return model.Get_LastViewedOn(item).ToDateTimeAndDispose();
            });
            lazyUid = new Lazy<SheetUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyViewedSheetModel", "Accessing disposed object");
                // The first read wraps the native uid in a new SheetUid, which this instance
                // disposes later in OnDispose.
                return new SheetUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // IsValueCreated stops Dispose from running the uid getter, which would only fetch and
            // wrap a value that was never read.
            if (lazyUid.IsValueCreated)
            {
                lazyUid?.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // Returns a marker plus the base text once disposed, since KotlinToString would throw
            // at that point.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
            // returns null. Otherwise the native runtime checks the object behind GetPinned
            // against this model's type.
            return other == null ||
                    Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel.Type());
        }

        public static RecentlyViewedSheetModel TryCastFrom(KotlinWrapper other)
        {
            // A match produces a new wrapper with its own reference, which needs its own Dispose.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }


        public static RecentlyViewedSheetModel CastFrom(KotlinWrapper other)
        {
            // Returns null for null, so only a non-null wrapper of another native type gets the
            // exception below.
            if (other == null)
                return null;

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to RecentlyViewedSheetModel");
            }

            return casted;
        }

        internal static RecentlyViewedSheetModel FromStableRef(System.IntPtr stableRef)
        {
            // Takes the pinned handle from the stable-ref lookup directly, without the new
            // reference that FromPinned creates.
            return new RecentlyViewedSheetModel(new ModelsRecentactivityRecentlyViewedSheetModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static RecentlyViewedSheetModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null when the source is null or its handle is zero.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            return new RecentlyViewedSheetModel(new ModelsRecentactivityRecentlyViewedSheetModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Create new ref. Need to be separately disposed
        /// </summary>
        public RecentlyViewedSheetModel CreateNewRef()
        {
            return FromPinned(this);
        }

        private static ModelsRecentactivityRecentlyViewedSheetModel__Internal BuildNative(SheetUid @uid, DateTime @lastViewedOn)
        {
            // The using block releases the native date after the native constructor returns. The
            // uid is passed through its own reference, so it has to be undisposed here.
            using (var ___lastViewedOn = lastViewedOn.ToNative())
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel.RecentlyViewedSheetModel(@uid.pointer.Ref, @___lastViewedOn.Ref);
        }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyViewedSheetModel(SheetUid @uid, DateTime @lastViewedOn) : this(BuildNative(@uid, @lastViewedOn)) { }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyViewedSheetModel Copy(SheetUid @uid, DateTime @lastViewedOn)
        {
            // Builds a new native object from this one with the given uid and view time, and wraps
            // it in an instance that must be disposed separately.
            if (isDisposed) throw new ObjectDisposedException("RecentlyViewedSheetModel", "Accessing disposed object");
            using(var ___lastViewedOn = lastViewedOn.ToNative())
                return new RecentlyViewedSheetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel.Copy(pointer.Ref, @uid.pointer.Ref, @___lastViewedOn.Ref));
        }
        /// <returns><strong>true</strong> if object of given class is equal to this one.</returns>
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        internal bool KotlinEquals(KotlinAny__Internal @other)
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyViewedSheetModel", "Accessing disposed object");
            // Equality is evaluated natively between this reference and other.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel.KotlinEquals(pointer.Ref, @other);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyViewedSheetModel", "Accessing disposed object");
            // The hash code is computed by the native object instead of from this wrapper's
            // identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel.KotlinHashCode(pointer.Ref);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyViewedSheetModel", "Accessing disposed object");
            // Converts the native string to managed text and releases its native handle in one
            // call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyViewedSheetModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
