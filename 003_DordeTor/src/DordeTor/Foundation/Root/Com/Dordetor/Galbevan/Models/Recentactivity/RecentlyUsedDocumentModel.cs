/*
 * Wraps a native Kotlin model holding a document uid and a last-used time, so C# code can create,
 * read, copy, cast and compare it. Each instance owns one wrapped native reference in pointer. The
 * constructor sets up two lazy getters that call the shared native model accessor on first read
 * and cache the result. OnDispose releases that reference and, only if Uid was read, the
 * DocumentUid wrapper it produced. The static cast helpers check the native type through
 * GetPinned, then build a separate wrapper with its own reference through FromPinned.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Recentactivity
{
    public class RecentlyUsedDocumentModel : KotlinWrapper
    {
        /// <summary>
        /// Wrapped native reference for this instance; GetPinned exposes its handle, and every
        /// native call below passes its Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsRecentactivityRecentlyUsedDocumentModel__Internal> pointer;

        /// <summary>
        /// Filled on the first read of LastUsedOn by the factory set in the constructor, then
        /// served from the cache.
        /// </summary>
        private readonly Lazy<DateTime>? lazyLastUsedOn;

        /// <summary>
        /// Holds the DocumentUid wrapper after the first read of Uid; OnDispose disposes it only if
        /// that read happened.
        /// </summary>
        private readonly Lazy<DocumentUid>? lazyUid;
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        public DateTime LastUsedOn => lazyLastUsedOn.Value;

        public DocumentUid Uid => lazyUid.Value;

        /// <summary>
        /// Stores the wrapped reference, then builds the lazy getters. Each getter checks disposal
        /// only when it first runs, so a value read before Dispose is still returned from the cache
        /// afterwards.
        /// </summary>
        internal RecentlyUsedDocumentModel(ModelsRecentactivityRecentlyUsedDocumentModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel;
            lazyLastUsedOn = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyUsedDocumentModel", "Accessing disposed object");
                // Converts the native date to a DateTime and releases the native value in the same
                // call.
                return model.Get_LastUsedOn(item).ToDateTimeAndDispose();
            });
            lazyUid = new Lazy<DocumentUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("RecentlyUsedDocumentModel", "Accessing disposed object");
                // The first read wraps the native uid in a new DocumentUid, which this instance
                // then disposes in OnDispose.
                return new DocumentUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Checking IsValueCreated keeps Dispose from running the uid getter, which would make
            // a native call only to wrap a value nobody read.
            if (lazyUid.IsValueCreated)
            {
                lazyUid?.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // After disposal this returns a marker plus the base text instead of calling
            // KotlinToString, which would throw.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null wrapper counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
            // returns null. For any other wrapper, the native runtime checks the object behind
            // GetPinned against this model's type.
            return other == null ||
                    Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel.Type());
        }

        public static RecentlyUsedDocumentModel TryCastFrom(KotlinWrapper other)
        {
            // On success the result is a new wrapper with its own reference, and it is disposed
            // separately from other.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }


        public static RecentlyUsedDocumentModel CastFrom(KotlinWrapper other)
        {
            // Null maps to null here, so only a non-null wrapper of another native type reaches
            // the throw below.
            if (other == null)
                return null;

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to RecentlyUsedDocumentModel");
            }

            return casted;
        }

        internal static RecentlyUsedDocumentModel FromStableRef(System.IntPtr stableRef)
        {
            // Unlike FromPinned, this takes the pinned handle from the stable-ref lookup as it is,
            // without creating a new reference.
            return new RecentlyUsedDocumentModel(new ModelsRecentactivityRecentlyUsedDocumentModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static RecentlyUsedDocumentModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null rather than a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            return new RecentlyUsedDocumentModel(new ModelsRecentactivityRecentlyUsedDocumentModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Create new ref. Need to be separately disposed
        /// </summary>
        public RecentlyUsedDocumentModel CreateNewRef()
        {
            return FromPinned(this);
        }

        private static ModelsRecentactivityRecentlyUsedDocumentModel__Internal BuildNative(DocumentUid @uid, DateTime @lastUsedOn)
        {
            // The using block releases the native date built from lastUsedOn after the native
            // constructor returns. The uid is passed through its own reference, so it has to be
            // undisposed at this point.
            using (var ___lastUsedOn = lastUsedOn.ToNative())
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel.RecentlyUsedDocumentModel(@uid.pointer.Ref, @___lastUsedOn.Ref);
        }

        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyUsedDocumentModel(DocumentUid @uid, DateTime @lastUsedOn) : this(BuildNative(@uid, @lastUsedOn)) { }


        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public RecentlyUsedDocumentModel Copy(DocumentUid @uid, DateTime @lastUsedOn)
        {
            // Returns a new wrapper over a native object built from this one plus the given uid
            // and date; the result has its own reference and must be disposed on its own.
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedDocumentModel", "Accessing disposed object");
            using(var ___lastUsedOn = lastUsedOn.ToNative())
                return new RecentlyUsedDocumentModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel.Copy(pointer.Ref, @uid.pointer.Ref, @___lastUsedOn.Ref));
        }
        /// <returns><strong>true</strong> if object of given class is equal to this one.</returns>
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        internal bool KotlinEquals(KotlinAny__Internal @other)
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedDocumentModel", "Accessing disposed object");
            // Equality is decided on the native side, comparing this object's reference with
            // other.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel.KotlinEquals(pointer.Ref, @other);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedDocumentModel", "Accessing disposed object");
            // The hash code is computed by the native object, not from this wrapper's identity.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel.KotlinHashCode(pointer.Ref);
        }
        /// <exception cref="InvalidOperationException">pointer is invalid</exception>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("RecentlyUsedDocumentModel", "Accessing disposed object");
            // Converts the native string to a managed string and releases its native handle in the
            // same call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.recentactivity.recentlyUsedDocumentModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
