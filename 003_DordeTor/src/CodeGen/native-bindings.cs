/*
 * Declares a long run of internal value types, each wrapping one pointer-sized integer and
 * exposing it through the Pinned property that IKotlinPinned asks for. Every struct has the same
 * sequential one-field layout, so each takes exactly one native word and fits wherever unmanaged
 * code expects a single handle-sized value. The structs have no behaviour beyond reading that
 * number back. Because handles for different kinds of objects get distinct C# types, the compiler
 * rejects passing one kind where another is declared. None of these types allocates, releases or
 * checks what its number refers to, so that lifetime is handled outside them.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    /// <summary>
    /// LayoutKind.Sequential keeps the lone field at offset 0, so the struct is exactly IntPtr.Size
    /// bytes: 8 in a 64-bit process, 4 in a 32-bit one. The field is public so marshalling code can
    /// write it directly. Pinned returns that same value without checking it, so default of this
    /// struct reads back as 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeCreateRfiRelationship__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Each operation-type struct in this run is its own type with the same one-field layout. C#
    /// never converts implicitly between distinct struct types, so a delete handle cannot be passed
    /// where a create handle is declared, even though the bits would fit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeDeleteAssetRelationship__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Assigning or passing one of these structs copies the nint, so afterwards two copies hold the
    /// same number. Nothing here counts or tracks copies. If whatever the number denotes is
    /// released through one copy, the other copy still holds the old number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeCreateGgAsset__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeDeleteGgAsset__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeModifyAsset__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The meeting and meeting-participant structs share a prefix but are unrelated types. The
    /// layout gives both the same one-word size, yet no conversion is declared between them, so
    /// neither can stand in for the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeModifyMeeting__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeModifyMeetingParticipant__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeCreateGgIssueComment__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The issue comment and issue report structs hold the same single field. Which operation a
    /// value means is carried only by its declared type, never by anything stored inside it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeCreateGgIssueReport__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeDeletePhotoRelationship__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeCreate3loRelationship__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeDelete3loRelationship__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The create, delete and modify calibration structs are three separate types. Code that
    /// branches on an operation kind cannot recover the kind from the value alone, because every
    /// struct stores only the raw nint.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeCreateCalibration__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeDeleteCalibration__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationTypeModifyCalibration__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// RollbackReason and the three reason structs after it have no inheritance link, since structs
    /// cannot derive from one another. A UserInitiated value cannot go into a RollbackReason
    /// variable without an explicit conversion, and these types declare none.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseRollbackReason__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseRollbackReasonUserInitiated__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseRollbackReasonOperationInitiated__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseRollbackReasonProjectSync__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Equals on any of these structs compares fields as ValueType provides, so two values of the
    /// same type with the same pinned number are equal. No == operator is defined, so comparing two
    /// participant-type values with == does not compile.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsMeetingsParticipantType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsMeetingsParticipantTypeMember__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsMeetingsParticipantTypeNonMember__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The data, Serializer and Companion structs sit side by side with the same single field.
    /// Nothing in their layout ties a Serializer value to its data struct, so the caller has to
    /// pair them correctly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsRelationshipsRfiLink__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsRelationshipsRfiLinkSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsRelationshipsRfiLinkCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The linked-entity trio repeats the same three-way split as the link trio above. The three
    /// types are distinct, and a linked-entity Serializer value is not interchangeable with the
    /// link Serializer value before it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsRelationshipsRfiLinkedEntity__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsRelationshipsRfiLinkedEntitySerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsRelationshipsRfiLinkedEntityCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The base namespace struct and the five suffixed variants after it are six independent types.
    /// A value of any of them reads back through Pinned exactly the number it was given, with no
    /// lookup or mapping on the way.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTypesSubmittalsSubmittalsACMNamespace__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTypesSubmittalsSubmittalsACMNamespaceWipdmQa__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTypesSubmittalsSubmittalsACMNamespaceWipdmStg__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTypesSubmittalsSubmittalsACMNamespaceWipdm__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTypesSubmittalsSubmittalsACMNamespaceWipdmEmeaStg__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTypesSubmittalsSubmittalsACMNamespaceWipdmEmeaProd__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The test-named and mock-named structs are internal like the rest, so they are part of this
    /// assembly and visible across it. Their layout matches every other wrapper here, so nothing at
    /// the binary level sets them apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TestCSharpTestInterop__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct TestWindowsResponseRecord__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct TestWindowsTestRouter__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsProjectFeatureFlagStoreMock__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsUserFeatureFlagStoreMock__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Error-like names do not make these structs exceptions. A struct cannot derive from
    /// System.Exception, so none of these values can be thrown or caught; each only carries its
    /// handle number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityAccessDenied__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityFileNotFound__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityFileTooLarge__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityGenericIOException__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The extensions struct is a wrapper value like the others. Extension methods in C# have to
    /// live in static classes, so this struct can only hold a number and adds no methods to byte
    /// arrays.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityByteArrayExtensions__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityDecompressionFailedException__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityFileSize__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The gzip provider struct and its Windows-prefixed counterpart are distinct types. Code that
    /// holds one cannot substitute the other, even though both wrap a single nint of the same size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityGzipProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsGzipProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Project and user flag structs come in plain, Number and String forms, six types in all. The
    /// kind of value is encoded only in the type. Each stores the same pointer-sized field and
    /// nothing else, so no flag value can be read from the struct itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsProjectFeatureFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsProjectFeatureNumberFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsProjectFeatureStringFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsUserFeatureFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsUserFeatureNumberFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct UtilityWindowsUserFeatureStringFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The viewable model structs start here. Serializer, Companion and nested-child structs each
    /// get their own wrapper, so the manifest child is a separate handle type, not a field stored
    /// inside its parent struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsBubbleManifestJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifest__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsBubbleManifestJsonSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsBubbleManifestJsonBubbleManifestChildSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsBubbleManifestJsonBubbleManifestChildCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsBubbleManifestJsonCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The F2D manifest, its asset and their Serializer and Companion structs make six types of
    /// identical size. A value's role among them is fixed by the declared type, and no conversion
    /// is declared between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsF2DManifestJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsF2DManifestJsonSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsF2DManifestJsonCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsF2DManifestJsonF2DAsset__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsF2DManifestJsonF2DAssetSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsF2DManifestJsonF2DAssetCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// These are value types, so boxing one into object or into IKotlinPinned allocates a heap
    /// copy. Later writes to the original's pinned field do not reach the boxed copy, whose Pinned
    /// keeps the number it had at boxing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifest__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The assets and shared-assets structs nest under the OTG manifest by name only. Each has its
    /// own Serializer and Companion types further down, and none of them holds a reference to the
    /// others.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestAssets__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestSharedAssets__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestAssetsSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestAssetsCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestSharedAssetsSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGModelJsonManifestSharedAssetsCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The resource hash and resource model structs wrap one nint each like the rest. The hash
    /// struct keeps no hash bytes itself, so comparing two of them compares only their pinned
    /// numbers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceHash__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The resource-type struct, its geometry, material and texture structs, and its Companion are
    /// five separate types. The kind is known only from the type a value is declared as, since the
    /// storage is identical.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceTypeGeometry__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceTypeMaterial__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceTypeTexture__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOTGResourceTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPropertyDatabaseManifest__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPaths__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPathsSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPathsCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPropertyDatabaseManifestSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPropertyDatabaseManifestCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Deeply nested names make no difference to layout. This asset struct is still one public nint
    /// at offset 0, the same size as the shallow types above it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAsset__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestPropertyDatabaseManifestPropertyDatabaseAssetCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The public pinned field can be reassigned at any time. Pinned has no setter, but it reflects
    /// such writes at once, because it reads the field on every access instead of caching it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestView__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestViewSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsOtgManifestViewCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsPDBFilePaths__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsViewableHealthStatistics__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsViewableManifestModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The manifest and scene Uid structs are wrappers just like the model structs beside them. Two
    /// Uid values are equal only when their pinned numbers match, not when whatever they refer to
    /// would compare equal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewableManifestUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesModelsViewableSceneModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewableSceneUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AnonymousContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// BuildFlag and the eleven flag structs after it keep no on or off state of their own. Each
    /// carries only the pointer-sized number, so no flag setting can be read from the struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagDevDb__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagGgMeetings__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagGgPhotos__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagGgAssets__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagMeetingMinutesRelationshipDomain__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagFeatureFlagsV2__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagBrdCancelDownloads__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagProjectEntitlementsV2__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagSchedule__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagPgfPushQueueDriver__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BuildFlagModelsModule__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The key-value store, web socket client and push-operation driver interop structs are plain
    /// wrappers too. Despite their names they declare no methods, so they make no calls themselves
    /// and only hand over their number through Pinned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct KeyValueStoreInterop__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct WebSocketClientInterop__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ClientPushOperationDriverInterop__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevel__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// This operation data struct and the wrapper struct declared further down are separate types
    /// of the same size. Neither contains the other, since each holds only a nint and no field of
    /// the other type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NativeOperationData__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementRepositoryProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// EntitlementType and its fourteen kind structs, from Assets through Models, are fifteen types
    /// in all. Branching on the kind needs type patterns, because the stored numbers do not reveal
    /// it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeAssets__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeDocuments__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeForms__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeMeetings__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeIssues__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeHome__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypePhotos__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeProgress__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeRfi__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeSheets__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeSubmittals__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeTeam__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeSchedule__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementTypeModels__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementsProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EntitlementsValidatorFactory__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct EventListenerFactory__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// FakeLocalizer and Localizer are unrelated types. Apart from IKotlinPinned they implement no
    /// shared interface, so code typed against Localizer cannot take a FakeLocalizer value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FakeLocalizer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LocalizedString__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FormUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LocalizedStringUnknownFolder__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Localizer__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Together with LogLevel above, these six level structs carry no numeric severity. The order
    /// Verbose, Perf, Debug, Info, Warn, Error is only the order of declaration and gives no
    /// comparison, since none of the types defines one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevelVerbose__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevelPerf__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevelDebug__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevelInfo__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevelWarn__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LogLevelError__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NativeOperationDataWrapper__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct PushQueueInterfaceFactory__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectSettings__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// ProjectType and the three project-kind structs after it follow the same pattern as the other
    /// kinds: distinct types, identical one-word storage, and no stored discriminator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectType__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectTypeRalnonoUnified__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectTypeBim360__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectTypeDordetor__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct PushQueueClientHooksFactory__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The file-group, item and review Uid structs are three types, so mixing up submittal
    /// identifiers in a call is caught at compile time. Their values still compare only by pinned
    /// number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SubmittalFileGroupUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SubmittalItemUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SubmittalReviewUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct TracerInterop__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct WebSocketClientCallback__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// This struct keeps no state fields despite its name. Reading Pinned twice returns the same
    /// number unless the public field was written between the two reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WindowsDownloadTaskState__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct WindowsNetwork__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    [StructLayout(LayoutKind.Sequential)]
    internal struct WindowsPushQueueClientHooks__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// The Windows-prefixed hooks and factory structs stand apart from the plain factory structs
    /// declared earlier. Passing one where the other is declared would need an explicit conversion,
    /// which these types do not define.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WindowsPushQueueInterfaceFactory__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }

    /// <summary>
    /// Any wrapper added after this one has to repeat the same shape exactly: Sequential layout,
    /// one public nint named pinned, and a Pinned getter that returns it. That keeps its size at
    /// one native word, like every other struct here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WindowsWebSocketClient__Internal : IKotlinPinned { public nint pinned; public nint Pinned { get { return this.pinned; } } }
}
