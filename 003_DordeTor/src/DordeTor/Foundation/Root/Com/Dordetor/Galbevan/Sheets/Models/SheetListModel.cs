/*
 * Wraps a handle to a sheet list entry reached through Lib.instance and exposes its eighteen
 * fields as properties fetched lazily across the bridge. These cover identity uids, name and
 * title, favorite and recent flags, version data, file paths, thumbnail size, match flags and
 * counts, markup counts and a key string. Each getter calls the bridge on its first read and
 * caches the result. Strings are converted with UnwrapStringAndDispose. Four fields are returned
 * as wrapper objects (ProjectUid, SheetHistoryUid, Size, SheetUid), and this object owns them and
 * releases them in OnDispose. The public constructor and Copy take the full field list and build a
 * new handle on the bridge. The cast helpers create a fresh reference through CreateNewRef.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
    public class SheetListModel : KotlinWrapper
    {
        /// <summary>
        /// Handle held by this wrapper. Copy, equality, hashing and KotlinToString pass its Ref to
        /// the bridge, while the lazy getters use the raw item captured in the constructor.
        /// </summary>
        internal readonly KotlinRef<SheetsModelsSheetListModel__Internal> pointer ;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each property is backed by a Lazy, so a value read before disposal stays readable
        /// afterwards. Only a first read after disposal throws ObjectDisposedException, and the
        /// default Lazy mode then throws the same exception on every later read.
        /// </summary>
        private readonly Lazy<string> lazyAiaKey;
        public string AiaKey => lazyAiaKey.Value;
        private readonly Lazy<bool> lazyIsFavorite;
        public bool IsFavorite => lazyIsFavorite.Value;
        private readonly Lazy<bool> lazyIsRecent;
        public bool IsRecent => lazyIsRecent.Value;
        private readonly Lazy<bool> lazyMatchesName;
        public bool MatchesName => lazyMatchesName.Value;
        private readonly Lazy<bool> lazyMatchesTitle;
        public bool MatchesTitle => lazyMatchesTitle.Value;
        private readonly Lazy<string> lazyName;
        public string Name => lazyName.Value;
        private readonly Lazy<int> lazyNumSheetTextMatches;
        public int NumSheetTextMatches => lazyNumSheetTextMatches.Value;
        private readonly Lazy<int> lazyPersonalMarkupCount;
        public int PersonalMarkupCount => lazyPersonalMarkupCount.Value;
        /// <summary>
        /// ProjectUid, SheetHistoryUid, ThumbnailSize and Uid hold wrapper objects rather than
        /// plain values. OnDispose has to dispose each of them if it was created.
        /// </summary>
        private readonly Lazy<ProjectUid> lazyProjectUid;
        public ProjectUid ProjectUid => lazyProjectUid.Value;
        private readonly Lazy<int> lazyPublishedMarkupCount;
        public int PublishedMarkupCount => lazyPublishedMarkupCount.Value;
        private readonly Lazy<string> lazyPugFilePath;
        public string PugFilePath => lazyPugFilePath.Value;
        private readonly Lazy<SheetHistoryUid> lazySheetHistoryUid;
        public SheetHistoryUid SheetHistoryUid => lazySheetHistoryUid.Value;
        private readonly Lazy<string> lazyThumbnailFilePath;
        public string ThumbnailFilePath => lazyThumbnailFilePath.Value;
        private readonly Lazy<Size> lazyThumbnailSize;
        public Size ThumbnailSize => lazyThumbnailSize.Value;
        private readonly Lazy<string> lazyTitle;
        public string Title => lazyTitle.Value;
        private readonly Lazy<SheetUid> lazyUid;
        public SheetUid Uid => lazyUid.Value;
        private readonly Lazy<int> lazyVersionCount;
        public int VersionCount => lazyVersionCount.Value;
        private readonly Lazy<string> lazyVersionSetName;
        public string VersionSetName => lazyVersionSetName.Value;

        /// <summary>
        /// Nothing is fetched here: the constructor only wraps the item and sets up the eighteen
        /// getters. A model built but never read makes no property calls to the bridge.
        /// </summary>
        internal SheetListModel(SheetsModelsSheetListModel__Internal item)
        {
            this.pointer = PinnedExtensions.Wrap(item);

            // The accessor is looked up once and captured by every getter below.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel;

            this.lazyAiaKey = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                // The returned string handle goes through UnwrapStringAndDispose. The same pattern
                // is used for Name, PugFilePath, ThumbnailFilePath, Title and VersionSetName.
                return model.Get_AiaKey(item).UnwrapStringAndDispose();
            });

            this.lazyIsFavorite = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                // Booleans and ints come back from the bridge as values and are cached directly,
                // with no wrapper to release.
                return model.Get_IsFavorite(item);
            });

            this.lazyIsRecent = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_IsRecent(item);
            });

            this.lazyMatchesName = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_MatchesName(item);
            });

            this.lazyMatchesTitle = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_MatchesTitle(item);
            });

            this.lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });

            this.lazyNumSheetTextMatches = new Lazy<int>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_NumSheetTextMatches(item);
            });

            this.lazyPersonalMarkupCount = new Lazy<int>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_PersonalMarkupCount(item);
            });

            this.lazyProjectUid = new Lazy<ProjectUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                // The ProjectUid wrapper is created on the first read and held by this object, so
                // OnDispose must dispose it. Adding a new wrapper-typed property needs a matching
                // line there.
                return new ProjectUid(model.Get_ProjectUid(item));
            });

            this.lazyPublishedMarkupCount = new Lazy<int>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_PublishedMarkupCount(item);
            });

            this.lazyPugFilePath = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_PugFilePath(item).UnwrapStringAndDispose();
            });

            this.lazySheetHistoryUid = new Lazy<SheetHistoryUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                // The wrapper is created on the first read and owned by this object. It is
                // disposed in OnDispose alongside the other three wrapper-typed values.
                return new SheetHistoryUid(model.Get_SheetHistoryUid(item));
            });

            this.lazyThumbnailFilePath = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_ThumbnailFilePath(item).UnwrapStringAndDispose();
            });

            this.lazyThumbnailSize = new Lazy<Size>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                // The thumbnail size is wrapped in a Size object, not copied into a value type. It
                // therefore needs disposal like the uid wrappers.
                return new Size(model.Get_ThumbnailSize(item));
            });

            this.lazyTitle = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_Title(item).UnwrapStringAndDispose();
            });

            this.lazyUid = new Lazy<SheetUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                // This uid wrapper is also owned by this object and released in OnDispose.
                return new SheetUid(model.Get_Uid(item));
            });

            this.lazyVersionCount = new Lazy<int>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_VersionCount(item);
            });

            this.lazyVersionSetName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
                return model.Get_VersionSetName(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// The pointer is released first, then each of the four wrapper-typed values, but only if
        /// its Lazy has produced a value. Checking IsValueCreated keeps disposal from running a
        /// getter just to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyProjectUid.IsValueCreated) this.lazyProjectUid.Value?.Dispose();
            if (this.lazySheetHistoryUid.IsValueCreated) this.lazySheetHistoryUid.Value?.Dispose();
            if (this.lazyThumbnailSize.IsValueCreated) this.lazyThumbnailSize.Value?.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // After disposal the bridge must not be called, so the base ToString is used with a
            // marker prefix.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is reported as castable, so TryCastFrom and CastFrom pass null through as null.
            // For any other wrapper the bridge checks it against this model's Type().
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel.Type());
        }

        public static new SheetListModel TryCastFrom(KotlinWrapper other)
        {
            // If other is not an IKotlinPinned, the `as` cast yields null and FromPinned returns
            // null.
            return (IsCastableFrom(other) ? SheetListModel.FromPinned(other as IKotlinPinned) : null);
        }

        public static new SheetListModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // Null input has already returned. So a null from TryCastFrom means the type check
            // failed or the handle's Pinned value was zero, and the exception names the actual
            // runtime type.
            return (SheetListModel.TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SheetListModel)}"));
        }

        /// <summary>
        /// Wraps the object found for a stable reference. The pinned value is taken as it is, with
        /// no CreateNewRef call.
        /// </summary>
        internal static SheetListModel FromStableRef(IntPtr stableRef)
        {
            var pinned = new SheetsModelsSheetListModel__Internal();
            pinned.pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)
                .pinned;
            return new SheetListModel(pinned);
        }

        internal static SheetListModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Null input or a zero Pinned value gives null instead of a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var pinned = new SheetsModelsSheetListModel__Internal();
            // The new wrapper gets its own reference from CreateNewRef, so the returned object and
            // kotlinPinned hold separate handles.
            pinned.pinned = kotlinPinned.CreateNewRef();
            return new SheetListModel(pinned);
        }

        public new SheetListModel CreateNewRef() => SheetListModel.FromPinned(this);

        /// <summary>
        /// The four wrapper arguments (uid, projectUid, sheetHistoryUid, thumbnailSize) are passed
        /// by their pointer's Ref. Each must be non-null and not yet disposed, or reading
        /// pointer.Ref fails. The remaining arguments go to the bridge in the same order as the
        /// parameter list.
        /// </summary>
        private static SheetsModelsSheetListModel__Internal BuildNative(SheetUid uid, ProjectUid projectUid, string name, string title, bool isFavorite, bool isRecent, SheetHistoryUid sheetHistoryUid, string versionSetName, int versionCount, string pugFilePath, string thumbnailFilePath, Size thumbnailSize, bool matchesName, bool matchesTitle, int personalMarkupCount, int publishedMarkupCount, int numSheetTextMatches, string aiaKey)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel.SheetListModel(uid.pointer.Ref, projectUid.pointer.Ref, name, title, isFavorite, isRecent, sheetHistoryUid.pointer.Ref, versionSetName, versionCount, pugFilePath, thumbnailFilePath, thumbnailSize.pointer.Ref, matchesName, matchesTitle, personalMarkupCount, publishedMarkupCount, numSheetTextMatches, aiaKey);
        }

        /// <summary>
        /// Builds the handle through BuildNative and then runs the internal constructor, so the
        /// lazy getters are set up just as for wrappers that come from the bridge.
        /// </summary>
        public SheetListModel(SheetUid uid, ProjectUid projectUid, string name, string title, bool isFavorite, bool isRecent, SheetHistoryUid sheetHistoryUid, string versionSetName, int versionCount, string pugFilePath, string thumbnailFilePath, Size thumbnailSize, bool matchesName, bool matchesTitle, int personalMarkupCount, int publishedMarkupCount, int numSheetTextMatches, string aiaKey)
            : this(BuildNative(uid, projectUid, name, title, isFavorite, isRecent, sheetHistoryUid, versionSetName, versionCount, pugFilePath, thumbnailFilePath, thumbnailSize, matchesName, matchesTitle, personalMarkupCount, publishedMarkupCount, numSheetTextMatches, aiaKey))
        {
        }

        /// <summary>
        /// Produces a separate SheetListModel with its own pointer from this object's Ref and the
        /// full set of new values. The caller must dispose the result on its own. Wrapper arguments
        /// follow the same non-null, not-yet-disposed rule as BuildNative.
        /// </summary>
        public SheetListModel Copy(SheetUid uid, ProjectUid projectUid, string name, string title, bool isFavorite, bool isRecent, SheetHistoryUid sheetHistoryUid, string versionSetName, int versionCount, string pugFilePath, string thumbnailFilePath, Size thumbnailSize, bool matchesName, bool matchesTitle, int personalMarkupCount, int publishedMarkupCount, int numSheetTextMatches, string aiaKey)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
            return new SheetListModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel.Copy(pointer.Ref, uid.pointer.Ref, projectUid.pointer.Ref, name, title, isFavorite, isRecent, sheetHistoryUid.pointer.Ref, versionSetName, versionCount, pugFilePath, thumbnailFilePath, thumbnailSize.pointer.Ref, matchesName, matchesTitle, personalMarkupCount, publishedMarkupCount, numSheetTextMatches, aiaKey));
        }

        /// <summary>
        /// Equality is decided by the bridge from pointer.Ref and the other handle, not by
        /// comparing the cached properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hashing is delegated in the same way, so it matches KotlinEquals instead of any .NET
        /// field comparison.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws once disposed. ToString checks for disposal first and so never reaches this
        /// throw.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetListModel.KotlinToString(pointer.Ref)
                .UnwrapStringAndDispose();
        }
    }
}
