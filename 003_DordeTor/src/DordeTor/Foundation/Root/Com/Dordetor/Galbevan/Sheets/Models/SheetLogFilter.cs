/*
 * Wraps a native sheet-log filter object in a managed class. The wrapper holds a reference to the
 * native object and reads each filter setting through a shared function table only the first time
 * it is asked for. Instances come from the public constructor, which builds the native object from
 * managed values, from Copy, or from the internal factories that take an existing native
 * reference. Each native read or call first checks the inherited disposed flag, and disposal
 * releases the held reference. The cast helpers test the native runtime type before wrapping
 * another object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Subjects;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
    public class SheetLogFilter : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native filter. OnDispose releases it, and the instance methods
        /// below pass its Ref to native calls.
        /// </summary>
        internal readonly KotlinRef<SheetsModelsSheetLogFilter__Internal> pointer;
        /// <summary>
        /// Each Lazy field caches one property after its first read, so the native getter runs at
        /// most once per instance. A value read before disposal stays readable afterwards, but a
        /// first read after disposal throws, and Lazy keeps rethrowing that exception on later
        /// reads.
        /// </summary>
        private readonly Lazy<bool> lazyHasPersonalMarkups;
        private readonly Lazy<bool> lazyHasPublishedMarkups;
        private readonly Lazy<bool> lazyIsFavorite;
        private readonly Lazy<bool> lazyIsRecentlyViewed;
        private readonly Lazy<string> lazyNameTitleFilter;
        private readonly Lazy<string> lazyNameTitleQuery;
        private readonly Lazy<string> lazySheetTextQuery;
        private readonly Lazy<ImmutableList<string>> lazyTagNames;
        private readonly Lazy<string> lazyVersionSetName;

        /// <summary>
        /// Exposes the raw pinned address so helpers can hand this object to native checks, such as
        /// the type test in IsCastableFrom.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        /// <summary>/**
        ///*/
        /// <para>* `true` if only sheets that are annotated with my markups should be returned.*/
        ///</para>*/</summary>
        public bool HasPersonalMarkups
        {
            get => lazyHasPersonalMarkups.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* `true` if only sheets with published markups on them should be returned.*/
        ///</para>*/</summary>
        public bool HasPublishedMarkups
        {
            get => lazyHasPublishedMarkups.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* `true` if only sheets the current user has favorited should be returned.*/
        ///</para>*/</summary>
        public bool IsFavorite
        {
            get => lazyIsFavorite.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* `true` if only sheets the current user has recently viewed should be returned.*/
        ///</para>*/</summary>
        public bool IsRecentlyViewed
        {
            get => lazyIsRecentlyViewed.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* query to filter by name of sheet*/
        ///</para>*/</summary>
        public string NameTitleFilter
        {
            get => lazyNameTitleFilter.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* query to filter by name of the sheet.*/
        ///</para>*/</summary>
        public string NameTitleQuery
        {
            get => lazyNameTitleQuery.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* query to search text in sheet*/
        ///</para>*/</summary>
        public string SheetTextQuery
        {
            get => lazySheetTextQuery.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* list of sheet tags to filter by*/
        ///</para>*/</summary>
        public ImmutableList<string> TagNames
        {
            get => lazyTagNames.Value;
        }

        /// <summary>/**
        ///*/
        /// <para>* version set to select (eg "Issued Plans")*/
        ///</para>*/</summary>
        public string VersionSetName
        {
            get => lazyVersionSetName.Value;
        }

        /// <summary>
        /// Takes ownership of the native item by wrapping it into pointer. It then sets up one
        /// deferred getter per property, each calling into the function table fetched once here
        /// with the item passed in.
        /// </summary>
        internal SheetLogFilter(SheetsModelsSheetLogFilter__Internal item)
        {
            pointer = item.Wrap();
            // Every lambda below captures this table, so the lookup runs once per instance instead
            // of on every property read.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace.SheetLogFilterVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter;
            lazyHasPersonalMarkups = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_HasPersonalMarkups(item);
            });
            lazyHasPublishedMarkups = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_HasPublishedMarkups(item);
            });
            lazyIsFavorite = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_IsFavorite(item);
            });
            lazyIsRecentlyViewed = new Lazy<bool>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_IsRecentlyViewed(item);
            });
            lazyNameTitleFilter = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                // The native string is converted to a managed string and the native copy is
                // released in one step, so the cached value holds no native memory.
                return model.Get_NameTitleFilter(item).UnwrapStringAndDispose();
            });
            lazyNameTitleQuery = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_NameTitleQuery(item).UnwrapStringAndDispose();
            });
            lazySheetTextQuery = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_SheetTextQuery(item).UnwrapStringAndDispose();
            });
            lazyTagNames = new Lazy<ImmutableList<string>>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                // The native list is wrapped only long enough to convert each element to a managed
                // string. The using releases it when the lambda returns, leaving only the
                // immutable managed list.
                using var __temp0 = model.Get_TagNames(item).Wrap< KotlinCollectionsList__Internal>();
                return __temp0.ToList(x => x.ToManagedString());
            });
            lazyVersionSetName = new Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
                return model.Get_VersionSetName(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only the handle is released here. The null-conditional call skips the release when no
        /// handle was ever assigned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Unlike KotlinToString, this never throws on a disposed instance. It falls back to the
        /// base text with a marker, so a disposed object can still be logged.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Compares the native runtime type of other against the filter type. Because null counts
        /// as castable, TryCastFrom(null) reaches FromPinned and returns null instead of failing
        /// the type test.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return true;    //This allows thing like "if(! MyClass.IsCastableFrom(something))"
            }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter.Type());
        }

        /// <summary>
        /// Returns null both for null input and for an object of another native type. On success
        /// the result holds its own new reference, so disposing it leaves other usable.
        /// </summary>
        public static SheetLogFilter TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? SheetLogFilter.FromPinned(other) : null;
        }

        /// <summary>
        /// Null passes through as null. Only a non-null object of the wrong type throws, and the
        /// message names that object's managed type.
        /// </summary>
        public static SheetLogFilter CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetLogFilter");
            return result;
        }

        /// <summary>
        /// Resolves a stable reference into a pinned object and wraps that pinned value directly,
        /// without creating a further reference as FromPinned does.
        /// </summary>
        internal static SheetLogFilter FromStableRef(IntPtr stableRef)
        {
            return new SheetLogFilter(new SheetsModelsSheetLogFilter__Internal() {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SheetLogFilter FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero address yields null rather than a wrapper around nothing.
            // Otherwise a fresh reference is made, so the new wrapper and its source can be
            // disposed independently.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new SheetLogFilter(new SheetsModelsSheetLogFilter__Internal() {pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Gives a second wrapper over the same native object with its own reference, and each
        /// wrapper must be disposed separately.
        /// </summary>
        public SheetLogFilter CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Converts tagNames to a native list and passes its Ref, along with the other values, to
        /// the native constructor. The using releases the temporary list once that call returns.
        /// The parameter order here differs from the property order of the class, so callers must
        /// follow this signature.
        /// </summary>
        private static SheetsModelsSheetLogFilter__Internal BuildNative(string nameTitleFilter, bool hasPersonalMarkups, bool hasPublishedMarkups, IList<string> tagNames, string versionSetName, bool isFavorite, bool isRecentlyViewed)
        {
            using var __temp0= tagNames.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            { 
                var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter.SheetLogFilter(nameTitleFilter, hasPersonalMarkups, hasPublishedMarkups, __temp0.Ref, versionSetName, isFavorite, isRecentlyViewed);
                return result;
            }
        }

        /// <summary>
        /// Builds the native object first and then runs the wrapping constructor on it, so the lazy
        /// getters later read back the values given here.
        /// </summary>
        public SheetLogFilter(string nameTitleFilter, bool hasPersonalMarkups, bool hasPublishedMarkups, IList<string> tagNames, string versionSetName, bool isFavorite, bool isRecentlyViewed) : this(BuildNative(nameTitleFilter, hasPersonalMarkups, hasPublishedMarkups, tagNames, versionSetName, isFavorite, isRecentlyViewed))
        {
        }

        /// <summary>
        /// Creates a new native filter from this one and the given values and returns it in a
        /// separate wrapper. This instance is unchanged and still needs its own disposal. Each
        /// argument is required, and managed code falls back to none of this instance's current
        /// values.
        /// </summary>
        public SheetLogFilter Copy(string nameTitleFilter, bool hasPersonalMarkups, bool hasPublishedMarkups, IList<string> tagNames, string versionSetName, bool isFavorite, bool isRecentlyViewed)
        {
            if (isDisposed)
                throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
            using var __temp0= tagNames.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            return new SheetLogFilter(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter.Copy(this.pointer.Ref, nameTitleFilter, hasPersonalMarkups, hasPublishedMarkups, __temp0.Ref, versionSetName, isFavorite, isRecentlyViewed));
        }

        /// <summary>
        /// Equality is decided natively, by comparing this object against another raw native item.
        /// It throws once this instance is disposed.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// The hash is computed natively from this.pointer.Ref, alongside KotlinEquals. It throws
        /// after disposal.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter.KotlinHashCode(this.pointer.Ref);
        }

        /// <returns>
        /// A string which represents the object when printed.
        /// </returns>
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("SheetLogFilter", "Accessing disposed object");
            // The native string is converted and released in one step. Unlike ToString, this
            // method throws on a disposed instance.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetLogFilter.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
