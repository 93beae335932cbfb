/*
 * Wraps a native Kotlin model holding a tag name and a last-used time, so C# code can create,
 * read, copy, cast and compare it. An instance owns one wrapped native reference in pointer. Both
 * properties are lazy: the first read calls the shared native model accessor, and later reads use
 * the cached managed value. Disposal therefore releases only pointer. Cast helpers check the
 * native type of another wrapper through GetPinned, then use FromPinned to make a separate wrapper
 * with its own reference.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity
{
    public class RecentlyUsedSheetTagModel : KotlinWrapper
    {
        /// <summary>
        /// Native reference owned by this wrapper; GetPinned exposes its handle, and all native
        /// calls pass its Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsRecentactivityRecentlyUsedSheetTagModel__Internal> pointer;

        /// <summary>
        /// Cached after the first read of LastUsedOn, which runs the factory set in the
        /// constructor.
        /// </summary>
        private readonly Lazy<DateTime>? lazyLastUsedOn;

        /// <summary>
        /// Cached after the first read of TagName; the value is a managed string and needs no
        /// disposal.
        /// </summary>
        private readonly Lazy<string>? lazyTagName;
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        public DateTime LastUsedOn => lazyLastUsedOn.Value;

        public string TagName => lazyTagName.Value;

        /// <summary>
        /// Stores the reference and builds the lazy getters. Each getter checks disposal only on
        /// its first run, so a value already cached can still be read after Dispose.
        /// </summary>
        internal RecentlyUsedSheetTagModel(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel;
            lazyLastUsedOn = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetTagModel", "Accessing disposed object");
                // Turns the native date into a DateTime and releases the native value in the same
                // step.
                return model.Get_LastUsedOn(item).ToDateTimeAndDispose();
            });
            lazyTagName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetTagModel", "Accessing disposed object");
                // The native string is copied to a managed string and its native handle released
                // straight away.
                return model.Get_TagName(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose()
        {
            // Releasing pointer is enough, because the lazy values hold only managed data.
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // Once disposed, this returns a marker plus the base text instead of the native text,
            // since KotlinToString would throw.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is reported as castable, so TryCastFrom(null) reaches FromPinned(null) and
            // returns null. Any other wrapper is tested natively against this model's type.
            return other == null ||
                    Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel.Type());
        }

        public static RecentlyUsedSheetTagModel TryCastFrom(KotlinWrapper other)
        {
            // A match yields a new wrapper with its own reference, to be disposed separately from
            // other.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }


        public static RecentlyUsedSheetTagModel CastFrom(KotlinWrapper other)
        {
            // Null yields null, so the throw below is reached only for a non-null wrapper of
            // another native type.
            if (other == null)
                return null;

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to RecentlyUsedSheetTagModel");
            }

            return casted;
        }

        internal static RecentlyUsedSheetTagModel FromStableRef(System.IntPtr stableRef)
        {
            // Wraps the handle from the stable-ref lookup as it stands, while FromPinned creates a
            // new reference first.
            return new RecentlyUsedSheetTagModel(new ModelsRecentactivityRecentlyUsedSheetTagModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static RecentlyUsedSheetTagModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Gives null for a null source or a zero handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            return new RecentlyUsedSheetTagModel(new ModelsRecentactivityRecentlyUsedSheetTagModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Create new ref. Need to be separately disposed
        /// </summary>
        public RecentlyUsedSheetTagModel CreateNewRef()
        {
            return FromPinned(this);
        }

        private static ModelsRecentactivityRecentlyUsedSheetTagModel__Internal BuildNative(string @tagName, DateTime @lastUsedOn)
        {
            // The using block releases the native date once the native constructor has returned.
            // The tag name is handed over as a managed string.
            using (var ___lastUsedOn = lastUsedOn.ToNative())
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel.RecentlyUsedSheetTagModel(@tagName, @___lastUsedOn.Ref);
        }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyUsedSheetTagModel(string @tagName, DateTime @lastUsedOn) : this(BuildNative(@tagName, @lastUsedOn)) { }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyUsedSheetTagModel Copy(string @tagName, DateTime @lastUsedOn)
        {
            // Produces a new native object from this one with the given tag name and date, wrapped
            // in an instance that is disposed on its own.
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetTagModel", "Accessing disposed object");
            using(var ___lastUsedOn = lastUsedOn.ToNative())
                return new RecentlyUsedSheetTagModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel.Copy(pointer.Ref, @tagName, @___lastUsedOn.Ref));
        }
        /// <returns><strong>true</strong> if object of given class is equal to this one.</returns>
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        internal bool KotlinEquals(KotlinAny__Internal @other)
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetTagModel", "Accessing disposed object");
            // The native side decides equality between this reference and other.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel.KotlinEquals(pointer.Ref, @other);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetTagModel", "Accessing disposed object");
            // The hash code is taken from the native object, not from this wrapper's identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel.KotlinHashCode(pointer.Ref);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedSheetTagModel", "Accessing disposed object");
            // Returns managed text and releases the native string handle in the same call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedSheetTagModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
