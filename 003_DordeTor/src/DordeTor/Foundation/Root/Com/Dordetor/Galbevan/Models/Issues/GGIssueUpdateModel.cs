/*
 * Wraps a Kotlin-side issue update model whose only managed-visible field is the issue uid, read
 * lazily and cached. The nested companion builds these models: each Update method takes the target
 * issue uid and one new value, passes both to the matching Kotlin companion function and wraps the
 * returned object as a new GGIssueUpdateModel. List arguments are converted to temporary Kotlin
 * lists that live only for the duration of the call. Several optional arguments are sent as an
 * empty reference when null. Casting and rewrapping helpers follow the same pattern as the other
 * issue model wrappers.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues
{
    public partial class GGIssueUpdateModel : KotlinWrapper
    {
        #region PrivateMembers
            /// <summary>
            /// The receiver handle for native calls; it is released in OnDispose.
            /// </summary>
            internal readonly KotlinRef<ModelsIssuesGGIssueUpdateModel__Internal> pointer;
            /// <summary>
            /// Caches the uid wrapper once the first read creates it. That wrapper is owned by this
            /// object and is disposed with it.
            /// </summary>
            private readonly Lazy<GGIssueUid> lazyUid;
        #endregion
        #region Properties
            public GGIssueUid Uid {
                get {
                    return lazyUid.Value; }
            }
        #endregion
        #region LifecycleMethods
            internal override IntPtr GetPinned() {
                return pointer.Pinned;
            }
            /// <summary>
            /// Takes ownership of the given handle. No native call happens until Uid is first read.
            /// </summary>
            internal GGIssueUpdateModel(CodeGen.ModelsIssuesGGIssueUpdateModel__Internal item): base() {
                this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsIssuesGGIssueUpdateModel__Internal>(item);
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel;
                this.lazyUid = new Lazy<GGIssueUid>(() => {
                    // Only a first read after disposal throws here, and the default Lazy mode
                    // caches that exception. A uid read earlier keeps being returned.
                    if (this.isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                    return new GGIssueUid(model.Get_Uid(item));
                });
            }
            /// <summary>
            /// IsValueCreated keeps disposal from running the factory just to release a uid that
            /// was never fetched.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                if(lazyUid.IsValueCreated)
                {
                    lazyUid.Value?.Dispose();
                }
            }
            /// <summary>
            /// Both branches return the base description; no Kotlin-side string is requested for
            /// this type.
            /// </summary>
            public override string ToString()
            {
                if(isDisposed) return "[Disposed!] "+ base.ToString();
                return base.ToString();
            }
            /// <summary>
            /// Null is treated as castable, so the cast helpers pass null through as a null result.
            /// </summary>
            public static Boolean IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.Type());
            }
            public static GGIssueUpdateModel TryCastFrom(KotlinWrapper other) {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }
            /// <summary>
            /// Throws InvalidCastException only for a non-null wrapper whose Kotlin object is not
            /// an update model.
            /// </summary>
            public static GGIssueUpdateModel CastFrom(KotlinWrapper other) {
                if(other == null) {
                    return null;
                }
                var casted = TryCastFrom(other);
                if(casted == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueUpdateModel");
                }
                return casted;
            }
            /// <summary>
            /// Wraps the pinned pointer from the stable-ref lookup as is, without creating another
            /// reference.
            /// </summary>
            internal static GGIssueUpdateModel FromStableRef(IntPtr stableRef) {
                return new GGIssueUpdateModel(new CodeGen.ModelsIssuesGGIssueUpdateModel__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            /// <summary>
            /// Takes a new reference so the result and the source can be disposed independently. A
            /// null wrapper or a zero pointer yields null.
            /// </summary>
            internal static GGIssueUpdateModel FromPinned(IKotlinPinned kotlinPinned) {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGIssueUpdateModel(new CodeGen.ModelsIssuesGGIssueUpdateModel__Internal{pinned = kotlinPinned.CreateNewRef()});
            }
            /// <summary>
            /// Gives another owner of the same Kotlin object with its own independent lifetime.
            /// </summary>
            public GGIssueUpdateModel CreateNewRef() { return FromPinned(this); }
        #endregion
        #region InnerClasses
            public partial class GGIssueUpdateModelCompanion : KotlinWrapper
            {
                #region PrivateMembers
                    /// <summary>
                    /// The companion's handle, used as the receiver for every Update call below.
                    /// </summary>
                    internal readonly KotlinRef<ModelsIssuesGGIssueUpdateModelCompanion__Internal> pointer;

                    internal GGIssueUpdateModelCompanion(ModelsIssuesGGIssueUpdateModelCompanion__Internal item)
                    {
                        pointer = new KotlinRef<ModelsIssuesGGIssueUpdateModelCompanion__Internal>(item);
                    }
                #endregion
                #region LifecycleMethods
                    internal override IntPtr GetPinned() {
                        return pointer.Pinned;
                    }
                    /// <summary>
                    /// Fetches the singleton companion instance from the native side; each
                    /// construction wraps it under its own handle.
                    /// </summary>
                    public GGIssueUpdateModelCompanion(): this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.Instance()) {}
                    protected override void OnDispose()
                    {
                        pointer?.Dispose();
                    }
                    /// <summary>
                    /// Returns only the base description, with a marker once disposed.
                    /// </summary>
                    public override string ToString()
                    {
                        if(isDisposed) return "[Disposed!] "+ base.ToString();
                        return base.ToString();
                    }
                    /// <summary>
                    /// Checks against the companion type, not the model type.
                    /// </summary>
                    public static Boolean IsCastableFrom(KotlinWrapper other) {
                        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.Type());
                    }
                    public static GGIssueUpdateModelCompanion TryCastFrom(KotlinWrapper other) {
                        return IsCastableFrom(other) ? FromPinned(other) : null;
                    }
                    /// <summary>
                    /// Null maps to null; a wrapper of another type raises InvalidCastException.
                    /// </summary>
                    public static GGIssueUpdateModelCompanion CastFrom(KotlinWrapper other) {
                        if(other == null) {
                            return null;
                        }
                        var casted = TryCastFrom(other);
                        if(casted == null) {
                            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueUpdateModelCompanion");
                        }
                        return casted;
                    }
                    internal static GGIssueUpdateModelCompanion FromStableRef(IntPtr stableRef) {
                        return new GGIssueUpdateModelCompanion(new CodeGen.ModelsIssuesGGIssueUpdateModelCompanion__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
                    }
                    /// <summary>
                    /// Like the outer FromPinned, returns null for a null wrapper or a zero
                    /// pointer, otherwise a wrapper over a new reference.
                    /// </summary>
                    internal static GGIssueUpdateModelCompanion FromPinned(IKotlinPinned kotlinPinned) {
                        return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGIssueUpdateModelCompanion(new CodeGen.ModelsIssuesGGIssueUpdateModelCompanion__Internal{pinned = kotlinPinned.CreateNewRef()});
                    }
                    public GGIssueUpdateModelCompanion CreateNewRef() { return FromPinned(this); }
                #endregion
                #region ObjCMethods
                    /// <summary>
                    /// Every Update method dereferences uid.pointer directly, so a null uid throws
                    /// NullReferenceException before any native call. Each call returns a new
                    /// wrapper that nothing else holds, so the caller owns its disposal.
                    /// </summary>
                    public GGIssueUpdateModel UpdateAssignees(GGIssueUid uid, System.Collections.Generic.IList<GGIssueAssigneeModel> value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        // Each element's pointer is turned into a tuple with the flag false, the
                        // list is converted to a Kotlin list, and the using block releases that
                        // converted list once the native call returns. A null element throws here
                        // because its pointer is read.
                        using(var valueRefs = CodeGen.CollectionExtensions.ToKotlin<GGIssueAssigneeModel, CodeGen.ModelsIssuesGGIssueAssigneeModel__Internal>(value, (genericParam) => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.ModelsIssuesGGIssueAssigneeModel__Internal>, bool>(genericParam.pointer, false)))
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateAssignees(pointer.Ref,uid.pointer.Ref,valueRefs.Ref));
                    }
                    /// <summary>
                    /// alteredFieldUid may be null. The list and uid are converted the same way as
                    /// in UpdateAssignees.
                    /// </summary>
                    public GGIssueUpdateModel UpdateCustomFields(GGIssueUid uid, System.Collections.Generic.IList<GGIssueCustomFieldModel> newCustomFields, GGIssueCustomFieldDefinitionUid alteredFieldUid) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        using(var newCustomFieldsRefs = CodeGen.CollectionExtensions.ToKotlin<GGIssueCustomFieldModel, CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal>(newCustomFields, (genericParam) => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldModel__Internal>, bool>(genericParam.pointer, false)))
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateCustomFields(pointer.Ref,uid.pointer.Ref,newCustomFieldsRefs.Ref,(alteredFieldUid?.pointer ?? new KotlinRef<GGIssueCustomFieldDefinitionUid__Internal>()).Ref));
                    }
                    /// <summary>
                    /// Strings are passed to the bridge directly, with no wrapping or disposal on
                    /// this side.
                    /// </summary>
                    public GGIssueUpdateModel UpdateDescription(GGIssueUid uid, string value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateDescription(pointer.Ref,uid.pointer.Ref,value));
                    }
                    /// <summary>
                    /// The same null-to-empty-reference handling is used for the due date, start
                    /// date, location uid and root cause uid values.
                    /// </summary>
                    public GGIssueUpdateModel UpdateDueDate(GGIssueUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateDueDate(pointer.Ref,uid.pointer.Ref,(value?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref));
                    }
                    /// <summary>
                    /// The boolean goes across as a plain value.
                    /// </summary>
                    public GGIssueUpdateModel UpdateIsPublished(GGIssueUid uid, Boolean value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateIsPublished(pointer.Ref,uid.pointer.Ref,value));
                    }
                    public GGIssueUpdateModel UpdateLocationDetails(GGIssueUid uid, string value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateLocationDetails(pointer.Ref,uid.pointer.Ref,value));
                    }
                    public GGIssueUpdateModel UpdateLocationUid(GGIssueUid uid, GGLocationUid value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateLocationUid(pointer.Ref,uid.pointer.Ref,(value?.pointer ?? new KotlinRef<GGLocationUid__Internal>()).Ref));
                    }
                    public GGIssueUpdateModel UpdateRootCauseUid(GGIssueUid uid, GGRootCauseUid value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateRootCauseUid(pointer.Ref,uid.pointer.Ref,(value?.pointer ?? new KotlinRef<GGRootCauseUid__Internal>()).Ref));
                    }
                    public GGIssueUpdateModel UpdateStartDate(GGIssueUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateStartDate(pointer.Ref,uid.pointer.Ref,(value?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref));
                    }
                    /// <summary>
                    /// Status is sent as a raw string; this wrapper does not check it against any
                    /// set of allowed values.
                    /// </summary>
                    public GGIssueUpdateModel UpdateStatus(GGIssueUid uid, string value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateStatus(pointer.Ref,uid.pointer.Ref,value));
                    }
                    public GGIssueUpdateModel UpdateTitle(GGIssueUid uid, string value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateTitle(pointer.Ref,uid.pointer.Ref,value));
                    }
                    /// <summary>
                    /// Unlike the other wrapped values, the type uid has no null fallback, so a
                    /// null value throws NullReferenceException.
                    /// </summary>
                    public GGIssueUpdateModel UpdateTypeUid(GGIssueUid uid, GGIssueTypeUid value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateTypeUid(pointer.Ref,uid.pointer.Ref,value.pointer.Ref));
                    }
                    /// <summary>
                    /// Watchers go through the same temporary list conversion as assignees, here
                    /// over OxygenUid wrappers.
                    /// </summary>
                    public GGIssueUpdateModel UpdateWatchers(GGIssueUid uid, System.Collections.Generic.IList<OxygenUid> value) {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueUpdateModel", "Accessing disposed object");
                        using(var valueRefs = CodeGen.CollectionExtensions.ToKotlin<OxygenUid, CodeGen.OxygenUid__Internal>(value, (genericParam) => new System.ValueTuple<CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>, bool>(genericParam.pointer, false)))
                        return new GGIssueUpdateModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueUpdateModel.companion.UpdateWatchers(pointer.Ref,uid.pointer.Ref,valueRefs.Ref));
                    }
                #endregion
            }
        #endregion
    }
}
