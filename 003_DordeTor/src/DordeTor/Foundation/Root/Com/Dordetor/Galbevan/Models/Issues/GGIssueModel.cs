/*
 * Wraps a native Kotlin issue object in a managed class whose properties are read on demand
 * through the generated CodeGen bindings. A new object is made in one of two ways: BuildNative or
 * Copy turns every managed argument into a temporary native reference and calls the native
 * constructor or copy function. Alternatively, an existing native object is taken in through the
 * internal constructor, FromPinned, FromStableRef or the cast helpers. Each property is backed by
 * a Lazy that checks isDisposed on first read, calls the matching native getter, converts the
 * result and caches it. OnDispose releases the pointer and every wrapper object a Lazy has already
 * produced, so values read from a model live only as long as the model.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues
{
    /// <summary>
    /// Copy, KotlinEquals, KotlinHashCode, KotlinToString and the first read of each property throw
    /// ObjectDisposedException once the model is disposed. ToString reports the disposed state
    /// instead of throwing. CreateNewRef and the static helpers make no disposal check of their
    /// own.
    /// </summary>
    public class GGIssueModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Reference to the native object, owned by this model and released in OnDispose. The
        /// property factories read through the constructor's item argument, not through this field.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsIssuesGGIssueModel__Internal> pointer;

        /// <summary>
        /// Returns the raw pinned handle without taking a new reference, so helpers such as
        /// IsCastableFrom can inspect the native object cheaply.
        /// </summary>
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// There is one Lazy per property, all created in the internal constructor with the
        /// single-argument Lazy constructor. Each factory therefore runs at most once even under
        /// concurrent reads, and an exception thrown by a factory is cached and rethrown on later
        /// reads. Fields of string, date, number, boolean and enum types hold plain managed values.
        /// Fields of wrapper types and wrapper lists hold objects that OnDispose disposes.
        /// </summary>
        readonly Lazy<string> lazyAssignedToType;
        readonly Lazy<OxygenUid> lazyAssignedToUid;
        readonly Lazy<ImmutableList<GGIssueAssigneeModel>> lazyAssignees;
        readonly Lazy<DateTime?> lazyClosedAt;
        readonly Lazy<string> lazyClosedBy;
        readonly Lazy<DateTime?> lazyCreatedAt;
        readonly Lazy<string> lazyCreatedBy;
        readonly Lazy<string> lazyCurrentSheetName;
        readonly Lazy<SheetUid> lazyCurrentSheetUid;
        readonly Lazy<ImmutableList<GGIssueCustomFieldModel>> lazyCustomFields;
        readonly Lazy<string> lazyDescription;
        readonly Lazy<long?> lazyDisplayId;
        readonly Lazy<RelativeDate> lazyDueDate;
        readonly Lazy<bool?> lazyIsPublished;
        readonly Lazy<string> lazyLocationDetails;
        readonly Lazy<GGLocationUid> lazyLocationUid;
        readonly Lazy<DateTime?> lazyOpenedAt;
        readonly Lazy<string> lazyOpenedBy;
        readonly Lazy<ImmutableList<GGIssueAction>> lazyPermittedActions;
        readonly Lazy<ImmutableList<GGIssueAttribute>> lazyPermittedAttributes;
        readonly Lazy<ImmutableList<string>> lazyPermittedStatuses;
        readonly Lazy<ProjectUid> lazyProjectUid;
        readonly Lazy<GGRootCauseUid> lazyRootCauseUid;
        readonly Lazy<RelativeDate> lazyStartDate;
        readonly Lazy<string> lazyStatus;
        readonly Lazy<string> lazyTitle;
        readonly Lazy<GGIssueTypeUid> lazyTypeUid;
        readonly Lazy<GGIssueUid> lazyUid;
        readonly Lazy<DateTime?> lazyUpdatedAt;
        readonly Lazy<string> lazyUpdatedBy;
        readonly Lazy<ImmutableList<OxygenUid>> lazyWatcherIds;
        readonly Lazy<ImmutableList<UserModel>> lazyWatchers;

        /// <summary>
        /// The first read of any property runs its factory; later reads return the cached value
        /// without touching native code or checking isDisposed, even after disposal.
        /// </summary>
        public string AssignedToType => lazyAssignedToType.Value;

        /// <summary>
        /// Null when the native getter returns a zero handle; otherwise this is a wrapper that is
        /// disposed together with this model.
        /// </summary>
        public OxygenUid AssignedToUid => lazyAssignedToUid.Value;

        /// <summary>
        /// Each element is a wrapper on its own new reference and is disposed when this model is
        /// disposed, so do not use elements after disposing the model.
        /// </summary>
        public ImmutableList<GGIssueAssigneeModel> Assignees => lazyAssignees.Value;

        public DateTime? ClosedAt => lazyClosedAt.Value;

        public string ClosedBy => lazyClosedBy.Value;

        public DateTime? CreatedAt => lazyCreatedAt.Value;

        public string CreatedBy => lazyCreatedBy.Value;

        public string CurrentSheetName => lazyCurrentSheetName.Value;

        public SheetUid CurrentSheetUid => lazyCurrentSheetUid.Value;

        public ImmutableList<GGIssueCustomFieldModel> CustomFields => lazyCustomFields.Value;

        public string Description => lazyDescription.Value;

        /// <summary>
        /// Read from a boxed native number, so an absent value surfaces as null rather than zero.
        /// </summary>
        public long? DisplayId => lazyDisplayId.Value;

        public RelativeDate DueDate => lazyDueDate.Value;

        public bool? IsPublished => lazyIsPublished.Value;

        public string LocationDetails => lazyLocationDetails.Value;

        public GGLocationUid LocationUid => lazyLocationUid.Value;

        public DateTime? OpenedAt => lazyOpenedAt.Value;

        public string OpenedBy => lazyOpenedBy.Value;

        public ImmutableList<GGIssueAction> PermittedActions => lazyPermittedActions.Value;

        public ImmutableList<GGIssueAttribute> PermittedAttributes => lazyPermittedAttributes.Value;

        public ImmutableList<string> PermittedStatuses => lazyPermittedStatuses.Value;

        /// <summary>
        /// Unlike the optional uids, this value is always wrapped with no zero-handle check,
        /// matching the non-nullable projectUid parameter.
        /// </summary>
        public ProjectUid ProjectUid => lazyProjectUid.Value;

        public GGRootCauseUid RootCauseUid => lazyRootCauseUid.Value;

        public RelativeDate StartDate => lazyStartDate.Value;

        public string Status => lazyStatus.Value;

        public string Title => lazyTitle.Value;

        public GGIssueTypeUid TypeUid => lazyTypeUid.Value;

        /// <summary>
        /// Always wrapped with no zero-handle check, like ProjectUid, and disposed together with
        /// this model.
        /// </summary>
        public GGIssueUid Uid => lazyUid.Value;

        public DateTime? UpdatedAt => lazyUpdatedAt.Value;

        public string UpdatedBy => lazyUpdatedBy.Value;

        public ImmutableList<OxygenUid> WatcherIds => lazyWatcherIds.Value;

        /// <summary>
        /// Each element is a UserModel on its own new reference and is disposed with this model.
        /// </summary>
        public ImmutableList<UserModel> Watchers => lazyWatchers.Value;

        /// <summary>
        /// Converts each argument to its native form, calls the native GGIssueModel constructor and
        /// returns the raw struct that the internal constructor takes over. It is static because
        /// the public constructor calls it inside its this(...) initializer, before any instance
        /// exists. Non-nullable wrapper arguments such as uid and projectUid are dereferenced
        /// directly, so passing null for them throws NullReferenceException. Strings are passed
        /// through unchanged.
        /// </summary>
        static CodeGen.ModelsIssuesGGIssueModel__Internal BuildNative(GGIssueUid uid, string title, string status, System.Collections.Generic.IList<GGIssueAttribute> permittedAttributes, System.Collections.Generic.IList<GGIssueAction> permittedActions, System.Collections.Generic.IList<string> permittedStatuses, ProjectUid projectUid, GGIssueTypeUid? typeUid, long? displayId, GGRootCauseUid? rootCauseUid, string description, OxygenUid? assignedToUid, string assignedToType, System.Collections.Generic.IList<GGIssueAssigneeModel> assignees, RelativeDate? dueDate, RelativeDate? startDate, string openedBy, DateTime? openedAt, string closedBy, DateTime? closedAt, string createdBy, DateTime? createdAt, string updatedBy, DateTime? updatedAt, GGLocationUid? locationUid, string locationDetails, SheetUid? currentSheetUid, string? currentSheetName, bool? isPublished, System.Collections.Generic.IList<GGIssueCustomFieldModel>? customFields, System.Collections.Generic.IList<OxygenUid>? watcherIds, System.Collections.Generic.IList<UserModel>? watchers)
        {
            // Every using var here is disposed when BuildNative returns, after the native call has
            // used it. Enum elements are converted to fresh native values inside the lambda and
            // flagged true.
            using var permittedAttributesRef = permittedAttributes.ToKotlin(genericParam => (EnumConverters.ToNative(genericParam), true));
            using var permittedActionsRef = permittedActions.ToKotlin(genericParam => (EnumConverters.ToNative(genericParam), true));
            // String elements are converted with ToKotlinNullable and flagged true, like the enum
            // lists above.
            using var permittedStatusesRef = permittedStatuses.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            // The nullable long is boxed into a native nullable value so that null and a number
            // can both cross the boundary.
            using var displayIdRef = displayId.ToKotlinNullable();
            // Wrapper elements contribute the pointer they already hold and are flagged false,
            // unlike the converted enum and string elements.
            using var assigneesRef = assignees.ToKotlin(genericParam => (genericParam.pointer, false));
            // Each nullable DateTime gets its own native form here and is released with the other
            // temporaries at the end of the method.
            using var openedAtRef = openedAt.ToNative();
            using var closedAtRef = closedAt.ToNative();
            using var createdAtRef = createdAt.ToNative();
            using var updatedAtRef = updatedAt.ToNative();
            // The nullable boolean is boxed the same way as displayId, so null stays distinct from
            // false.
            using var isPublishedRef = isPublished.ToKotlinNullable();
            using var customFieldsRef = customFields.ToKotlin(genericParam => (genericParam.pointer, false));
            using var watcherIdsRef = watcherIds.ToKotlin(genericParam => (genericParam.pointer, false));
            using var watchersRef = watchers.ToKotlin(genericParam => (genericParam.pointer, false));

            // Arguments are positional and must follow the native signature in this exact order.
            // An optional wrapper argument that is null is sent as the Ref of a new default
            // KotlinRef of the matching internal type. For example, a null typeUid sends (new
            // KotlinRef<GGIssueTypeUid__Internal>()).Ref, while a non-null typeUid sends
            // typeUid.pointer.Ref. Copy repeats the same pattern.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel.GGIssueModel(uid.pointer.Ref, title, status, permittedAttributesRef.Ref, permittedActionsRef.Ref, permittedStatusesRef.Ref, projectUid.pointer.Ref, (typeUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGIssueTypeUid__Internal>()).Ref, displayIdRef.Ref, (rootCauseUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGRootCauseUid__Internal>()).Ref, description, (assignedToUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, assignedToType, assigneesRef.Ref, (dueDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, (startDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, openedBy, openedAtRef.Ref, closedBy, closedAtRef.Ref, createdBy, createdAtRef.Ref, updatedBy, updatedAtRef.Ref, (locationUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGLocationUid__Internal>()).Ref, locationDetails, (currentSheetUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.SheetUid__Internal>()).Ref, currentSheetName, isPublishedRef.Ref, customFieldsRef.Ref, watcherIdsRef.Ref, watchersRef.Ref);
        }

        /// <summary>
        /// Releases the native pointer, then disposes each wrapper-typed value a Lazy has already
        /// produced. IsValueCreated is checked first so disposal never runs a factory, which would
        /// build native-backed objects only to dispose them. Lazies holding strings, dates,
        /// numbers, booleans and enum or string lists hold plain managed values and need no entry
        /// here.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            
            // Checking IsValueCreated also skips a factory that threw, because a Lazy whose
            // factory failed reports no created value.
            if (lazyAssignedToUid.IsValueCreated)
            {
                lazyAssignedToUid.Value?.Dispose();
            }
            
            // List elements are disposed one by one because the list factory built each element on
            // its own new reference; the ImmutableList itself holds nothing native.
            if (lazyAssignees.IsValueCreated)
            {
                var v = lazyAssignees.Value;
                
                // The null and Any checks just skip the loop when the list is empty.
                if (v != null && v.Any())
                {
                    foreach (var item in v)
                    {
                        item.Dispose();
                        
                    }
                }
                
            }
            
            if (lazyCurrentSheetUid.IsValueCreated)
            {
                lazyCurrentSheetUid.Value?.Dispose();
            }
            
            if (lazyCustomFields.IsValueCreated)
            {
                var v = lazyCustomFields.Value;
                
                if (v != null && v.Any())
                {
                    foreach (var item in v)
                    {
                        item.Dispose();
                        
                    }
                }
                
            }
            
            if (lazyDueDate.IsValueCreated)
            {
                lazyDueDate.Value?.Dispose();
            }
            
            if (lazyLocationUid.IsValueCreated)
            {
                lazyLocationUid.Value?.Dispose();
            }
            
            // ProjectUid and Uid are always non-null once created, but the null-conditional call
            // keeps the shape of the optional uids.
            if (lazyProjectUid.IsValueCreated)
            {
                lazyProjectUid.Value?.Dispose();
            }
            
            if (lazyRootCauseUid.IsValueCreated)
            {
                lazyRootCauseUid.Value?.Dispose();
            }
            
            if (lazyStartDate.IsValueCreated)
            {
                lazyStartDate.Value?.Dispose();
            }
            
            if (lazyTypeUid.IsValueCreated)
            {
                lazyTypeUid.Value?.Dispose();
            }
            
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
            
            if (lazyWatcherIds.IsValueCreated)
            {
                var v = lazyWatcherIds.Value;
                
                if (v != null && v.Any())
                {
                    foreach (var item in v)
                    {
                        item.Dispose();
                        
                    }
                }
                
            }
            
            if (lazyWatchers.IsValueCreated)
            {
                var v = lazyWatchers.Value;
                
                if (v != null && v.Any())
                {
                    foreach (var item in v)
                    {
                        item.Dispose();
                        
                    }
                }
                
            }
            
        }

        /// <summary>
        /// Chains to the internal constructor with the struct from BuildNative, so models built
        /// from managed values and models taken from native code use the same lazy getters. The
        /// arguments are not kept; properties read their values back from the native object.
        /// </summary>
        public GGIssueModel(GGIssueUid uid, string title, string status, System.Collections.Generic.IList<GGIssueAttribute> permittedAttributes, System.Collections.Generic.IList<GGIssueAction> permittedActions, System.Collections.Generic.IList<string> permittedStatuses, ProjectUid projectUid, GGIssueTypeUid? typeUid, long? displayId, GGRootCauseUid? rootCauseUid, string description, OxygenUid? assignedToUid, string assignedToType, System.Collections.Generic.IList<GGIssueAssigneeModel> assignees, RelativeDate? dueDate, RelativeDate? startDate, string openedBy, DateTime? openedAt, string closedBy, DateTime? closedAt, string createdBy, DateTime? createdAt, string updatedBy, DateTime? updatedAt, GGLocationUid? locationUid, string locationDetails, SheetUid? currentSheetUid, string currentSheetName, bool? isPublished, System.Collections.Generic.IList<GGIssueCustomFieldModel>? customFields, System.Collections.Generic.IList<OxygenUid>? watcherIds, System.Collections.Generic.IList<UserModel>? watchers) : this(BuildNative(uid, title, status, permittedAttributes, permittedActions, permittedStatuses, projectUid, typeUid, displayId, rootCauseUid, description, assignedToUid, assignedToType, assignees, dueDate, startDate, openedBy, openedAt, closedBy, closedAt, createdBy, createdAt, updatedBy, updatedAt, locationUid, locationDetails, currentSheetUid, currentSheetName, isPublished, customFields, watcherIds, watchers))
        {
            
        }

        /// <summary>
        /// Builds a new model from the native Copy call applied to this object's pointer, with
        /// every field supplied. No argument is optional, so to keep a field unchanged, pass the
        /// current property value, such as Title. The returned model has its own pointer and must
        /// be disposed separately from this one.
        /// </summary>
        public GGIssueModel Copy(GGIssueUid uid, string title, string status, System.Collections.Generic.IList<GGIssueAttribute> permittedAttributes, System.Collections.Generic.IList<GGIssueAction> permittedActions, System.Collections.Generic.IList<string> permittedStatuses, ProjectUid projectUid, GGIssueTypeUid? typeUid, long? displayId, GGRootCauseUid? rootCauseUid, string description, OxygenUid? assignedToUid, string assignedToType, System.Collections.Generic.IList<GGIssueAssigneeModel> assignees, RelativeDate? dueDate, RelativeDate? startDate, string openedBy, DateTime? openedAt, string closedBy, DateTime? closedAt, string createdBy, DateTime? createdAt, string updatedBy, DateTime? updatedAt, GGLocationUid? locationUid, string locationDetails, SheetUid? currentSheetUid, string currentSheetName, bool? isPublished, System.Collections.Generic.IList<GGIssueCustomFieldModel>? customFields, System.Collections.Generic.IList<OxygenUid>? watcherIds, System.Collections.Generic.IList<UserModel>? watchers)
        {
            // Checked before any conversion so that a released pointer is never passed to the
            // native Copy.
            if (isDisposed)
            {
                throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
            }
    
            // These are the same conversions as in BuildNative. The temporaries are disposed when
            // Copy returns, after the new wrapper has already been constructed from the native
            // result.
            using var permittedAttributesRef = permittedAttributes.ToKotlin(genericParam => (EnumConverters.ToNative(genericParam), true));
            using var permittedActionsRef = permittedActions.ToKotlin(genericParam => (EnumConverters.ToNative(genericParam), true));
            using var permittedStatusesRef = permittedStatuses.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true));
            using var displayIdRef = displayId.ToKotlinNullable();
            using var assigneesRef = assignees.ToKotlin(genericParam => (genericParam.pointer, false));
            using var openedAtRef = openedAt.ToNative();
            using var closedAtRef = closedAt.ToNative();
            using var createdAtRef = createdAt.ToNative();
            using var updatedAtRef = updatedAt.ToNative();
            using var isPublishedRef = isPublished.ToKotlinNullable();
            using var customFieldsRef = customFields.ToKotlin(genericParam => (genericParam.pointer, false));
            using var watcherIdsRef = watcherIds.ToKotlin(genericParam => (genericParam.pointer, false));
            using var watchersRef = watchers.ToKotlin(genericParam => (genericParam.pointer, false));

            // A null optional wrapper argument is sent as a new default KotlinRef, exactly as in
            // BuildNative.
            return new GGIssueModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel.Copy(pointer.Ref, uid.pointer.Ref, title, status, permittedAttributesRef.Ref, permittedActionsRef.Ref, permittedStatusesRef.Ref, projectUid.pointer.Ref, (typeUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGIssueTypeUid__Internal>()).Ref, displayIdRef.Ref, (rootCauseUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGRootCauseUid__Internal>()).Ref, description, (assignedToUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, assignedToType, assigneesRef.Ref, (dueDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, (startDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, openedBy, openedAtRef.Ref, closedBy, closedAtRef.Ref, createdBy, createdAtRef.Ref, updatedBy, updatedAtRef.Ref, (locationUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.GGLocationUid__Internal>()).Ref, locationDetails, (currentSheetUid?.pointer ?? new CodeGen.KotlinRef<CodeGen.SheetUid__Internal>()).Ref, currentSheetName, isPublishedRef.Ref, customFieldsRef.Ref, watcherIdsRef.Ref, watchersRef.Ref));
        }

        /// <summary>
        /// Defers equality to the native object and takes the other side as a raw internal handle
        /// rather than as a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Returns the native object's hash code; the disposal guard keeps a released pointer out
        /// of the native call.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Unwraps the native string result into a managed string; the disposal guard runs first so
        /// a released pointer is never passed to native code.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// For a disposed model this returns a marker plus base.ToString() instead of throwing, so
        /// logging a disposed model does not fail. Otherwise it returns the native text.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return KotlinToString();
        }
    

         /// <summary>
         /// Takes over item: the struct is wrapped into the owned pointer, and every Lazy closes
         /// over item and the native accessor, so no native getter runs until a property is read.
         /// Callers must pass a reference this model may dispose, as FromPinned does by creating a
         /// new one.
         /// </summary>
         internal GGIssueModel(CodeGen.ModelsIssuesGGIssueModel__Internal item)
        {
            pointer = item.Wrap();
            
            
            // The accessor is resolved once here and captured by every factory below.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel;
            
            lazyAssignedToType = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // UnwrapStringAndDispose yields a managed string, which is why OnDispose has no
                // entry for this field.
                return model.Get_AssignedToType(item).UnwrapStringAndDispose();
            });
            
            lazyAssignedToUid = new Lazy<OxygenUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // A zero pinned handle is returned as null; any other handle is wrapped in an
                // OxygenUid that OnDispose disposes if this Lazy was read.
                var value = model.Get_AssignedToUid(item);
                
                return value.pinned != IntPtr.Zero ? new OxygenUid(value) : null;
                
            });
            
            lazyAssignees = new Lazy<ImmutableList<GGIssueAssigneeModel>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // The native list wrapper v is disposed when the factory ends. Each element is
                // wrapped on x.CreateNewRef() so it stays valid after v is released. For example,
                // three assignees yield three wrappers holding three new references, each disposed
                // in OnDispose.
                using var v = model.Get_Assignees(item).Wrap();

                // ToList builds the whole ImmutableList before returning, so every element is
                // created while v is still alive.
                return v.ToList(x => new GGIssueAssigneeModel(new CodeGen.ModelsIssuesGGIssueAssigneeModel__Internal() {pinned = x.CreateNewRef()}));
            });
            
            lazyClosedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // Turns the native date into a DateTime? in a single call; nothing is kept for
                // OnDispose.
                return model.Get_ClosedAt(item).ToNullableDateTimeAndDispose();
            });
            
            lazyClosedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_ClosedBy(item).UnwrapStringAndDispose();
            });
            
            lazyCreatedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            
            lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            
            lazyCurrentSheetName = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_CurrentSheetName(item).UnwrapStringAndDispose();
            });
            
            lazyCurrentSheetUid = new Lazy<SheetUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                var value = model.Get_CurrentSheetUid(item);
                
                // Same zero-handle rule as AssignedToUid: zero becomes null, and anything else
                // becomes a SheetUid owned by this model.
                return value.pinned != IntPtr.Zero ? new SheetUid(value) : null;
                
            });
            
            lazyCustomFields = new Lazy<ImmutableList<GGIssueCustomFieldModel>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_CustomFields(item).Wrap();

                // Each custom field is wrapped on a new reference, as with assignees, so it
                // outlives the disposed list wrapper.
                return v.ToList(x => new GGIssueCustomFieldModel(new CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal() {pinned = x.CreateNewRef()}));
            });
            
            lazyDescription = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            
            lazyDisplayId = new Lazy<long?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // The boxed native number is wrapped, read through AsAny as a nullable long and
                // released by the using, so the cached value is a plain long?.
                using var v = model.Get_DisplayId(item).Wrap();

                return v.AsAny().ToNullableLong();
            });
            
            lazyDueDate = new Lazy<RelativeDate>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                var value = model.Get_DueDate(item);
                
                // Zero handle means no due date and yields null; a non-zero handle becomes a
                // RelativeDate disposed with this model.
                return value.pinned != IntPtr.Zero ? new RelativeDate(value) : null;
                
            });
            
            lazyIsPublished = new Lazy<bool?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_IsPublished(item).Wrap();

                // Read the same way as DisplayId, but as a nullable boolean, so a missing flag is
                // null rather than false.
                return v.AsAny().ToNullableBoolean();
            });
            
            lazyLocationDetails = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_LocationDetails(item).UnwrapStringAndDispose();
            });
            
            lazyLocationUid = new Lazy<GGLocationUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                var value = model.Get_LocationUid(item);
                
                // A zero handle yields null; otherwise a GGLocationUid owned by this model is
                // returned.
                return value.pinned != IntPtr.Zero ? new GGLocationUid(value) : null;
                
            });
            
            lazyOpenedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_OpenedAt(item).ToNullableDateTimeAndDispose();
            });
            
            lazyOpenedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_OpenedBy(item).UnwrapStringAndDispose();
            });
            
            lazyPermittedActions = new Lazy<ImmutableList<GGIssueAction>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_PermittedActions(item).Wrap();

                // Enum elements reuse x.pinned without a new reference because ToManaged turns
                // each into a managed enum value while v is still alive; nothing native is kept
                // afterwards.
                return v.ToList(x => EnumConverters.ToManaged(new CodeGen.ModelsIssuesPermissionsGGIssueAction__Internal() {pinned = x.pinned}));
            });
            
            lazyPermittedAttributes = new Lazy<ImmutableList<GGIssueAttribute>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_PermittedAttributes(item).Wrap();

                // Handled like PermittedActions: each element is converted to a managed enum
                // before v is released.
                return v.ToList(x => EnumConverters.ToManaged(new CodeGen.ModelsIssuesPermissionsGGIssueAttribute__Internal() {pinned = x.pinned}));
            });
            
            lazyPermittedStatuses = new Lazy<ImmutableList<string>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_PermittedStatuses(item).Wrap();

                // Each element becomes a managed string before v is released, so this list holds
                // no native references.
                return v.ToList(x => x.ToManagedString());
            });
            
            lazyProjectUid = new Lazy<ProjectUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // The returned reference is wrapped unconditionally with no zero check, so this
                // property is never null once read.
                return new ProjectUid(model.Get_ProjectUid(item));
            });
            
            lazyRootCauseUid = new Lazy<GGRootCauseUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                var value = model.Get_RootCauseUid(item);
                
                // Zero handle yields null; otherwise a GGRootCauseUid is returned and disposed
                // with this model.
                return value.pinned != IntPtr.Zero ? new GGRootCauseUid(value) : null;
                
            });
            
            lazyStartDate = new Lazy<RelativeDate>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                var value = model.Get_StartDate(item);
                
                // Same rule as DueDate: zero becomes null, and anything else becomes a
                // RelativeDate owned by this model.
                return value.pinned != IntPtr.Zero ? new RelativeDate(value) : null;
                
            });
            
            lazyStatus = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_Status(item).UnwrapStringAndDispose();
            });
            
            lazyTitle = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            
            lazyTypeUid = new Lazy<GGIssueTypeUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                var value = model.Get_TypeUid(item);
                
                // Zero handle yields null; otherwise a GGIssueTypeUid is returned and disposed
                // with this model.
                return value.pinned != IntPtr.Zero ? new GGIssueTypeUid(value) : null;
                
            });
            
            lazyUid = new Lazy<GGIssueUid>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                // Wrapped unconditionally like ProjectUid, matching the non-nullable uid
                // constructor parameter.
                return new GGIssueUid(model.Get_Uid(item));
            });
            
            lazyUpdatedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            
            lazyUpdatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            
            lazyWatcherIds = new Lazy<ImmutableList<OxygenUid>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_WatcherIds(item).Wrap();

                // Each id gets its own new reference so it stays valid after v is disposed;
                // OnDispose disposes every one.
                return v.ToList(x => new OxygenUid(new CodeGen.OxygenUid__Internal() {pinned = x.CreateNewRef()}));
            });
            
            lazyWatchers = new Lazy<ImmutableList<UserModel>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException("GGIssueModel", "Accessing disposed object");
                }
                
                using var v = model.Get_Watchers(item).Wrap();

                // Each watcher is a UserModel on a new reference, and the whole list is disposed
                // with this model in OnDispose.
                return v.ToList(x => new UserModel(new CodeGen.ModelsUserUserModel__Internal() {pinned = x.CreateNewRef()}));
            });            
            
        }

        
        /// <summary>
        /// Resolves a stable reference through the native root into the object it refers to and
        /// takes over the resulting pinned handle directly, without CreateNewRef. The returned
        /// model owns that handle.
        /// </summary>
        internal static GGIssueModel FromStableRef(IntPtr stableRef)
        {
            return new GGIssueModel(new CodeGen.ModelsIssuesGGIssueModel__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
        /// <summary>
        /// Returns null for a null or zero source. Otherwise it builds a separate wrapper on
        /// kotlinPinned.CreateNewRef(), so the source and the result each hold their own reference
        /// and can be disposed independently.
        /// </summary>
        internal static GGIssueModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new GGIssueModel(
                new CodeGen.ModelsIssuesGGIssueModel__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
        }

        /// <summary>
        /// Returns a second model over a new reference taken from this model's pinned handle; the
        /// caller must dispose it separately.
        /// </summary>
        public GGIssueModel CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom and CastFrom both map null to null. Otherwise
        /// the native runtime checks the object against the GGIssueModel type, and any result other
        /// than true means not castable.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueModel.Type()) == true;
        }
        
        /// <summary>
        /// When castable, returns a new model on its own reference and leaves other untouched; the
        /// caller disposes the result. Otherwise returns null.
        /// </summary>
        public static GGIssueModel? TryCastFrom(CodeGen.KotlinWrapper? other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Works like TryCastFrom, but null input returns null before any check, and a non-null
        /// input that cannot be cast throws instead of returning null.
        /// </summary>
        public static GGIssueModel? CastFrom(CodeGen.KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }
            
            var back = TryCastFrom(other);
            
            if (back == null)
            {
                // The message names the runtime type of the input, for example a different wrapper
                // class passed in by mistake.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueModel");
            }
            
            return back;
        }

    }
}
