/*
 * Wraps a Kotlin submittal-item details object so C# code can read its fields, build new instances
 * and compare them. The constructor taking the internal handle stores the handle in pointer and
 * sets up one Lazy per property. Each Lazy calls the matching Get_ accessor on the shared model
 * binding the first time its property is read and caches the result. OnDispose releases the handle
 * together with every already-created wrapper value, so each wrapper returned by a property
 * belongs to this object. The static cast helpers and FromPinned produce further wrappers that
 * each hold their own reference.
 */
#pragma warning disable 1591
#nullable enable

using DordeTor.Foundation;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public class GGSubmittalItemDetailsModel : KotlinWrapper
    {
        /// <summary>
        /// Handle to the Kotlin object; every call below that passes pointer.Ref needs it to still
        /// be live, which is why those methods check isDisposed first.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalItemDetailsModel__Internal> pointer;
        
        /// <summary>
        /// Backing caches for the public properties; each is filled at most once, on first read, by
        /// the factory set in the internal constructor.
        /// </summary>
        private readonly System.Lazy<String> lazyAssignedTo;
        private readonly System.Lazy<String> lazyCcList;
        private readonly System.Lazy<String> lazyCoReviewersList;
        private readonly System.Lazy<String> lazyConsultantsList;
        private readonly System.Lazy<String> lazyDescription;
        private readonly System.Lazy<RelativeDate> lazyDueDate;
        private readonly System.Lazy<int> lazyIdentifier;
        private readonly System.Lazy<String> lazyManager;
        private readonly System.Lazy<int?> lazyPackageIdentifier;
        private readonly System.Lazy<String> lazyPackageSpecIdentifier;
        private readonly System.Lazy<String> lazyPackageTitle;
        private readonly System.Lazy<String> lazyPriority;
        private readonly System.Lazy<DateTime?> lazyRespondedAt;
        private readonly System.Lazy<String> lazyRespondedBy;
        private readonly System.Lazy<String> lazyResponseComment;
        private readonly System.Lazy<String> lazyResponseId;
        private readonly System.Lazy<String> lazyReviewer;
        private readonly System.Lazy<int> lazyRevision;
        private readonly System.Lazy<String> lazySpecIdentifier;
        private readonly System.Lazy<GGSubmittalSpecUid> lazySpecUid;
        private readonly System.Lazy<String> lazyStateId;
        private readonly System.Lazy<String> lazyStatusId;
        private readonly System.Lazy<String> lazySubcontractor;
        private readonly System.Lazy<String> lazyTitle;
        private readonly System.Lazy<GGSubmittalTypeUid> lazyTypeUid;
        private readonly System.Lazy<GGSubmittalItemUid> lazyUid;
        private readonly System.Lazy<ImmutableList<GGSubmittalWatcher>> lazyWatchers;
        

        /// <summary>
        /// Exposes the raw handle to the base class and to callers such as IsCastableFrom, which
        /// passes it to the runtime type check.
        /// </summary>
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }        

        
        /// <summary>
        /// Every property simply returns its Lazy's Value. A value created before disposal keeps
        /// being returned afterwards, because the isDisposed check inside each factory only runs on
        /// the first read.
        /// </summary>
        public String AssignedTo => lazyAssignedTo.Value;
        public String CcList => lazyCcList.Value;
        public String CoReviewersList => lazyCoReviewersList.Value;
        public String ConsultantsList => lazyConsultantsList.Value;
        public String Description => lazyDescription.Value;
        public RelativeDate DueDate => lazyDueDate.Value;
        public int Identifier => lazyIdentifier.Value;
        public String Manager => lazyManager.Value;
        public int? PackageIdentifier => lazyPackageIdentifier.Value;
        public String PackageSpecIdentifier => lazyPackageSpecIdentifier.Value;
        public String PackageTitle => lazyPackageTitle.Value;
        public String Priority => lazyPriority.Value;
        public DateTime? RespondedAt => lazyRespondedAt.Value;
        public String RespondedBy => lazyRespondedBy.Value;
        public String ResponseComment => lazyResponseComment.Value;
        public String ResponseId => lazyResponseId.Value;
        public String Reviewer => lazyReviewer.Value;
        public int Revision => lazyRevision.Value;
        public String SpecIdentifier => lazySpecIdentifier.Value;
        public GGSubmittalSpecUid SpecUid => lazySpecUid.Value;
        public String StateId => lazyStateId.Value;
        public String StatusId => lazyStatusId.Value;
        public String Subcontractor => lazySubcontractor.Value;
        public String Title => lazyTitle.Value;
        public GGSubmittalTypeUid TypeUid => lazyTypeUid.Value;
        public GGSubmittalItemUid Uid => lazyUid.Value;
        public ImmutableList<GGSubmittalWatcher> Watchers => lazyWatchers.Value;
        
        
        /// <summary>
        /// Core constructor that every other creation path ends in. It stores the handle and only
        /// defines the factories, so no field is fetched until its property is first read.
        /// </summary>
        internal GGSubmittalItemDetailsModel(ModelsSubmittalGGSubmittalItemDetailsModel__Internal item)
        {
            // The wrapped handle is what OnDispose releases. The factories capture item directly
            // and rely on their isDisposed check, not on pointer, to stop use after disposal.
            pointer = item.Wrap();

            // The binding is looked up once and captured by all the factories, so each later read
            // skips walking the namespace path.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel;
            
            // System.Lazy built from a factory alone runs in ExecutionAndPublication mode.
            // Concurrent first reads therefore run the factory once, and an exception thrown on
            // that first run, such as ObjectDisposedException, is cached and thrown again on every
            // later read.
            lazyAssignedTo = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                // The native string result is unwrapped and disposed right away, so the cache
                // holds only the managed string.
                return model.Get_AssignedTo(item).UnwrapStringAndDispose();
            });
            lazyCcList = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_CcList(item).UnwrapStringAndDispose();
            });
            lazyCoReviewersList = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_CoReviewersList(item).UnwrapStringAndDispose();
            });
            lazyConsultantsList = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_ConsultantsList(item).UnwrapStringAndDispose();
            });
            lazyDescription = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            // Unlike TypeUid and Uid, the due date may be absent on the Kotlin side, which shows
            // up as a zero pinned pointer.
            lazyDueDate = new System.Lazy<RelativeDate>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                var result = model.Get_DueDate(item);
                // A zero pointer maps to null instead of a wrapper around an empty handle.
                // OnDispose's null-conditional Dispose covers this case.
                return result.pinned == IntPtr.Zero ? null : new RelativeDate(result);
            });
            // Plain int results come back by value and need no unwrapping or disposal.
            lazyIdentifier = new System.Lazy<int>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Identifier(item);
            });
            lazyManager = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Manager(item).UnwrapStringAndDispose();
            });
            lazyPackageIdentifier = new System.Lazy<int?>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                // The boxed nullable comes back as a handle. The using declaration disposes that
                // temporary as soon as the int? has been read from it, since only the plain value
                // is cached.
                using var result = model.Get_PackageIdentifier(item).Wrap();
                return result.AsAny().ToNullableInt();
            });
            lazyPackageSpecIdentifier = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_PackageSpecIdentifier(item).UnwrapStringAndDispose();
            });
            lazyPackageTitle = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_PackageTitle(item).UnwrapStringAndDispose();
            });
            lazyPriority = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Priority(item).UnwrapStringAndDispose();
            });
            lazyRespondedAt = new System.Lazy<DateTime?>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                // The nullable date-time is converted and its native holder disposed in one step,
                // so nothing here needs later disposal.
                return model.Get_RespondedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyRespondedBy = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_RespondedBy(item).UnwrapStringAndDispose();
            });
            lazyResponseComment = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_ResponseComment(item).UnwrapStringAndDispose();
            });
            lazyResponseId = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_ResponseId(item).UnwrapStringAndDispose();
            });
            lazyReviewer = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Reviewer(item).UnwrapStringAndDispose();
            });
            lazyRevision = new System.Lazy<int>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Revision(item);
            });
            lazySpecIdentifier = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_SpecIdentifier(item).UnwrapStringAndDispose();
            });
            lazySpecUid = new System.Lazy<GGSubmittalSpecUid>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                // Same rule as DueDate: a zero pinned pointer gives a null SpecUid, otherwise a
                // new wrapper that this object disposes in OnDispose.
                var result = model.Get_SpecUid(item);
                return result.pinned == IntPtr.Zero ? null : new GGSubmittalSpecUid(result);
            });
            lazyStateId = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_StateId(item).UnwrapStringAndDispose();
            });
            lazyStatusId = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_StatusId(item).UnwrapStringAndDispose();
            });
            lazySubcontractor = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Subcontractor(item).UnwrapStringAndDispose();
            });
            lazyTitle = new System.Lazy<String>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            lazyTypeUid = new System.Lazy<GGSubmittalTypeUid>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                // TypeUid and Uid are wrapped without a zero-pointer check, so these two
                // properties never return null from this factory.
                return new GGSubmittalTypeUid(model.Get_TypeUid(item));
            });
            lazyUid = new System.Lazy<GGSubmittalItemUid>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                return new GGSubmittalItemUid(model.Get_Uid(item));
            });
            lazyWatchers = new System.Lazy<ImmutableList<GGSubmittalWatcher>>(()=>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
                
                // The Kotlin list handle is only needed during conversion, and the using
                // declaration releases it once the ImmutableList is built.
                using var result = model.Get_Watchers(item).Wrap();
                // Each element gets its own fresh reference through CreateNewRef, so every
                // GGSubmittalWatcher in the list can be disposed on its own, as OnDispose does,
                // after the list handle is gone.
                return result.ToList((x) => new GGSubmittalWatcher(new ModelsSubmittalGGSubmittalWatcher__Internal()
                {
                    pinned = x.CreateNewRef()
                }));
            });
        }

        /// <summary>
        /// Releases the handle first, then every owned wrapper value. Values never read were never
        /// created, and checking IsValueCreated avoids running a factory just to dispose its
        /// result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            
            if (lazyDueDate.IsValueCreated)
                lazyDueDate.Value?.Dispose();        
            if (lazySpecUid.IsValueCreated)
                lazySpecUid.Value?.Dispose();        
            if (lazyTypeUid.IsValueCreated)
                lazyTypeUid.Value?.Dispose();        
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();        
            // The list itself is immutable and holds no handle, but each watcher in it holds its
            // own reference and must be disposed one by one.
            if (lazyWatchers.IsValueCreated)
            {
                var disposablesWatchers = lazyWatchers.Value;
                if (disposablesWatchers != null && disposablesWatchers.Any())
                {
                    foreach (var item in disposablesWatchers)
                    {
                        item.Dispose();
                    }                
                }
            }
        }

        /// <summary>
        /// Unlike the other members, ToString does not throw after disposal. It returns a marked
        /// base string, which keeps it usable in logging and debugger views.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            
            return KotlinToString();
        }

        /// <summary>
        /// Returns true for null so that TryCastFrom and CastFrom pass null through as null.
        /// Otherwise the answer comes from a runtime instance check of the other wrapper's handle
        /// against this model's Kotlin type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel.Type());
        }

        /// <summary>
        /// On success it returns a new wrapper with its own reference, which the caller must
        /// dispose separately from other. On failure it returns null.
        /// </summary>
        public static GGSubmittalItemDetailsModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            else
                return null;
        }
        
        /// <summary>
        /// The early null return sets null input apart from a failed cast. Null yields null, while
        /// a non-null wrapper of the wrong type throws InvalidCastException.
        /// </summary>
        public static GGSubmittalItemDetailsModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalItemDetailsModel");
            
            return result;
        }
        
        
        /// <summary>
        /// Resolves a stable reference into the live object and wraps its pinned pointer. Unlike
        /// FromPinned, it does not check for a zero pointer.
        /// </summary>
        internal static GGSubmittalItemDetailsModel FromStableRef(nint stableRef)
        {
            return new GGSubmittalItemDetailsModel(new ModelsSubmittalGGSubmittalItemDetailsModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        /// <summary>
        /// A null source or a zero pinned pointer gives null. Otherwise a new reference is taken,
        /// so the returned wrapper and the source are disposed independently.
        /// </summary>
        internal static GGSubmittalItemDetailsModel FromPinned(IKotlinPinned kotlinPinned)
        {     
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new GGSubmittalItemDetailsModel(new ModelsSubmittalGGSubmittalItemDetailsModel__Internal()
            {
				pinned = kotlinPinned.CreateNewRef()
			});
        }
        
        /// <summary>
        /// Returns a second wrapper over the same Kotlin object. Both this instance and the
        /// returned one need their own Dispose call.
        /// </summary>
        public GGSubmittalItemDetailsModel CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Static helper for the public constructor, because a this(...) initializer must be one
        /// expression and cannot hold using declarations. The three converted temporaries stay
        /// alive during the native call and are disposed when this method returns. uid and typeUid
        /// are dereferenced without a null check, so they must be non-null.
        /// </summary>
        private static ModelsSubmittalGGSubmittalItemDetailsModel__Internal BuildNative(int identifier, String specIdentifier, String statusId, String stateId, String title, String responseId, String respondedBy, DateTime? respondedAt, String responseComment, GGSubmittalItemUid uid, String description, String assignedTo, RelativeDate dueDate, GGSubmittalSpecUid specUid, int revision, String priority, GGSubmittalTypeUid typeUid, String manager, String reviewer, String consultantsList, String subcontractor, String ccList, IList<GGSubmittalWatcher> watchers, int? packageIdentifier, String packageSpecIdentifier, String packageTitle, String coReviewersList)
        {
            using var _respondedAt = respondedAt.ToNative();
            // Each watcher passes its own pointer. The meaning of the false flag comes from
            // ToKotlin and is not decided here.
            using var _watchers = watchers.ToKotlin((genericParam) => (genericParam.pointer, false));
            using var _packageIdentifier = packageIdentifier.ToKotlinNullable();
            
            // A null dueDate or specUid is sent as the Ref of a new, empty KotlinRef, which lets
            // the Kotlin side receive an absent value for those optional fields.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel.GGSubmittalItemDetailsModel(identifier, specIdentifier, statusId, stateId, title, responseId, respondedBy, _respondedAt.Ref, responseComment, uid.pointer.Ref, description, assignedTo, dueDate?.pointer.Ref ?? new KotlinRef<DatetimeRelativeDate__Internal>().Ref, specUid?.pointer.Ref ?? new KotlinRef<GGSubmittalSpecUid__Internal>().Ref, revision, priority, typeUid.pointer.Ref, manager, reviewer, consultantsList, subcontractor, ccList, _watchers.Ref, _packageIdentifier.Ref, packageSpecIdentifier, packageTitle, coReviewersList);
        }        
        
        /// <summary>
        /// Builds a new Kotlin object from all the field values and wraps the returned handle
        /// through the internal constructor, so the fields are still read lazily afterwards.
        /// </summary>
        public GGSubmittalItemDetailsModel(int identifier, String specIdentifier, String statusId, String stateId, String title, String responseId, String respondedBy, DateTime? respondedAt, String responseComment, GGSubmittalItemUid uid, String description, String assignedTo, RelativeDate dueDate, GGSubmittalSpecUid specUid, int revision, String priority, GGSubmittalTypeUid typeUid, String manager, String reviewer, String consultantsList, String subcontractor, String ccList, IList<GGSubmittalWatcher> watchers, int? packageIdentifier, String packageSpecIdentifier, String packageTitle, String coReviewersList) :
            this(BuildNative(identifier, specIdentifier, statusId, stateId, title, responseId, respondedBy, respondedAt, responseComment, uid, description, assignedTo, dueDate, specUid, revision, priority, typeUid, manager, reviewer, consultantsList, subcontractor, ccList, watchers, packageIdentifier, packageSpecIdentifier, packageTitle, coReviewersList))
        {
        }
        
        /// <summary>
        /// Takes every field explicitly and returns a new wrapper around the result of the Kotlin
        /// Copy call on this object's handle. The same null rules as BuildNative apply: uid and
        /// typeUid must be non-null, while dueDate and specUid may be null.
        /// </summary>
        public GGSubmittalItemDetailsModel Copy(int identifier, String specIdentifier, String statusId, String stateId, String title, String responseId, String respondedBy, DateTime? respondedAt, String responseComment, GGSubmittalItemUid uid, String description, String assignedTo, RelativeDate dueDate, GGSubmittalSpecUid specUid, int revision, String priority, GGSubmittalTypeUid typeUid, String manager, String reviewer, String consultantsList, String subcontractor, String ccList, IList<GGSubmittalWatcher> watchers, int? packageIdentifier, String packageSpecIdentifier, String packageTitle, String coReviewersList)
        {
            // The check must come before any conversion, because pointer.Ref is passed to the
            // native Copy call.
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
            
            using var _respondedAt = respondedAt.ToNative();
            using var _watchers = watchers.ToKotlin((genericParam) => (genericParam.pointer, false));
            using var _packageIdentifier = packageIdentifier.ToKotlinNullable();
            
            return new GGSubmittalItemDetailsModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel.Copy(pointer.Ref, identifier, specIdentifier, statusId, stateId, title, responseId, respondedBy, _respondedAt.Ref, responseComment, uid.pointer.Ref, description, assignedTo, dueDate?.pointer.Ref ?? new KotlinRef<DatetimeRelativeDate__Internal>().Ref, specUid?.pointer.Ref ?? new KotlinRef<GGSubmittalSpecUid__Internal>().Ref, revision, priority, typeUid.pointer.Ref, manager, reviewer, consultantsList, subcontractor, ccList, _watchers.Ref, _packageIdentifier.Ref, packageSpecIdentifier, packageTitle, coReviewersList));
        }        
        

        /// <summary>
        /// Equality is decided on the Kotlin side against a raw internal handle, not against
        /// another wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash code computed by the Kotlin object, so it matches KotlinEquals rather than C#
        /// reference identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
            
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws once the object is disposed. ToString checks isDisposed before calling this and
        /// never reaches here after disposal.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalItemDetailsModel), "Accessing disposed object");
            
            // The returned native string is unwrapped and its holder disposed, the same way the
            // string properties are read.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemDetailsModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
