/*
 * Declares a long series of internal wrapper structs, each holding one native-sized integer in a
 * public field named pinned and returning it from a get-only Pinned property as IKotlinPinned
 * asks. Every struct has the same layout and behaviour; only the type name differs. The structs
 * share no state, have no methods beyond the getter, and nothing here sets, checks or releases the
 * integer, so the code that fills pinned decides what each value refers to. Because each name is a
 * distinct type, values of different kinds cannot be mixed up at compile time even though their
 * contents are identical.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
namespace CodeGen
{
	/// <summary>
	/// Each struct here is a value type, so assigning one or passing it by value copies its single
	/// nint. Two copies never see each other's later writes to pinned, so code that updates the
	/// field must update the variable it will read from again.
	/// </summary>
	internal struct SyncProjectProjectStateProjectIconIconDownloadGray__Internal : IKotlinPinned
	{
		/// <summary>
		/// nint is native-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one, so the struct's
		/// size follows the process. A new or default instance holds 0, and nothing in this type
		/// rejects that value.
		/// </summary>
		public nint pinned;
		/// <summary>
		/// Pinned only reads the field and has no setter, so storing a value means writing pinned
		/// directly. Reading Pinned on a copy returns that copy's value, not the value in the
		/// variable it was copied from.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Distinct struct types with identical layout keep a value of one kind from being passed where
	/// another kind is expected. Moving the integer between kinds takes explicit code that reads
	/// pinned from one struct and writes it into another.
	/// </summary>
	internal struct SyncProjectProjectStateProjectIconIndeterminateProgressBar__Internal : IKotlinPinned
	{
		public nint pinned;
		/// <summary>
		/// Using a struct like this through the IKotlinPinned interface type boxes it. The boxed
		/// object holds a copy made at that moment, so later changes to the original's pinned are
		/// not seen through the interface reference, and changes made through the box do not reach
		/// the original.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Being internal, these types can be named only inside their own assembly; code in other
	/// assemblies cannot declare variables of them or read pinned.
	/// </summary>
	internal struct SyncProjectProjectSync__Internal : IKotlinPinned
	{
		/// <summary>
		/// The field is public and mutable, so any code in the assembly can overwrite it through a
		/// variable of this type. Assigning to pinned on a value returned from a property or method
		/// is rejected by the compiler, because that value is a temporary copy.
		/// </summary>
		public nint pinned;
		/// <summary>
		/// The getter is not marked readonly, so when it is called on a readonly field or an in
		/// parameter of this type the compiler reads it from a defensive copy. The result is the
		/// same integer, but the extra copy happens on each call.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Equals inherited from ValueType compares field contents, so two values of this type holding
	/// the same integer are equal even if they were filled separately.
	/// </summary>
	internal struct SyncProjectProjectSyncArgs__Internal : IKotlinPinned
	{
		public nint pinned;
		/// <summary>
		/// No == operator is declared, so writing a == b on two values of this struct does not
		/// compile; comparisons go through Equals or compare the Pinned values.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// KotlinFunction3__Internal follows the same single-field pattern as the Sync-prefixed structs
	/// around it and differs from them only in name.
	/// </summary>
	internal struct KotlinFunction3__Internal : IKotlinPinned
	{
		public nint pinned;
		/// <summary>
		/// GetHashCode inherited from ValueType is derived from the field contents, so equal pinned
		/// values give equal hash codes within one type. A value can therefore serve as a
		/// dictionary key as long as its field is not changed while it is stored.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The Status structs that follow carry no tag of their own. A Canceled value and a Complete
	/// value holding the same integer differ only in static type, and ValueType.Equals returns
	/// false between them because it checks the runtime type first.
	/// </summary>
	internal struct SyncProjectProjectSyncStatusCanceled__Internal : IKotlinPinned
	{
		public nint pinned;
		/// <summary>
		/// As in every struct here, this getter returns the field unchanged; it does no range check
		/// and does not convert the integer.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectProjectSyncStatusComplete__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Ready, Syncing and the Syncing variants below are unrelated types in C#: none derives from
	/// another and no conversion is declared between them, so code must handle each one separately.
	/// </summary>
	internal struct SyncProjectProjectSyncStatusReady__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectProjectSyncStatusSyncing__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// A default value of this struct, such as an element of a fresh array, has pinned equal to 0,
	/// the same as every other struct in the file.
	/// </summary>
	internal struct SyncProjectProjectSyncStatusSyncingBlocking__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectProjectSyncStatusSyncingNonBlocking__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectProjectSyncStatusSyncingStarted__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The SyncGroup structs from here on, one per name, keep the same single-field layout; no
	/// member says which group a value belongs to except the type itself.
	/// </summary>
	internal struct SyncProjectSyncGroupSheets__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupAnnotations__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupDocuments__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupIssues__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Copying an array of these structs copies every integer; the elements are values, not
	/// references to shared objects.
	/// </summary>
	internal struct SyncProjectSyncGroupPhotos__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupRfis__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupSubmittals__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupMeetingMinutes__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupAssets__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The only member of this struct that other code can set is the public pinned field; Pinned is
	/// read-only.
	/// </summary>
	internal struct SyncProjectSyncGroupProgress__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupSchedule__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupCommon__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncGroupModels__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The SyncOption structs below are separate types with no shared base beyond the interface, so
	/// a method that takes any option has to accept IKotlinPinned or be generic over it.
	/// </summary>
	internal struct SyncProjectSyncOptionFull__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncOptionBackground__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncOptionBackgroundRelationships__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncProjectSyncOptionSyncStatus__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The stop-reason structs start with a general StopReason type followed by one struct per
	/// named reason. In C# the general struct cannot be a base for the specific ones, so they have
	/// no subtype relation here.
	/// </summary>
	internal struct SyncPushProcessingStopReason__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushProcessingStopReasonInvalidEntitlements__Internal : IKotlinPinned
	{
		public nint pinned;
		/// <summary>
		/// Reading Pinned on a default instance returns 0 without throwing; nothing in this file
		/// marks a zero value as unset.
		/// </summary>
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushProcessingStopReasonUnauthorized__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushProcessingStopReasonMaintenanceMode__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushProcessingStopReasonNetworkAvailability__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushProcessingStopReasonWaitingForNativeOperation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// ClientPushOperationData and the queue structs that follow have no more structure than the
	/// others: one nint each, with no payload fields.
	/// </summary>
	internal struct SyncPushOperationsClientPushOperationData__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Because the field is a single nint, the struct is blittable: its memory layout is just the
	/// native integer.
	/// </summary>
	internal struct SyncPushPushQueueClientHooks__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Event is followed by one struct per event name; which event a value stands for is known only
	/// from its C# type.
	/// </summary>
	internal struct SyncPushPushQueueEvent__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventDisabled__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventEnabled__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventOperationAdded__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventOperationComplete__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventOperationError__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// A value of OperationFailed and one of OperationError holding the same integer are still
	/// different types, so overloads taking one or the other resolve at compile time.
	/// </summary>
	internal struct SyncPushPushQueueEventOperationFailed__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventProcessingStopped__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventRetryingOperation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushPushQueueEventRolledBackOperation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Like the data struct above, the operation struct and the driver struct below hold only the
	/// integer and expose it through Pinned.
	/// </summary>
	internal struct SyncPushOperationsClientPushOperation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct ClientPushOperationDriver__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// OperationType and OperationCategory are separate structs; the per-type and per-category
	/// structs later in the file do not derive from them, since C# structs cannot inherit.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationType__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationCategory__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Serializer and Companion structs have the same shape as the value structs; only the name
	/// ties each one to the struct it is named after.
	/// </summary>
	internal struct SyncPushOperationsClientPushOperationDataSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsClientPushOperationDataCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Asset field values come in groups of three from here: the value struct, a Serializer struct
	/// and a Companion struct. Nothing in the code links the three; each is an independent wrapper
	/// around its own integer.
	/// </summary>
	internal struct SyncPushOperationsAssetsAssetFieldValueAssetDescription__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueAssetDescriptionSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueAssetDescriptionCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueBarcode__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueBarcodeSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueBarcodeCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueCategory__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueCategorySerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueCategoryCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueClientAssetId__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueClientAssetIdSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueClientAssetIdCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// AssetFieldValueCompanion__Internal stands alone among the Assets structs in this spot, but
	/// its layout and getter are the same as those of every other struct here.
	/// </summary>
	internal struct SyncPushOperationsAssetsAssetFieldValueCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueCustomAttributes__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueCustomAttributesSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueCustomAttributesCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueExpectedLifeYears__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The date-named structs hold the same nint as all the others; no date value or format appears
	/// in this code.
	/// </summary>
	internal struct SyncPushOperationsAssetsAssetFieldValueInstallationDate__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueInstallationDateSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueInstallationDateCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueInstalledBy__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueInstalledBySerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueInstalledByCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueLocationId__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueLocationIdSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueLocationIdCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueManufacturer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueManufacturerSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueManufacturerCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueModel__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueModelSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueModelCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValuePurchaseDate__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValuePurchaseDateSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValuePurchaseDateCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValuePurchaseOrder__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValuePurchaseOrderSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValuePurchaseOrderCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Serial number, spec section and status follow the same value, Serializer, Companion pattern,
	/// each as a separate nint wrapper.
	/// </summary>
	internal struct SyncPushOperationsAssetsAssetFieldValueSerialNumber__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSerialNumberSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSerialNumberCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSpecSection__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSpecSectionSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSpecSectionCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueStatus__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueStatusSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueStatusCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSubmittal__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSubmittalSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueSubmittalCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueWarrantyEndDate__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueWarrantyStartDate__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateSerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The category structs below (Create, Modify, Delete, Placeholder, with a Serializer and
	/// Companion) share no enum or common field; each is told apart only by its type.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationCategoryCreate__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationCategoryModify__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationCategoryDelete__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationCategoryPlaceholder__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationCategorySerializer__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationCategoryCompanion__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// ResponseError and ResponseSuccess are two unrelated structs; code that receives a response
	/// must branch on the static type or on the IKotlinPinned implementation it holds.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationResponseError__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationResponseSuccess__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// From here on each operation type has its own struct, starting with NativePushOperation and
	/// its Placeholder; all keep the one-field pattern.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationTypeNativePushOperation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeNativePushOperationPlaceholder__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateComment__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeModifyAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeBatchModifyAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeBatchDeleteAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDesyncAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// The Legacy-prefixed operation structs are separate types from the non-Legacy ones with
	/// similar names, so they cannot be passed where the other kind is expected.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationTypeLegacyCreateAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeLegacyDeleteAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateLink__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteLink__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeLegacyCreateLink__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeLegacyDeleteLink__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateGgIssue__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeModifyGgIssue__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreatePtProgressLogs__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeletePtObjectAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreatePtObject__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeModifyPtObject__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateIssueAnnotation__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// Relationship operation structs, like all the others, cannot be told apart by content: equal
	/// integers in different types are only distinguished by their type.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationTypeCreateRelationship__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteRelationship__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteRfiRelationship__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateGgSheetFavorite__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteGgSheetFavorite__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeModifyGgRfi__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeModifyGgRfiStatus__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateGgRfi__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateGgPhoto__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeModifyGgPhoto__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteGgPhoto__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteGgIssue__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// PgPhotoTag and GgPhotoTag structs are distinct types despite their similar names; the prefix
	/// is the only difference the code shows.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationTypeCreatePgPhotoTag__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeletePgPhotoTag__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeCreateGgPhotoTag__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	internal struct SyncPushOperationsBaseOperationTypeDeleteGgPhotoTag__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}

	/// <summary>
	/// CreateAssetRelationship__Internal closes the file with the same public pinned field and
	/// get-only Pinned property as every struct above it.
	/// </summary>
	internal struct SyncPushOperationsBaseOperationTypeCreateAssetRelationship__Internal : IKotlinPinned
	{
		public nint pinned;
		public nint Pinned { get => this.pinned; }
	}
}
