/*
 * Declares a long run of small value types that each carry one native-sized integer and expose it
 * through the IKotlinPinned interface, so a raw handle can travel under a distinct static type
 * instead of as a bare nint. Every struct has the same shape: a public, writable field pinned and
 * a get-only Pinned property that returns that field unchanged. None has a constructor, a check or
 * any cleanup of its own. No struct here refers to another, and none holds state beyond that one
 * field, so there is no call order to keep. What the handle means, and who releases it, is left to
 * the code that reads Pinned.
 */
namespace CodeGen {

	/// <summary>
	/// With no constructor, the only way to set a wrapper is to assign pinned directly. Pinned is
	/// get-only, so it can't be written through. A wrapper made with default or new() keeps pinned
	/// at zero and Pinned returns zero. A zero Pinned therefore can't tell an unassigned wrapper
	/// from one that was set to zero.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableAutomaticSslNetworkRetries__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableFieldReports__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableFieldReportExport__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableFieldReportExportsV2__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// Being a struct, assigning one of these to another variable copies pinned. Later changing
	/// pinned on either copy leaves the other unchanged, so two copies can silently drift apart.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableFieldReportFiltering__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableFieldReportQuickCreate__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagDisablePhotoCompression__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagDisableProjectHub__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The type name is the only difference between these structs. Passing this wrapper where
	/// another flag's wrapper is expected is a compile error even when both hold the same nint, and
	/// moving a handle between them means copying pinned by hand.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagEnableNoisy4xx__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagFieldReportGantryUrl__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagForceRefreshFieldReportTypes__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagGuestLicenseProjectLockoutKillSwitch__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The == and != operators are not defined for any of these structs, so code that wants to know
	/// whether two wrappers hold the same handle has to compare their Pinned values itself.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagHideBuildTabText__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagHideSheetListView__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagInsider__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagInsightsProjectHub__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// Code that takes one of these wrappers as IKotlinPinned boxes a copy. Writing pinned on the
	/// original afterwards is not seen through the interface reference, and the interface read of
	/// Pinned returns the value captured when the box was made.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagNewSheetLogTiles__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagPgfDrivesNativePushQueue__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagProjectHub__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagSheetActivity2ForPg__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// Pinned's getter is not marked readonly. Reading it from a readonly field or an in parameter
	/// of one of these types makes the compiler take a defensive copy first, which here still
	/// returns the same pinned value.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagBimModelSyncDebugUi__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagAndroidVulkanAnalytics__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagSyncPlan__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagUserDebugMode__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// Each wrapper contains only an nint, which makes it an unmanaged type. It can be used with
	/// pointers, sizeof and stackalloc, and it occupies IntPtr.Size bytes: 8 in a 64-bit process
	/// and 4 in a 32-bit one.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureFlagSyncDordetorSheetTextFromCapi__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagEnableBuild__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagInAppReview__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureFlagCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The number-flag wrapper, its TestNumberFlag case and its Companion hold no numeric field of
	/// their own. Their only data is pinned, exactly as for the flag wrappers above.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureNumberFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureNumberFlagTestNumberFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureNumberFlagCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The string-flag wrappers hold no string and no other reference either. Their single field
	/// stays an nint like every other struct here, so they remain unmanaged.
	/// </summary>
	internal struct FeatureflagsDordeTorUserFeatureStringFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureStringFlagTestStringFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsDordeTorUserFeatureStringFlagCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The flag and flag-store wrappers for projects and users share one layout. The struct states
	/// no lifetime or sharing rule, so several wrappers with equal pinned values can exist at once
	/// and nothing here counts or tracks them.
	/// </summary>
	internal struct FeatureflagsProjectFeatureFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsProjectFeatureFlagsStore__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsUserFeatureFlag__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct FeatureflagsUserFeatureFlagsStore__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The license store and license model wrappers look the same as every other type here. Nothing
	/// in the struct keeps a store handle from being placed in a model wrapper's pinned field,
	/// because both fields are plain nint.
	/// </summary>
	internal struct LicenseLicenseStore__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsLicenseBuildLicenseState__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsLicenseLicenseModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The account model wrapper and the AccountUid__Internal wrapper after it are separate types.
	/// A model handle and an identifier handle can't be mixed up at a call site, even though each
	/// is a single nint.
	/// </summary>
	internal struct ModelsAccountAccountModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AccountUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// This account status wrapper and the five case wrappers that follow are unrelated C# types.
	/// Structs can't inherit, so an Active or Deleted wrapper can't be used where this status
	/// wrapper is expected without copying pinned into a new one.
	/// </summary>
	internal struct ModelsAccountAccountStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAccountAccountStatusActive__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAccountAccountStatusInactive__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAccountAccountStatusDisabled__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAccountAccountStatusDeleted__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAccountAccountStatusUnknown__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The account status Serializer and Companion wrappers are plain handle holders too. The
	/// struct adds no members beyond pinned and Pinned, so nothing can be called on them here
	/// except reading the handle.
	/// </summary>
	internal struct ModelsAccountAccountStatusSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAccountAccountStatusCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// MetaJson, the render, counts, detail and draft models, and the Uid wrappers for annotation,
	/// layer and surface keep the single-field layout. Keeping one handle per wrapper type lets
	/// each call site state at compile time which kind of handle it takes.
	/// </summary>
	internal struct ModelsAnnotationMetaJson__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationRenderModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationCountsModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationDetailModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AnnotationUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct LayerUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct SurfaceUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationDraftModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationDraftingContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The surface type wrapper stands apart from its case wrappers further down (Document through
	/// AccDocument) and from its Serializer and Companion. Picking a case here is only a matter of
	/// which struct type holds the handle; no field records the case.
	/// </summary>
	internal struct ModelsAnnotationSurfaceType__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationUpdateModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationUpdateModelCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationUtility__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationAnnotationUtilityCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The calibration counts and update model wrappers, and CalibrationUid__Internal, follow the
	/// same pattern. A default instance of any of them carries a zero handle, not an empty model.
	/// </summary>
	internal struct ModelsAnnotationCalibrationCountsModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationCalibrationUpdateModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct CalibrationUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationDefaultFeatureBoundAnnotationTransformer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The annotation action wrapper has six case wrappers further down: View, Edit, Move, Resize,
	/// Delete and Publish. As with the other groups, converting between them means building a new
	/// struct from another's Pinned.
	/// </summary>
	internal struct ModelsAnnotationPermissionsAnnotationAction__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationFeatureBoundTransformationContext__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The transformer, transformation context, provider and provider-implementation wrappers are
	/// separate nint holders. Nothing in these structs ties a provider wrapper to the transformer
	/// wrapper it might be paired with.
	/// </summary>
	internal struct ModelsAnnotationFeatureBoundAnnotationTransformer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The repository wrappers and the sheet view filter wrapper carry just the single handle.
	/// Copying one of them copies only the nint; no reference count or ownership moves with the
	/// copy.
	/// </summary>
	internal struct RepositoriesGlobalObjectRepository__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct RepositoriesProjectObjectRepository__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct SheetsModelsSheetViewFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationFeatureBoundTransformationContextCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The link model wrapper and LinkUid__Internal hold one nint each. As with the other Uid
	/// wrappers, the identifier is only as wide as a pointer.
	/// </summary>
	internal struct ModelsAnnotationLinkModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct LinkUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationMetaJsonSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationMetaJsonCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// These seven surface type case wrappers share the same layout as the surface type wrapper
	/// declared earlier. None of them stores a tag, so a copy of the handle into the wrong case
	/// type is not detected here.
	/// </summary>
	internal struct ModelsAnnotationSurfaceTypeDocument__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypePhoto__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypeSheet__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypeJobOutput__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypeBim360Sheet__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypeAccSheet__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypeAccDocument__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The surface type Serializer and Companion wrappers round out that group. Like the others, a
	/// zero pinned is their only detectable default state.
	/// </summary>
	internal struct ModelsAnnotationSurfaceTypeSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationSurfaceTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// These six permission action case wrappers pair with the action wrapper declared earlier.
	/// Each is a separate type with identical fields, so two wrappers of different cases can hold
	/// the same handle and nothing here objects.
	/// </summary>
	internal struct ModelsAnnotationPermissionsAnnotationActionView__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsAnnotationActionEdit__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsAnnotationActionMove__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsAnnotationActionResize__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsAnnotationActionDelete__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsAnnotationActionPublish__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The basic permissions provider and the permissions transformer wrappers are independent
	/// types. The struct layout gives no link between the provider interface wrapper declared
	/// earlier and this implementation wrapper.
	/// </summary>
	internal struct ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The asset category, status step set and custom attribute category wrappers each sit next to
	/// a matching Uid wrapper. Model handles and identifier handles stay distinct types, though
	/// each is a single nint.
	/// </summary>
	internal struct ModelsAssetAssetCategoryModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AssetCategoryUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCategoryStatusStepSetModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AssetCategoryStatusStepSetUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeCategoryModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AssetCustomAttributeCategoryUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The custom attribute filter wrapper and its seven filter case wrappers below are unrelated
	/// structs, like the custom attribute type wrapper and its cases further on. Choosing a filter
	/// or type case is expressed only by which struct wraps the handle.
	/// </summary>
	internal struct ModelsAssetAssetCustomAttributeFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeType__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterDateFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterGeneralFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterMultiSelectFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterNumericBetweenFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterNumericGreaterThanFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterNumericLowerThanFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeFilterTextFilter__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The custom attribute model wrapper and AssetCustomAttributeUid__Internal keep the same
	/// pattern. Each is 8 bytes in a 64-bit process, so arrays of them pack densely.
	/// </summary>
	internal struct ModelsAssetAssetCustomAttributeModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AssetCustomAttributeUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// These seven custom attribute type case wrappers match, by name, the seven filter case
	/// wrappers above, but nothing in the structs connects the pairs. Each holds only its own
	/// pinned value.
	/// </summary>
	internal struct ModelsAssetAssetCustomAttributeTypeText__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeTypeDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeTypeMultiSelect__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeTypeNumericLowerThan__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeTypeNumericGreaterThan__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeTypeNumericBetween__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetCustomAttributeTypeGeneral__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The asset detail model wrapper and AssetStatusUid__Internal hold one handle each. A default
	/// detail wrapper reports zero from Pinned like every other struct here.
	/// </summary>
	internal struct ModelsAssetAssetDetailModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct AssetStatusUid__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// This details-field wrapper is followed by twenty case wrappers, from ClientAssetId to
	/// CustomAttributes, and a Companion. Every case has the same one-field layout, so the case is
	/// known only from the static type.
	/// </summary>
	internal struct ModelsAssetAssetDetailsField__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldClientAssetId__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldTitle__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldCategory__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldLocation__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldBarcode__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldSerialNumber__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldSubmittal__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldPurchaseOrder__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldPurchaseDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldInstalledBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldInstallationDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldWarrantyStartDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldWarrantyEndDate__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldExpectedLife__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldSpecSection__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldManufacturer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldCreatedBy__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetDetailsFieldCustomAttributes__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The details-field Companion wrapper ends that group. It is as plain as the case wrappers:
	/// one writable nint and a getter that returns it.
	/// </summary>
	internal struct ModelsAssetAssetDetailsFieldCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The asset filter, sort and list model wrappers are distinct holders. Passing a sort wrapper
	/// where a filter wrapper is expected fails to compile, even though both contain a single nint.
	/// </summary>
	internal struct ModelsAssetAssetFilterModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetListModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The sort order wrapper has Ascending and Descending case wrappers and a Companion, placed
	/// out of declaration order further down. The sort type wrapper likewise has DateCreated, Name
	/// and Status cases.
	/// </summary>
	internal struct ModelsAssetAssetSortOrder__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortType__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The sort model Serializer and Companion wrappers add nothing over pinned. Code that needs
	/// one of them reads Pinned and works with the raw handle itself.
	/// </summary>
	internal struct ModelsAssetAssetSortModelSerializer__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortModelCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortOrderAscending__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortOrderCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortOrderDescending__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortTypeCompanion__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// These three sort type case wrappers are separate structs. A sort type handle placed in the
	/// wrong case wrapper type carries no marker that would let this code catch it.
	/// </summary>
	internal struct ModelsAssetAssetSortTypeDateCreated__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortTypeName__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetSortTypeStatus__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	/// <summary>
	/// The asset status and status step set model wrappers close the run with the same shape. As
	/// everywhere here, setting pinned is a direct field write with no check on the value.
	/// </summary>
	internal struct ModelsAssetAssetStatusModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
	internal struct ModelsAssetAssetStatusStepSetModel__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned; }
}
