/*
 * Wraps a native Kotlin model holding a searched text and a last-used time, so C# code can create,
 * read, copy, cast and compare it. Each instance owns one wrapped native reference in pointer. The
 * constructor sets up lazy getters that fetch each field from the shared native model accessor on
 * first read. Both fields become plain managed values, so disposal only has to release pointer.
 * The cast helpers check the native type through GetPinned and hand back a separate wrapper, built
 * by FromPinned with its own reference.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity
{
    public class RecentlyUsedSheetSearchModel : KotlinWrapper
    {
        /// <summary>
        /// Wrapped native reference owned by this instance; GetPinned returns its handle, and each
        /// native call passes its Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal> pointer;

        /// <summary>
        /// Set by the constructor's factory on the first read of LastUsedOn, then cached.
        /// </summary>
        private readonly Lazy<DateTime>? lazyLastUsedOn;

        /// <summary>
        /// Set on the first read of SearchedText; it holds a managed string, so nothing here needs
        /// disposing.
        /// </summary>
        private readonly Lazy<string>? lazySearchedText;
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        public DateTime LastUsedOn => lazyLastUsedOn.Value;

        public string SearchedText => lazySearchedText.Value;

        /// <summary>
        /// Wires both getters to the native accessor. The disposal check sits inside each factory,
        /// so it applies only to the first read; a value read earlier stays available from the
        /// cache after Dispose.
        /// </summary>
        internal RecentlyUsedSheetSearchModel(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel;
            lazyLastUsedOn = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetSearchModel", "Accessing disposed object");
                // The native date becomes a DateTime, and its native value is released in the same
                // call.
                return model.Get_LastUsedOn(item).ToDateTimeAndDispose();
            });
            lazySearchedText = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetSearchModel", "Accessing disposed object");
                // The native string is copied into a managed string and its native handle released
                // at once, so the cached text does not depend on pointer.
                return model.Get_SearchedText(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose()
        {
            // Only the reference needs releasing here, because both lazy values are managed
            // DateTime and string values.
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // After disposal this gives a marker plus the base text rather than calling
            // KotlinToString, which throws once disposed.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is treated as castable, so TryCastFrom(null) falls through to FromPinned(null)
            // and yields null. Otherwise the native runtime tests the object behind GetPinned
            // against this model's type.
            return other == null ||
                    Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel.Type());
        }

        public static RecentlyUsedSheetSearchModel TryCastFrom(KotlinWrapper other)
        {
            // A successful cast creates a new wrapper holding its own reference, which needs its
            // own Dispose.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }


        public static RecentlyUsedSheetSearchModel CastFrom(KotlinWrapper other)
        {
            // Null input returns null, so only a non-null wrapper of a different native type
            // throws below.
            if (other == null)
                return null;

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to RecentlyUsedSheetSearchModel");
            }

            return casted;
        }

        internal static RecentlyUsedSheetSearchModel FromStableRef(System.IntPtr stableRef)
        {
            // Uses the pinned handle from the stable-ref lookup directly, whereas FromPinned asks
            // the source for a new reference.
            return new RecentlyUsedSheetSearchModel(new ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static RecentlyUsedSheetSearchModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a null source or a zero handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            return new RecentlyUsedSheetSearchModel(new ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Create new ref. Need to be separately disposed
        /// </summary>
        public RecentlyUsedSheetSearchModel CreateNewRef()
        {
            return FromPinned(this);
        }

        private static ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal BuildNative(string @searchedText, DateTime @lastUsedOn)
        {
            // The using block releases the native date after the native constructor returns. The
            // searched text is passed as a managed string.
            using (var ___lastUsedOn = lastUsedOn.ToNative())
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel.RecentlyUsedSheetSearchModel(@searchedText, @___lastUsedOn.Ref);
        }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyUsedSheetSearchModel(string @searchedText, DateTime @lastUsedOn) : this(BuildNative(@searchedText, @lastUsedOn)) { }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyUsedSheetSearchModel Copy(string @searchedText, DateTime @lastUsedOn)
        {
            // Builds a new native object from this one with the given text and date, and wraps it
            // in a new instance that is disposed independently.
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetSearchModel", "Accessing disposed object");
            using(var ___lastUsedOn = lastUsedOn.ToNative())
                return new RecentlyUsedSheetSearchModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel.Copy(pointer.Ref, @searchedText, @___lastUsedOn.Ref));
        }
        /// <returns><strong>true</strong> if object of given class is equal to this one.</returns>
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        internal bool KotlinEquals(KotlinAny__Internal @other)
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetSearchModel", "Accessing disposed object");
            // Equality is decided by the native object, comparing this reference with other.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel.KotlinEquals(pointer.Ref, @other);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetSearchModel", "Accessing disposed object");
            // The hash code comes from the native object rather than from this wrapper's identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel.KotlinHashCode(pointer.Ref);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetSearchModel", "Accessing disposed object");
            // The native string is converted to managed text and its native handle released in one
            // call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetSearchModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
