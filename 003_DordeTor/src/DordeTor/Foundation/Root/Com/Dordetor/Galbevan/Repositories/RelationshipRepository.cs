/*
 * Wraps a native relationship repository object and exposes its operations as C# methods. The
 * instance holds one KotlinRef, and every native call receives its Ref. Each public operation
 * first checks the disposed flag. It then converts C# arguments (DateTime, entity lists, enums)
 * into temporary native refs inside using blocks, calls the matching function on
 * CodeGen.Lib.instance, and wraps the returned handle in a C# type such as OperationUid,
 * ListQueryWrapper, OneQueryWrapper, RelationshipEntityUid or string. Casting helpers at the top
 * build new wrappers from other wrappers' pinned pointers, and each new wrapper holds its own ref.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.InteropServices.ComTypes;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class RelationshipRepository : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owned handle to the native repository; its Ref is the first argument of every native
        /// call below, and OnDispose releases it, so no method here may run after disposal.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRelationshipRepository__Internal> pointer;

        /// <summary>
        /// Only the static factories below call this constructor; they build the internal struct
        /// with a pinned pointer and hand it to this wrapper, which then owns it through the
        /// KotlinRef.
        /// </summary>
        internal RelationshipRepository(CodeGen.RepositoriesRelationshipRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRelationshipRepository__Internal>(item);
        }
        /// <summary>
        /// Exposes the raw pinned pointer so IsCastableFrom can run native type checks and
        /// FromPinned can take a fresh ref from this object.
        /// </summary>
        internal override System.IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Runs when the base wrapper is disposed; the null-conditional skips disposal if no ref
        /// was ever assigned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        /// <summary>
        /// When isDisposed is set, the base text gets a "[Disposed!] " prefix, so a logged stale
        /// wrapper stands out without touching the released native handle.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();
        /// <summary>
        /// A null argument counts as castable, so null flows on through TryCastFrom and CastFrom as
        /// null. Any other wrapper is checked by asking the native runtime whether its pinned
        /// pointer is an instance of the relationship repository type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.Type());
        /// <summary>
        /// Returns null both for a null input and for an incompatible type. For example, a wrapper
        /// of some other native class fails IsCastableFrom and yields null with no exception.
        /// </summary>
        public static RelationshipRepository TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Trace: null gives null; a compatible wrapper gives a new RelationshipRepository from
        /// FromPinned; an incompatible one makes TryCastFrom return null, so the ?? branch throws
        /// InvalidCastException naming the source type.
        /// </summary>
        public static RelationshipRepository CastFrom(CodeGen.KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to RelationshipRepository");
        /// <summary>
        /// Resolves a stable reference through the native root and wraps the pinned pointer of the
        /// object it returns. Unlike FromPinned, there is no null or zero check here.
        /// </summary>
        internal static RelationshipRepository FromStableRef(IntPtr stableRef) => new RelationshipRepository(new CodeGen.RepositoriesRelationshipRepository__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null when the source is null or its Pinned is IntPtr.Zero. Otherwise it wraps a
        /// ref from CreateNewRef rather than the source's handle, so the source and the new wrapper
        /// each dispose their own KotlinRef.
        /// </summary>
        internal static RelationshipRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new RelationshipRepository(new CodeGen.RepositoriesRelationshipRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// Gives the caller a second wrapper over the same native object with its own ref, which
        /// must be disposed separately from this one.
        /// </summary>
        public RelationshipRepository CreateNewRef() => FromPinned(this);
        /// <summary>
        /// The createdOn, toEntities and forge temporaries are disposed in reverse order once the
        /// OperationUid has been built, and also if the native call throws. Each list element
        /// supplies its existing pointer with the flag false, so the models themselves must not be
        /// disposed before this call.
        /// </summary>
        public OperationUid CreateAssetRelationship(System.String description, System.String fromUid, System.DateTime createdOn, System.Collections.Generic.IList<RelationshipEntityModel> toEntities, ForgeAPIEnvironment forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateTime__Internal> __createdOn = CodeGen.InteropExtensions.ToNative(createdOn)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __toEntities = CodeGen.CollectionExtensions.ToKotlin(toEntities, __genericParam => (__genericParam.pointer, false))) using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.CreateAssetRelationship(pointer.Ref, description, fromUid, __createdOn.Ref, __toEntities.Ref, __forge.Ref)); }
        /// <summary>
        /// forge is nullable here and is passed to EnumConverters.ToNative as is, with no null
        /// check in this method. The form and field schema uids go across as plain strings.
        /// </summary>
        public OperationUid CreateFormItemRelationship(System.String description, System.String fromFormUid, System.String fromFieldSchemaUid, System.DateTime createdOn, System.Collections.Generic.IList<RelationshipEntityModel> toEntities, System.String fieldReportTypeUid, ForgeAPIEnvironment? forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateTime__Internal> __createdOn = CodeGen.InteropExtensions.ToNative(createdOn)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __toEntities = CodeGen.CollectionExtensions.ToKotlin(toEntities, __genericParam => (__genericParam.pointer, false))) using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.CreateFormItemRelationship(pointer.Ref, description, fromFormUid, fromFieldSchemaUid, __createdOn.Ref, __toEntities.Ref, fieldReportTypeUid, __forge.Ref)); }
        /// <summary>
        /// Same conversion pattern as the asset variant, plus a plain fieldReportTypeUid string. As
        /// in CreateFormItemRelationship, forge may be null and is handed to the converter
        /// unchanged.
        /// </summary>
        public OperationUid CreateFormRelationship(System.String description, System.String fromUid, System.DateTime createdOn, System.Collections.Generic.IList<RelationshipEntityModel> toEntities, System.String fieldReportTypeUid, ForgeAPIEnvironment? forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateTime__Internal> __createdOn = CodeGen.InteropExtensions.ToNative(createdOn)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __toEntities = CodeGen.CollectionExtensions.ToKotlin(toEntities, __genericParam => (__genericParam.pointer, false))) using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.CreateFormRelationship(pointer.Ref, description, fromUid, __createdOn.Ref, __toEntities.Ref, fieldReportTypeUid, __forge.Ref)); }
        /// <summary>
        /// fromUid is a wrapper, not a string, so fromUid.pointer is read only after createdOn and
        /// toEntities have been converted. A null fromUid throws NullReferenceException there, and
        /// the using blocks then dispose the two temporaries.
        /// </summary>
        public OperationUid CreateIssueRelationship(System.String description, RelationshipEntityUid fromUid, System.DateTime createdOn, System.Collections.Generic.IList<RelationshipEntityModel> toEntities) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateTime__Internal> __createdOn = CodeGen.InteropExtensions.ToNative(createdOn)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __toEntities = CodeGen.CollectionExtensions.ToKotlin(toEntities, __genericParam => (__genericParam.pointer, false))) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.CreateIssueRelationship(pointer.Ref, description, fromUid.pointer.Ref, __createdOn.Ref, __toEntities.Ref)); }
        /// <summary>
        /// Needs no forge argument, so only the date and entity-list temporaries are created before
        /// the native call.
        /// </summary>
        public OperationUid CreatePhotoRelationship(System.String description, System.String fromUid, System.DateTime createdOn, System.Collections.Generic.IList<RelationshipEntityModel> toEntities) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateTime__Internal> __createdOn = CodeGen.InteropExtensions.ToNative(createdOn)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __toEntities = CodeGen.CollectionExtensions.ToKotlin(toEntities, __genericParam => (__genericParam.pointer, false))) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.CreatePhotoRelationship(pointer.Ref, description, fromUid, __createdOn.Ref, __toEntities.Ref)); }
        /// <summary>
        /// The native result is a list handle wrapped in its own using. ToList copies each element
        /// into an OperationUid built on CreateNewRef, so the returned elements keep valid refs
        /// after the list handle is disposed at the end of the statement.
        /// </summary>
        public System.Collections.Immutable.ImmutableList<OperationUid> CreateRfiRelationship(System.String description, System.String fromUid, System.DateTime createdOn, System.Collections.Generic.IList<RelationshipEntityModel> toEntities, ForgeAPIEnvironment forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateTime__Internal> __createdOn = CodeGen.InteropExtensions.ToNative(createdOn)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __toEntities = CodeGen.CollectionExtensions.ToKotlin(toEntities, __genericParam => (__genericParam.pointer, false))) using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __retVal = CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinCollectionsList__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.CreateRfiRelationship(pointer.Ref, description, fromUid, __createdOn.Ref, __toEntities.Ref, __forge.Ref))) return CodeGen.CollectionExtensions.ToList(__retVal, x => new OperationUid(new CodeGen.OperationUid__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// Takes no arguments and returns nothing, so it needs no conversions. The disposed check
        /// is the only guard before the native call.
        /// </summary>
        public void DeleteAll() { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteAll(pointer.Ref); }
        /// <summary>
        /// Both endpoints are wrappers whose pointer refs are passed straight through. Only forge
        /// needs a temporary native value.
        /// </summary>
        public OperationUid DeleteAssetRelationship(System.String description, RelationshipEntityUid fromUid, RelationshipEntityUid toEntityUid, ForgeAPIEnvironment forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteAssetRelationship(pointer.Ref, description, fromUid.pointer.Ref, toEntityUid.pointer.Ref, __forge.Ref)); }
        /// <summary>
        /// fromFormFieldUrn is a combined form and field identifier wrapper, the same type that
        /// GetFormUidFromUrn and GetFormItemSchemaUidFromUrn read back apart. forge is nullable and
        /// reaches the converter unchecked.
        /// </summary>
        public OperationUid DeleteFormItemRelationship(System.String description, RelationshipEntityUid fromFormFieldUrn, RelationshipEntityUid toEntityUid, System.String fieldReportTypeUid, ForgeAPIEnvironment? forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteFormItemRelationship(pointer.Ref, description, fromFormFieldUrn.pointer.Ref, toEntityUid.pointer.Ref, fieldReportTypeUid, __forge.Ref)); }
        public OperationUid DeleteFormRelationship(System.String description, RelationshipEntityUid fromUid, RelationshipEntityUid toEntityUid, System.String fieldReportTypeUid, ForgeAPIEnvironment? forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteFormRelationship(pointer.Ref, description, fromUid.pointer.Ref, toEntityUid.pointer.Ref, fieldReportTypeUid, __forge.Ref)); }
        /// <summary>
        /// Instead of an environment, this variant converts the target's RelationshipEntityType
        /// into a temporary native enum, which is released after the OperationUid is built.
        /// </summary>
        public OperationUid DeleteIssueRelationship(System.String description, RelationshipEntityUid fromUid, RelationshipEntityUid toEntityUid, RelationshipEntityType toEntityType) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipEntityType__Internal> __toEntityType = EnumConverters.ToNative(toEntityType)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteIssueRelationship(pointer.Ref, description, fromUid.pointer.Ref, toEntityUid.pointer.Ref, __toEntityType.Ref)); }
        /// <summary>
        /// The only delete variant that needs no temporaries at all; all three inputs go directly
        /// to the native call.
        /// </summary>
        public OperationUid DeletePhotoRelationship(System.String description, RelationshipEntityUid fromUid, RelationshipEntityUid toEntityUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeletePhotoRelationship(pointer.Ref, description, fromUid.pointer.Ref, toEntityUid.pointer.Ref)); }
        /// <summary>
        /// Returns void, so unlike the typed delete methods it yields no OperationUid. It takes
        /// just the two endpoint wrappers.
        /// </summary>
        public void DeleteRelationshipBetween(RelationshipEntityUid lUid, RelationshipEntityUid rUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteRelationshipBetween(pointer.Ref, lUid.pointer.Ref, rUid.pointer.Ref); }
        /// <summary>
        /// Same shape as DeleteAssetRelationship: two endpoint refs plus a converted forge
        /// temporary.
        /// </summary>
        public OperationUid DeleteRfiRelationship(System.String description, RelationshipEntityUid fromUid, RelationshipEntityUid toEntityUid, ForgeAPIEnvironment forge) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.NetworkForgeAPIEnvironment__Internal> __forge = EnumConverters.ToNative(forge)) return new OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.DeleteRfiRelationship(pointer.Ref, description, fromUid.pointer.Ref, toEntityUid.pointer.Ref, __forge.Ref)); }
        /// <summary>
        /// The returned ListQuery handle is wrapped but not disposed here, so the ListQueryWrapper
        /// and its caller own it. The mapper builds each RelationshipEntityModel on a fresh
        /// CreateNewRef of the element. Only the type temporary is released on return.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetAllRelatedEntityPairsForType(RelationshipEntityType type) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipEntityType__Internal> __type = EnumConverters.ToNative(type)) return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetAllRelatedEntityPairsForType(pointer.Ref, __type.Ref)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// Takes the form uid as a plain string and needs no temporaries. Ownership of the query
        /// passes to the caller, as in the other list queries.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetFormItemRelatedEntities(System.String fromFormUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetFormItemRelatedEntities(pointer.Ref, fromFormUid)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// The trailing underscore marks the overload that also filters by formFieldSchemaUid; both
        /// arguments go through as strings.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetFormItemRelatedEntities_(System.String fromFormUid, System.String formFieldSchemaUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetFormItemRelatedEntities_(pointer.Ref, fromFormUid, formFieldSchemaUid)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// The native return value is passed directly to the RelationshipEntityUid constructor,
        /// which takes over that handle; nothing is disposed in this method.
        /// </summary>
        public RelationshipEntityUid GetFormItemRelationshipId(System.String fromFormUid, System.String formFieldSchemaUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new RelationshipEntityUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetFormItemRelationshipId(pointer.Ref, fromFormUid, formFieldSchemaUid)); }
        /// <summary>
        /// UnwrapStringAndDispose turns the native string result into a C# string and releases its
        /// handle in one step, so no native ref leaks from this call.
        /// </summary>
        public System.String GetFormItemSchemaUidFromUrn(RelationshipEntityUid formFieldUrn) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetFormItemSchemaUidFromUrn(pointer.Ref, formFieldUrn.pointer.Ref).UnwrapStringAndDispose(); }
        /// <summary>
        /// Counterpart of GetFormItemSchemaUidFromUrn over the same kind of identifier, returning
        /// the form part and releasing the native string the same way.
        /// </summary>
        public System.String GetFormUidFromUrn(RelationshipEntityUid formFieldUrn) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetFormUidFromUrn(pointer.Ref, formFieldUrn.pointer.Ref).UnwrapStringAndDispose(); }
        /// <summary>
        /// Builds a list query for one entity with no type filter. The caller owns and must dispose
        /// the returned wrapper.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetRelatedEntities(RelationshipEntityUid entityUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelatedEntities(pointer.Ref, entityUid.pointer.Ref)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// Adds a RelationshipEntityType filter, converted into a temporary that is disposed once
        /// the wrapper exists. The query handle itself stays with the returned ListQueryWrapper.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetRelatedEntitiesForType(RelationshipEntityUid entityUid, RelationshipEntityType type) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipEntityType__Internal> __type = EnumConverters.ToNative(type)) return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelatedEntitiesForType(pointer.Ref, entityUid.pointer.Ref, __type.Ref)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// Returns a single-value query whose mapper converts the native value with ToLong, so the
        /// count arrives as Int64 once the caller reads the wrapper.
        /// </summary>
        public OneQueryWrapper<System.Int64> GetRelatedEntitiesForTypeCount(RelationshipEntityUid entityUid, RelationshipEntityType type) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipEntityType__Internal> __type = EnumConverters.ToNative(type)) return new OneQueryWrapper<System.Int64>(CodeGen.PinnedExtensions.Wrap<CodeGen.OneQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelatedEntitiesForTypeCount(pointer.Ref, entityUid.pointer.Ref, __type.Ref)), x => x.ToLong()); }
        /// <summary>
        /// Each type in the list is turned into a new native enum ref with the flag true, unlike
        /// the entity lists above, which hand over an existing pointer with false. The whole list
        /// temporary is disposed after the query handle is wrapped.
        /// </summary>
        public OneQueryWrapper<System.Int64> GetRelatedEntitiesForTypesCount(RelationshipEntityUid entityUid, System.Collections.Generic.IList<RelationshipEntityType> types) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.KotlinCollectionsList__Internal> __types = CodeGen.CollectionExtensions.ToKotlin(types, __genericParam => (EnumConverters.ToNative(__genericParam), true))) return new OneQueryWrapper<System.Int64>(CodeGen.PinnedExtensions.Wrap<CodeGen.OneQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelatedEntitiesForTypesCount(pointer.Ref, entityUid.pointer.Ref, __types.Ref)), x => x.ToLong()); }
        /// <summary>
        /// Takes two endpoint wrappers, a source and a link. Each element of the returned query is
        /// mapped to a RelationshipEntityModel on its own new ref.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetRelationshipEntitiesPair(RelationshipEntityUid sourceUid, RelationshipEntityUid linkUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelationshipEntitiesPair(pointer.Ref, sourceUid.pointer.Ref, linkUid.pointer.Ref)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// Same list-query pattern as GetRelatedEntities with a different native function. The only
        /// input is the entity wrapper's ref.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetRelationships(RelationshipEntityUid entityUid) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelationships(pointer.Ref, entityUid.pointer.Ref)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
        /// <summary>
        /// Filters by RelationshipDomain instead of entity type. The domain temporary is released
        /// on return, while the query handle stays with the returned ListQueryWrapper.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel> GetRelationshipsForDomain(RelationshipEntityUid entityUid, RelationshipDomain domain) { if (isDisposed) { throw new System.ObjectDisposedException("RelationshipRepository", "Accessing disposed object"); } using (CodeGen.KotlinRef<CodeGen.ModelsRelationshipRelationshipDomain__Internal> __domain = EnumConverters.ToNative(domain)) return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.relationshipRepository.GetRelationshipsForDomain(pointer.Ref, entityUid.pointer.Ref, __domain.Ref)), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship.RelationshipEntityModel(new CodeGen.ModelsRelationshipRelationshipEntityModel__Internal() { pinned = x.CreateNewRef() })); }
    }
}
