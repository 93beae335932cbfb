/*
 * Wraps a native submittal list item with seventeen read-only properties, each fetched across the
 * native boundary on its first read and then cached in a Lazy. The public constructor and Copy
 * convert managed arguments, including null references and the nullable int, into native arguments
 * before the call; the internal constructor, reached by every creation path, stores the pointer
 * and sets up the getters. Properties that return wrapper objects (due date, package uid, uid)
 * hand back objects this instance owns and disposes in OnDispose. After disposal, getters not yet
 * read, Copy and the Kotlin* methods throw ObjectDisposedException, while ToString returns a
 * marked fallback.
 */
#nullable  disable

#pragma warning disable 0168

using System;
using System.Linq;
using System.Collections.Concurrent;

using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public class GGSubmittalListItemModel : KotlinWrapper
    {

        /// <summary>
        /// Handle to the native object; every native call passes its Ref, and OnDispose releases
        /// it.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalListItemModel__Internal> pointer;

        private readonly Lazy<string> lazyAssignedTo;
        /// <summary>
        /// Holds null when the native due date is absent, detected as a zero handle.
        /// </summary>
        private readonly Lazy<Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyDueDate;
        private readonly Lazy<int> lazyIdentifier;
        private readonly Lazy<string> lazyManager;
        /// <summary>
        /// Null when the native value is null; the factory converts a boxed native value to int?.
        /// </summary>
        private readonly Lazy<int?> lazyPackageIdentifier;
        private readonly Lazy<string> lazyPackageSpecIdentifier;
        private readonly Lazy<string> lazyPackageTitle;
        /// <summary>
        /// Holds null when the native package uid is absent, detected as a zero handle.
        /// </summary>
        private readonly Lazy<GGSubmittalPackageUid> lazyPackageUid;
        private readonly Lazy<string> lazyResponseId;
        private readonly Lazy<string> lazyReviewer;
        private readonly Lazy<string> lazySpecIdentifier;
        private readonly Lazy<string> lazySpecTitle;
        private readonly Lazy<string> lazyStateId;
        private readonly Lazy<string> lazyStatusId;
        private readonly Lazy<string> lazySubcontractor;
        private readonly Lazy<string> lazyTitle;
        private readonly Lazy<GGSubmittalItemUid> lazyUid;

        /// <summary>
        /// Gives other wrappers the raw handle, which IsCastableFrom uses for the native type
        /// check.
        /// </summary>
        internal override IntPtr GetPinned() {
            return pointer.Pinned; 
        }

        public string AssignedTo {
            get { return lazyAssignedTo.Value; }
        }
        public Com.Dordetor.Galbevan.Datetime.RelativeDate DueDate {
            get { return lazyDueDate.Value; }
        }
        public int Identifier {
            get { return lazyIdentifier.Value; }
        }
        public string Manager {
            get { return lazyManager.Value; }
        }
        public int? PackageIdentifier {
            get { return lazyPackageIdentifier.Value; }
        }
        public string PackageSpecIdentifier {
            get { return lazyPackageSpecIdentifier.Value; }
        }
        public string PackageTitle {
            get { return lazyPackageTitle.Value; }
        }
        public GGSubmittalPackageUid PackageUid {
            get { return lazyPackageUid.Value; }
        }
        public string ResponseId {
            get { return lazyResponseId.Value; }
        }
        public string Reviewer {
            get { return lazyReviewer.Value; }
        }
        public string SpecIdentifier {
            get { return lazySpecIdentifier.Value; }
        }
        public string SpecTitle {
            get { return lazySpecTitle.Value; }
        }
        public string StateId {
            get { return lazyStateId.Value; }
        }
        public string StatusId {
            get { return lazyStatusId.Value; }
        }
        public string Subcontractor {
            get { return lazySubcontractor.Value; }
        }
        public string Title {
            get { return lazyTitle.Value; }
        }
        public GGSubmittalItemUid Uid {
            get { return lazyUid.Value; }
        }

        /// <summary>
        /// Stores the handle and builds one factory per property; no native getter runs here, so
        /// constructing a wrapper costs no per-field native calls.
        /// </summary>
        internal GGSubmittalListItemModel(ModelsSubmittalGGSubmittalListItemModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel;
            // Each factory checks isDisposed only when it first runs, so a value read before
            // disposal stays cached and is returned later without the check.
            lazyAssignedTo = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                // UnwrapStringAndDispose turns the native string into a managed string and
                // disposes the native result.
                return model.Get_AssignedTo(item).UnwrapStringAndDispose();
            });
            lazyDueDate = new Lazy<Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                // A zero handle means the native side has no due date, so the property is null
                // instead of a wrapper around a zero handle.
                var itemRef = model.Get_DueDate(item); if(itemRef.pinned == IntPtr.Zero) return null; return new Com.Dordetor.Galbevan.Datetime.RelativeDate(itemRef);
            });
            lazyIdentifier = new Lazy<int>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                // The identifier comes back as a plain int and needs no wrapping or disposal.
                var itemRef = model.Get_Identifier(item); return itemRef;
            });
            lazyManager = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_Manager(item).UnwrapStringAndDispose();
            });
            lazyPackageIdentifier = new Lazy<int?>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                // The native value is wrapped only for the conversion; the using block disposes
                // that wrapper once ToNullableInt has produced the managed int?.
                using(var itemRef = model.Get_PackageIdentifier(item).Wrap()) {
                    return itemRef.AsAny().ToNullableInt();
                }
            });
            lazyPackageSpecIdentifier = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_PackageSpecIdentifier(item).UnwrapStringAndDispose();
            });
            lazyPackageTitle = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_PackageTitle(item).UnwrapStringAndDispose();
            });
            lazyPackageUid = new Lazy<GGSubmittalPackageUid>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                // Same zero-handle rule as the due date: an absent package uid yields null.
                var itemRef = model.Get_PackageUid(item); if(itemRef.pinned == IntPtr.Zero) return null; return new GGSubmittalPackageUid(itemRef);
            });
            lazyResponseId = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_ResponseId(item).UnwrapStringAndDispose();
            });
            lazyReviewer = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_Reviewer(item).UnwrapStringAndDispose();
            });
            lazySpecIdentifier = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_SpecIdentifier(item).UnwrapStringAndDispose();
            });
            lazySpecTitle = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_SpecTitle(item).UnwrapStringAndDispose();
            });
            lazyStateId = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_StateId(item).UnwrapStringAndDispose();
            });
            lazyStatusId = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_StatusId(item).UnwrapStringAndDispose();
            });
            lazySubcontractor = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_Subcontractor(item).UnwrapStringAndDispose();
            });
            lazyTitle = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<GGSubmittalItemUid>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
                // The item uid is wrapped without a zero check, so this property assumes the
                // native object always has one.
                return new GGSubmittalItemUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Releases the own handle, then only the wrapper properties that were read; strings and
        /// ints need no disposal, and IsValueCreated keeps disposal from running a factory, which
        /// would make a native call or throw. The ?. covers the cached nulls of due date and
        /// package uid.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyDueDate.IsValueCreated) { lazyDueDate.Value?.Dispose(); }
            if (lazyPackageUid.IsValueCreated) { lazyPackageUid.Value?.Dispose(); }
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
        }

        public override string ToString() 
        {
            // A disposed object cannot make the native call, so it reports the base ToString with
            // a marker instead of throwing.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null input counts as castable, so TryCastFrom(null) reaches FromPinned, which returns
        /// null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) { 
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel.Type());
        }

        public static GGSubmittalListItemModel TryCastFrom(KotlinWrapper other) { 
            if (IsCastableFrom(other)) return FromPinned(other);
            return null; 
        }

        public static GGSubmittalListItemModel CastFrom(KotlinWrapper other)
        { 
            // Null maps to null; any other object that fails the type check throws
            // InvalidCastException rather than returning null.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalListItemModel");
            return result; 
        }

        /// <summary>
        /// Resolves a stable reference to its object and wraps the resulting pinned handle
        /// directly.
        /// </summary>
        internal static GGSubmittalListItemModel FromStableRef(IntPtr stableRef) { 
            var result = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new GGSubmittalListItemModel(new ModelsSubmittalGGSubmittalListItemModel__Internal { pinned = result.pinned });
        }
        /// <summary>
        /// A null source or a zero handle gives null; otherwise the wrapper holds the handle from
        /// CreateNewRef, not the source's own pointer, and OnDispose disposes that one.
        /// </summary>
        internal static GGSubmittalListItemModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new GGSubmittalListItemModel(new ModelsSubmittalGGSubmittalListItemModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public GGSubmittalListItemModel CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// The parameters follow the native constructor's order (uid, packageUid, title,
        /// responseId, dueDate, identifier, ...), not the alphabetical order of the properties;
        /// reordering them here would pass values to the wrong native fields.
        /// </summary>
        private static ModelsSubmittalGGSubmittalListItemModel__Internal BuildNative(GGSubmittalItemUid uid, GGSubmittalPackageUid packageUid, string title, string responseId, Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate, int identifier, string specIdentifier, string assignedTo, string statusId, string stateId, string specTitle, int? packageIdentifier, string packageSpecIdentifier, string packageTitle, string manager, string subcontractor, string reviewer)
        {
            // The int? becomes a disposable native nullable for the call; the using block disposes
            // it once the call returns.
            using (var packageIdentifierRef = packageIdentifier.ToKotlinNullable())
            {
                // A null packageUid or dueDate is sent as the Ref of an empty KotlinRef, which is
                // how the native side receives null; the uid has no such fallback, so a null uid
                // fails when its pointer is read.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel.GGSubmittalListItemModel(uid.pointer.Ref, ((packageUid != null ? packageUid.pointer : null) ?? new KotlinRef<GGSubmittalPackageUid__Internal>()).Ref, title, responseId, ((dueDate != null ? dueDate.pointer : null) ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref, identifier, specIdentifier, assignedTo, statusId, stateId, specTitle, packageIdentifierRef.Ref, packageSpecIdentifier, packageTitle, manager, subcontractor, reviewer);
            }
        }

        public GGSubmittalListItemModel(GGSubmittalItemUid uid, GGSubmittalPackageUid packageUid, string title, string responseId, Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate, int identifier, string specIdentifier, string assignedTo, string statusId, string stateId, string specTitle, int? packageIdentifier, string packageSpecIdentifier, string packageTitle, string manager, string subcontractor, string reviewer) : this(BuildNative(uid, packageUid, title, responseId, dueDate, identifier, specIdentifier, assignedTo, statusId, stateId, specTitle, packageIdentifier, packageSpecIdentifier, packageTitle, manager, subcontractor, reviewer))
        {
        }

        /// <summary>
        /// Builds a native copy of this object with the given values and wraps it in a new
        /// instance; this instance is left unchanged and still owns its own handle.
        /// </summary>
        public GGSubmittalListItemModel Copy(GGSubmittalItemUid uid, GGSubmittalPackageUid packageUid, string title, string responseId, Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate, int identifier, string specIdentifier, string assignedTo, string statusId, string stateId, string specTitle, int? packageIdentifier, string packageSpecIdentifier, string packageTitle, string manager, string subcontractor, string reviewer)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
            // Converts the nullable int and null references the same way BuildNative does.
            using (var packageIdentifierRef = packageIdentifier.ToKotlinNullable())
            {
                return new GGSubmittalListItemModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel.Copy(pointer.Ref, uid.pointer.Ref, ((packageUid != null ? packageUid.pointer : null) ?? new KotlinRef<GGSubmittalPackageUid__Internal>()).Ref, title, responseId, ((dueDate != null ? dueDate.pointer : null) ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref, identifier, specIdentifier, assignedTo, statusId, stateId, specTitle, packageIdentifierRef.Ref, packageSpecIdentifier, packageTitle, manager, subcontractor, reviewer));
            }
        }

        /// <summary>
        /// Takes a raw native handle rather than a wrapper, so the comparison is done entirely by
        /// the native equality.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash, equality and text all come from the native object, so two wrappers of equal native
        /// objects agree on them.
        /// </summary>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Uses the native text form; ToString delegates here unless the object is disposed.
        /// </summary>
        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalListItemModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
