/*
 * Describes the native function tables of four repository objects (relationships, RFI attachments,
 * RFI categories and RFI comments) as managed structs. Each table keeps raw function pointers in
 * private IntPtr fields. A property turns each pointer into a typed delegate with
 * Marshal.GetDelegateForFunctionPointer, and every delegate uses the Cdecl calling convention. A
 * caller reads a property and calls the delegate it gets back. Apart from the Type entries, each
 * delegate takes the repository handle it belongs to as its first argument, thiz, followed by
 * UTF-8 strings and handle structs.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct RepositoriesNamespace {
                                internal partial struct RelationshipRepositoryVTable {
                                    /// <summary>
                                    /// Cdecl makes the caller clean the stack, which must match how
                                    /// the native side was built or the stack is corrupted after
                                    /// the call. Each LPUTF8Str argument is copied by the
                                    /// marshaller into a null-terminated UTF-8 buffer that is freed
                                    /// when the call returns, so the native side must copy any
                                    /// string it keeps. A null string is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateAssetRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromUid, DatetimeAbsoluteDateTime__Internal createdOn, KotlinCollectionsList__Internal toEntities, NetworkForgeAPIEnvironment__Internal forge);
                                    /// <summary>
                                    /// A form item is addressed by two strings, the form uid and
                                    /// the field schema uid, rather than by a single uid. It also
                                    /// takes a report type uid and the Forge environment, the same
                                    /// extras the form-level call takes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateFormItemRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromFormUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromFieldSchemaUid, DatetimeAbsoluteDateTime__Internal createdOn, KotlinCollectionsList__Internal toEntities, [MarshalAs(UnmanagedType.LPUTF8Str)] string fieldReportTypeUid, NetworkForgeAPIEnvironment__Internal forge);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateFormRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromUid, DatetimeAbsoluteDateTime__Internal createdOn, KotlinCollectionsList__Internal toEntities, [MarshalAs(UnmanagedType.LPUTF8Str)] string fieldReportTypeUid, NetworkForgeAPIEnvironment__Internal forge);
                                    /// <summary>
                                    /// Unlike the asset, form and RFI creates, the source here is a
                                    /// RelationshipEntityUid handle rather than a string. There is
                                    /// also no Forge environment argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateIssueRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromUid, DatetimeAbsoluteDateTime__Internal createdOn, KotlinCollectionsList__Internal toEntities);
                                    /// <summary>
                                    /// The photo create matches the issue create in having no Forge
                                    /// environment argument, but its source is a plain UTF-8 string
                                    /// uid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreatePhotoRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromUid, DatetimeAbsoluteDateTime__Internal createdOn, KotlinCollectionsList__Internal toEntities);
                                    /// <summary>
                                    /// This is the only create entry that returns a
                                    /// KotlinCollectionsList handle instead of an OperationUid, so
                                    /// callers cannot treat every create the same way.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_CreateRfiRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromUid, DatetimeAbsoluteDateTime__Internal createdOn, KotlinCollectionsList__Internal toEntities, NetworkForgeAPIEnvironment__Internal forge);
                                    /// <summary>
                                    /// Returns nothing, so a caller gets no operation id or count
                                    /// to check after clearing the repository.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesRelationshipRepository__Internal thiz);
                                    /// <summary>
                                    /// Each delete names both ends as RelationshipEntityUid
                                    /// handles. Asset, form, form item and RFI deletes also take
                                    /// the Forge environment. Issue and photo deletes do not.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteAssetRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromUid, RelationshipEntityUid__Internal toEntityUid, NetworkForgeAPIEnvironment__Internal forge);
                                    /// <summary>
                                    /// For a form item the source is a single form-field URN
                                    /// handle, unlike the create call, which takes the form uid and
                                    /// the field schema uid separately.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteFormItemRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromFormFieldUrn, RelationshipEntityUid__Internal toEntityUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string fieldReportTypeUid, NetworkForgeAPIEnvironment__Internal forge);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteFormRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromUid, RelationshipEntityUid__Internal toEntityUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string fieldReportTypeUid, NetworkForgeAPIEnvironment__Internal forge);
                                    /// <summary>
                                    /// Of the deletes, only this one also takes the target's entity
                                    /// type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteIssueRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromUid, RelationshipEntityUid__Internal toEntityUid, ModelsRelationshipRelationshipEntityType__Internal toEntityType);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeletePhotoRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromUid, RelationshipEntityUid__Internal toEntityUid);
                                    /// <summary>
                                    /// Removes the link between two entities given only their
                                    /// handles. There is no description argument and no result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteRelationshipBetween(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal lUid, RelationshipEntityUid__Internal rUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteRfiRelationship(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, RelationshipEntityUid__Internal fromUid, RelationshipEntityUid__Internal toEntityUid, NetworkForgeAPIEnvironment__Internal forge);
                                    /// <summary>
                                    /// Returns a ListQuery handle, not a materialised list. The
                                    /// caller reads results through that handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetAllRelatedEntityPairsForType(RepositoriesRelationshipRepository__Internal thiz, ModelsRelationshipRelationshipEntityType__Internal type);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetFormItemRelatedEntities(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromFormUid);
                                    /// <summary>
                                    /// Same query as the entry above, narrowed by an extra field
                                    /// schema uid. It keeps a separate delegate type name because
                                    /// two delegate types in one scope cannot share a name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetFormItemRelatedEntities_(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromFormUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string formFieldSchemaUid);
                                    /// <summary>
                                    /// Given the same form uid and field schema uid as the entry
                                    /// above, returns the combined relationship entity id for that
                                    /// form item.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RelationshipEntityUid__Internal Func_GetFormItemRelationshipId(RepositoriesRelationshipRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string fromFormUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string formFieldSchemaUid);
                                    /// <summary>
                                    /// Returns a raw pointer, not a marshalled string. The caller
                                    /// has to convert it, for example with Marshal.PtrToStringUTF8,
                                    /// and this declaration does not say who frees it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_GetFormItemSchemaUidFromUrn(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal formFieldUrn);
                                    /// <summary>
                                    /// Takes the same form-field URN handle as the schema lookup
                                    /// above but returns the form part, again as a raw pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_GetFormUidFromUrn(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal formFieldUrn);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRelatedEntities(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal entityUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRelatedEntitiesForType(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal entityUid, ModelsRelationshipRelationshipEntityType__Internal type);
                                    /// <summary>
                                    /// The count variants return a OneQuery handle, a single-value
                                    /// query, rather than a ListQuery.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetRelatedEntitiesForTypeCount(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal entityUid, ModelsRelationshipRelationshipEntityType__Internal type);
                                    /// <summary>
                                    /// Takes a list handle of entity types, so one count covers
                                    /// several types instead of one call per type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetRelatedEntitiesForTypesCount(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal entityUid, KotlinCollectionsList__Internal types);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRelationshipEntitiesPair(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal sourceUid, RelationshipEntityUid__Internal linkUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRelationships(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal entityUid);
                                    /// <summary>
                                    /// Filters the entity's relationships by a domain value instead
                                    /// of by entity type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GetRelationshipsForDomain(RepositoriesRelationshipRepository__Internal thiz, RelationshipEntityUid__Internal entityUid, ModelsRelationshipRelationshipDomain__Internal domain);
                                    /// <summary>
                                    /// Takes no repository handle, unlike every other entry in the
                                    /// table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    /// <summary>
                                    /// Each property access builds a new delegate from the stored
                                    /// pointer. A caller invoking an entry often can keep the
                                    /// delegate rather than re-reading the property.
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// when the pointer is IntPtr.Zero.
                                    /// </summary>
                                    public Func_GetFormItemRelationshipId GetFormItemRelationshipId => Marshal.GetDelegateForFunctionPointer<Func_GetFormItemRelationshipId>(getFormItemRelationshipIdPtr);
                                    public Func_GetFormItemSchemaUidFromUrn GetFormItemSchemaUidFromUrn => Marshal.GetDelegateForFunctionPointer<Func_GetFormItemSchemaUidFromUrn>(getFormItemSchemaUidFromUrnPtr);
                                    public Func_GetFormUidFromUrn GetFormUidFromUrn => Marshal.GetDelegateForFunctionPointer<Func_GetFormUidFromUrn>(getFormUidFromUrnPtr);
                                    public Func_GetRelatedEntities GetRelatedEntities => Marshal.GetDelegateForFunctionPointer<Func_GetRelatedEntities>(getRelatedEntitiesPtr);
                                    public Func_GetRelatedEntitiesForType GetRelatedEntitiesForType => Marshal.GetDelegateForFunctionPointer<Func_GetRelatedEntitiesForType>(getRelatedEntitiesForTypePtr);
                                    public Func_GetRelatedEntitiesForTypeCount GetRelatedEntitiesForTypeCount => Marshal.GetDelegateForFunctionPointer<Func_GetRelatedEntitiesForTypeCount>(getRelatedEntitiesForTypeCountPtr);
                                    public Func_GetRelatedEntitiesForTypesCount GetRelatedEntitiesForTypesCount => Marshal.GetDelegateForFunctionPointer<Func_GetRelatedEntitiesForTypesCount>(getRelatedEntitiesForTypesCountPtr);
                                    public Func_GetRelationshipEntitiesPair GetRelationshipEntitiesPair => Marshal.GetDelegateForFunctionPointer<Func_GetRelationshipEntitiesPair>(getRelationshipEntitiesPairPtr);
                                    public Func_GetRelationships GetRelationships => Marshal.GetDelegateForFunctionPointer<Func_GetRelationships>(getRelationshipsPtr);
                                    public Func_GetRelationshipsForDomain GetRelationshipsForDomain => Marshal.GetDelegateForFunctionPointer<Func_GetRelationshipsForDomain>(getRelationshipsForDomainPtr);
                                }
                                /// <summary>
                                /// RFI attachment repository table: it holds a type entry, a
                                /// delete-by-attachment-id entry and a query for the attachments of
                                /// one RFI.
                                /// </summary>
                                internal struct RfiAttachmentRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesRfiAttachmentRepository__Internal thiz, RfiAttachmentUid__Internal attachmentId);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_RfiAttachment(RepositoriesRfiAttachmentRepository__Internal thiz, RfiUid__Internal rfiId);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    /// <summary>
                                    /// Structs default to sequential layout, so these fields sit in
                                    /// declaration order. Reordering or inserting a field shifts
                                    /// which native slot each property reads.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr delete_Ptr;
                                    private System.IntPtr rfiAttachmentPtr;
                                    /// <summary>
                                    /// Each getter wraps its pointer in a fresh delegate, throwing
                                    /// ArgumentNullException if the slot is zero.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                    public Func_RfiAttachment RfiAttachment => Marshal.GetDelegateForFunctionPointer<Func_RfiAttachment>(rfiAttachmentPtr);
                                }
                                /// <summary>
                                /// RFI category repository table: it holds a listing query, a
                                /// clear-all entry, a delete of the given categories, and an insert
                                /// of one category model.
                                /// </summary>
                                internal struct RfiCategoryRepositoryVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllItems(RepositoriesRfiCategoryRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesRfiCategoryRepository__Internal thiz);
                                    /// <summary>
                                    /// Deletes the categories passed in the list handle. It returns
                                    /// nothing, so a caller learns nothing about how many were
                                    /// removed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteItems(RepositoriesRfiCategoryRepository__Internal thiz, KotlinCollectionsList__Internal categories);
                                    /// <summary>
                                    /// Inserts a single category model per call. Adding many
                                    /// categories means one call each.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_InsertCategory(RepositoriesRfiCategoryRepository__Internal thiz, ModelsRfiRfiCategoryModel__Internal categoryModel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    /// <summary>
                                    /// Slot order here is type, all items, delete all, delete
                                    /// items, then insert. It must stay in this order for each
                                    /// property to read the matching pointer.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr allItemsPtr;
                                    private System.IntPtr deleteAllPtr;
                                    private System.IntPtr deleteItemsPtr;
                                    private System.IntPtr insertCategoryPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_AllItems AllItems => Marshal.GetDelegateForFunctionPointer<Func_AllItems>(allItemsPtr);
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    public Func_DeleteItems DeleteItems => Marshal.GetDelegateForFunctionPointer<Func_DeleteItems>(deleteItemsPtr);
                                    public Func_InsertCategory InsertCategory => Marshal.GetDelegateForFunctionPointer<Func_InsertCategory>(insertCategoryPtr);
                                }
                                internal partial struct RfiCommentRepositoryVTable {
                                    /// <summary>
                                    /// RFI comment repository table: it holds the same type and
                                    /// delete entries as the attachment table, plus an items
                                    /// listing and a per-RFI comments entry, in this slot order.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr delete_Ptr;
                                    private System.IntPtr itemsPtr;
                                    private System.IntPtr rfiCommentsPtr;
                                    /// <summary>
                                    /// As in the other tables, each access converts the stored
                                    /// pointer into a new delegate. A zero pointer makes the getter
                                    /// throw ArgumentNullException rather than return null.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
                                    public Func_Items Items => Marshal.GetDelegateForFunctionPointer<Func_Items>(itemsPtr);
                                    public Func_RfiComments RfiComments => Marshal.GetDelegateForFunctionPointer<Func_RfiComments>(rfiCommentsPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
