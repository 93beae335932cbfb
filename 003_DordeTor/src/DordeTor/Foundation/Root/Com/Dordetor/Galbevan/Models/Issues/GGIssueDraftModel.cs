/*
 * Wraps a native Kotlin issue-draft object in a managed class whose fourteen properties are each
 * read across the interop boundary on first access and then cached in a Lazy field. Objects come
 * in two ways. The public constructor marshals managed arguments into a new native draft through
 * BuildNative, while FromPinned and FromStableRef wrap an existing native handle. Both paths end
 * in the internal constructor, which stores the handle in pointer and builds the lazy readers. The
 * readers share the isDisposed flag and the native item, and OnDispose releases the handle along
 * with the cached wrapper values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues
{
    /// <summary>
    /// Kotlin class `com.dordetor.galbevan.models.issues.GGIssueDraftModel`
    /// </summary>
    public class GGIssueDraftModel : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object. GetPinned exposes its Pinned value so casts and
        /// CreateNewRef reach the same native instance, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<CodeGen.ModelsIssuesGGIssueDraftModel__Internal> pointer;

        /// <summary>
        /// Raw handle used by IsCastableFrom for the native type test and by the cast helpers that
        /// go through FromPinned.
        /// </summary>
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// There is one Lazy per property. Its factory runs on the first Value read, and only once
        /// under Lazy's default thread-safe mode; later reads return the cached result without
        /// calling native code again.
        /// </summary>
        readonly Lazy<GGIssueAssigneeTypeEnum?> lazyAssignedToType;
        readonly Lazy<OxygenUid> lazyAssignedToUid;
        readonly Lazy<ImmutableList<GGIssueCustomFieldModel>> lazyCustomFields;
        readonly Lazy<string> lazyDescription;
        readonly Lazy<RelativeDate> lazyDueDate;
        readonly Lazy<string> lazyLocationDetails;
        readonly Lazy<GGLocationUid> lazyLocationUid;
        readonly Lazy<GGRootCauseUid> lazyRootCauseUid;
        readonly Lazy<RelativeDate> lazyStartDate;
        readonly Lazy<string> lazyStatus;
        readonly Lazy<string> lazyTitle;
        readonly Lazy<GGIssueTypeUid> lazyTypeUid;
        readonly Lazy<GGIssueUid> lazyUid;
        readonly Lazy<RelativeDate> lazyUserCreatedAt;

        /// <summary>
        /// Null when the native side reports no assignee type. The value goes through
        /// EnumConverters into a managed nullable enum, so OnDispose has nothing to release for it.
        /// </summary>
        public GGIssueAssigneeTypeEnum? AssignedToType
        { 
            get { return this.lazyAssignedToType.Value; }
        }

        public OxygenUid AssignedToUid
        { 
            get { return this.lazyAssignedToUid.Value; }
        }

        public ImmutableList<GGIssueCustomFieldModel> CustomFields
        { 
            get { return this.lazyCustomFields.Value; }
        }

        public string Description
        { 
            get { return this.lazyDescription.Value; }
        }

        public RelativeDate DueDate
        { 
            get { return this.lazyDueDate.Value; }
        }

        public string LocationDetails
        { 
            get { return this.lazyLocationDetails.Value; }
        }

        public GGLocationUid LocationUid
        { 
            get { return this.lazyLocationUid.Value; }
        }

        public GGRootCauseUid RootCauseUid
        { 
            get { return this.lazyRootCauseUid.Value; }
        }

        public RelativeDate StartDate
        { 
            get { return this.lazyStartDate.Value; }
        }

        public string Status
        { 
            get { return this.lazyStatus.Value; }
        }

        public string Title
        { 
            get { return this.lazyTitle.Value; }
        }

        public GGIssueTypeUid TypeUid
        { 
            get { return this.lazyTypeUid.Value; }
        }

        public GGIssueUid Uid
        { 
            get { return this.lazyUid.Value; }
        }

        public RelativeDate UserCreatedAt
        { 
            get { return this.lazyUserCreatedAt.Value; }
        }

        internal GGIssueDraftModel(CodeGen.ModelsIssuesGGIssueDraftModel__Internal item)
        {
            this.pointer = item.Wrap();
            // Accessor table for the draft type, captured once so every lazy factory below calls
            // through the same object with the item this wrapper was built from.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueDraftModel;

            lazyAssignedToType = new Lazy<GGIssueAssigneeTypeEnum?>(() =>
            {
                // The disposal check only guards the first read of a property. Once a value is
                // cached, the getter keeps returning it after disposal, because Lazy does not run
                // the factory again.
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                return (global::DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_AssignedToType(item)));
            });
            lazyAssignedToUid = new Lazy<OxygenUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                global::CodeGen.OxygenUid__Internal g0 = model.Get_AssignedToUid(item);
                // A zero pinned handle means the native field is null, so the property returns
                // null instead of wrapping an empty handle. DueDate, LocationUid, RootCauseUid,
                // StartDate and UserCreatedAt follow the same rule.
                return g0.pinned != IntPtr.Zero ? new OxygenUid(g0) : null;
            });
            lazyCustomFields = new Lazy<ImmutableList<GGIssueCustomFieldModel>>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                // The list wrapper t0 is disposed when the using ends, so each element gets its
                // own handle through CreateNewRef. Those element wrappers outlive t0, and
                // OnDispose disposes them one by one.
                using(var t0 = model.Get_CustomFields(item).Wrap<global::CodeGen.KotlinCollectionsList__Internal>())
                return t0.ToList(x => new GGIssueCustomFieldModel(new CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal { pinned = x.CreateNewRef() })); 
            });
            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                // The result is a plain managed string, so OnDispose has nothing to release for
                // Description, LocationDetails, Status or Title.
                return StringExtensions.UnwrapStringAndDispose(model.Get_Description(item));
            });
            lazyDueDate = new Lazy<RelativeDate>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                global::CodeGen.DatetimeRelativeDate__Internal g2 = model.Get_DueDate(item);
                return g2.pinned != IntPtr.Zero ? new RelativeDate(g2) : null;
            });
            lazyLocationDetails = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                return StringExtensions.UnwrapStringAndDispose(model.Get_LocationDetails(item));
            });
            lazyLocationUid = new Lazy<GGLocationUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                global::CodeGen.GGLocationUid__Internal g3 = model.Get_LocationUid(item);
                return g3.pinned != IntPtr.Zero ? new GGLocationUid(g3) : null;
            });
            lazyRootCauseUid = new Lazy<GGRootCauseUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                global::CodeGen.GGRootCauseUid__Internal g4 = model.Get_RootCauseUid(item);
                return g4.pinned != IntPtr.Zero ? new GGRootCauseUid(g4) : null;
            });
            lazyStartDate = new Lazy<RelativeDate>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                global::CodeGen.DatetimeRelativeDate__Internal g5 = model.Get_StartDate(item);
                return g5.pinned != IntPtr.Zero ? new RelativeDate(g5) : null;
            });
            lazyStatus = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                return StringExtensions.UnwrapStringAndDispose(model.Get_Status(item));
            });
            lazyTitle = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                return StringExtensions.UnwrapStringAndDispose(model.Get_Title(item));
            });
            lazyTypeUid = new Lazy<GGIssueTypeUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                // Unlike the optional fields, TypeUid and Uid are wrapped with no zero-handle
                // check. This matches BuildNative, which dereferences both arguments without a
                // null test.
                return (new GGIssueTypeUid(model.Get_TypeUid(item)));
            });
            lazyUid = new Lazy<GGIssueUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                return (new GGIssueUid(model.Get_Uid(item)));
            });
            lazyUserCreatedAt = new Lazy<RelativeDate>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("GGIssueDraftModel", "Accessing disposed object");

                global::CodeGen.DatetimeRelativeDate__Internal g6 = model.Get_UserCreatedAt(item);
                return g6.pinned != IntPtr.Zero ? new RelativeDate(g6) : null;
            });
        }

        protected override void OnDispose()
        {
            // The native handle is released first and the cached values after it. Reading Value
            // once IsValueCreated is true returns the stored object without invoking the factory,
            // so the isDisposed check inside the factory cannot throw here.
            if (pointer != null) pointer.Dispose();
            // Only values that were actually read are disposed. A property never accessed never
            // created a wrapper, so there is nothing of it to free.
            if (lazyAssignedToUid.IsValueCreated)
            {
                var lazyValue = lazyAssignedToUid.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyCustomFields.IsValueCreated)
            {
                var lazyValue = lazyCustomFields.Value;
                if (lazyValue != null && lazyValue.Any()) 
                { 
                    foreach (var item in lazyValue)
                        item.Dispose();
                }
            }
            if (lazyDueDate.IsValueCreated)
            {
                var lazyValue = lazyDueDate.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyLocationUid.IsValueCreated)
            {
                var lazyValue = lazyLocationUid.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyRootCauseUid.IsValueCreated)
            {
                var lazyValue = lazyRootCauseUid.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyStartDate.IsValueCreated)
            {
                var lazyValue = lazyStartDate.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyTypeUid.IsValueCreated)
            {
                var lazyValue = lazyTypeUid.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyUid.IsValueCreated)
            {
                var lazyValue = lazyUid.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
            if (lazyUserCreatedAt.IsValueCreated)
            {
                var lazyValue = lazyUserCreatedAt.Value;
                if (lazyValue != null) lazyValue.Dispose();
            }
        }


        public override string ToString()
        {
            // Reads no lazy property, so it does not throw ObjectDisposedException after disposal.
            // It only prefixes the base text with a disposed marker.
            if (isDisposed) return "[Disposed!] " + base.ToString();

            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null)
            // and returns null, while CastFrom(null) returns null before that. A non-null wrapper
            // passes only if the native runtime reports its handle as an instance of the draft
            // type.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueDraftModel.Type());
        }

        public static GGIssueDraftModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// For a non-null wrapper of another native type, TryCastFrom yields null, and the ?? turns
        /// that into an InvalidCastException naming the source's runtime type.
        /// </summary>
        public static GGIssueDraftModel CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueDraftModel");

        internal static GGIssueDraftModel FromStableRef(nint stableRef)
        {
            // Resolves the stable reference through the native root and wraps the returned handle
            // directly, without the CreateNewRef step that FromPinned uses.
            return new GGIssueDraftModel(new CodeGen.ModelsIssuesGGIssueDraftModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
        internal static GGIssueDraftModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a missing wrapper or a zero handle. Otherwise the new object wraps
            // a handle from CreateNewRef rather than the source's own, and releases it in its own
            // OnDispose.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new GGIssueDraftModel(new CodeGen.ModelsIssuesGGIssueDraftModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Yields a second wrapper over the same native object with its own handle, which the
        /// caller disposes separately from this one.
        /// </summary>
        public GGIssueDraftModel CreateNewRef() => FromPinned(this);

        static CodeGen.ModelsIssuesGGIssueDraftModel__Internal BuildNative(GGIssueUid uid, string title, string status, GGIssueTypeUid typeUid, string description, RelativeDate dueDate, RelativeDate startDate, OxygenUid assignedToUid, GGIssueAssigneeTypeEnum? assignedToType, RelativeDate userCreatedAt, GGLocationUid locationUid, string locationDetails, GGRootCauseUid rootCauseUid, IList<GGIssueCustomFieldModel> customFields)
        {
            // The using blocks keep the converted enum and the marshalled custom-field list alive
            // for the native constructor call and dispose them once it returns. uid and typeUid
            // are dereferenced directly, so null for either throws NullReferenceException. Every
            // other reference argument may be null and is then sent as a default-constructed
            // KotlinRef, while strings are passed as they are.
            using(var t0 = global::DordeTor.Foundation.Models.EnumConverters.ToNative(assignedToType))
            using(var t1 = customFields.ToKotlin(genericParam => (genericParam.pointer, false)))
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueDraftModel.GGIssueDraftModel(uid.pointer.Ref, title, status, typeUid.pointer.Ref, description, (dueDate?.pointer ?? new KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, (startDate?.pointer ?? new KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, (assignedToUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, t0.Ref, (userCreatedAt?.pointer ?? new KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, (locationUid?.pointer ?? new KotlinRef<CodeGen.GGLocationUid__Internal>()).Ref, locationDetails, (rootCauseUid?.pointer ?? new KotlinRef<CodeGen.GGRootCauseUid__Internal>()).Ref, t1.Ref);
        }

        /// <summary>
        /// Builds the native draft from managed values, then reuses the internal constructor so the
        /// new object reads its properties back through the same lazy path as a wrapped native one.
        /// The arguments themselves are not cached, so each property is fetched from native code on
        /// its first read.
        /// </summary>
        public GGIssueDraftModel(GGIssueUid uid, string title, string status, GGIssueTypeUid typeUid, string description, RelativeDate dueDate, RelativeDate startDate, OxygenUid assignedToUid, GGIssueAssigneeTypeEnum? assignedToType, RelativeDate userCreatedAt, GGLocationUid locationUid, string locationDetails, GGRootCauseUid rootCauseUid, IList<GGIssueCustomFieldModel> customFields) : this(BuildNative(uid, title, status, typeUid, description, dueDate, startDate, assignedToUid, assignedToType, userCreatedAt, locationUid, locationDetails, rootCauseUid, customFields))
        {
        }
    }

}
