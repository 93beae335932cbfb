/*
 * Exposes a block of native function pointers for the submittal models to managed code. Each
 * struct is a table of pointer-sized fields, and their declaration order fixes each slot's offset.
 * Each public property turns one stored pointer into a callable Cdecl delegate when it is read.
 * SubmittalNamespace holds two functions of its own, then one embedded table per model type, so
 * the size of each nested table moves every table after it. Model instances travel as __Internal
 * handle structs, passed explicitly as the thiz argument to instance functions.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
	internal partial struct GalbeVanExportedSymbols__Internal
	{
		internal partial struct KotlinNamespace
		{
			internal partial struct RootNamespace
			{
				internal partial struct ComNamespace
				{
					internal partial struct DordetorNamespace
					{
						internal partial struct GalbevanNamespace
						{
							internal partial struct ModelsNamespace
							{
								internal partial struct SubmittalNamespace
								{
									/// <summary>
									/// This is the raw address the property below wraps. Its
									/// position among the fields, not its name, decides which
									/// native slot it maps to.
									/// </summary>
									private IntPtr toBucketPtr;
									public Func_ToBucket ToBucket
									{
										get
										{
											// A new delegate is built on every get. A zero pointer
											// makes GetDelegateForFunctionPointer throw
											// ArgumentNullException, so the table must be filled
											// before any property is read. A caller invoking this
											// repeatedly can keep the returned delegate instead of
											// re-reading the property.
											return Marshal.GetDelegateForFunctionPointer<Func_ToBucket>(toBucketPtr);
										}
									}

									private IntPtr toDisplayStringPtr;
									public Func_ToDisplayString ToDisplayString
									{
										get
										{
											return Marshal.GetDelegateForFunctionPointer<Func_ToDisplayString>(toDisplayStringPtr);
										}
									}

									/// <summary>
									/// Each table is embedded by value, not by pointer, so its
									/// whole size sits inline between this field and the next.
									/// Adding, removing or reordering a field inside any nested
									/// table shifts the offset of every table declared after it.
									/// </summary>
									public GGSortModelVTable gGSortModel;
									public GGSubmittalAttachmentModelVTable gGSubmittalAttachmentModel;
									public GGSubmittalAttachmentModelFieldVTable gGSubmittalAttachmentModelField;
									public GGSubmittalCommentModelVTable gGSubmittalCommentModel;
									public GGSubmittalCommentModelFieldVTable gGSubmittalCommentModelField;
									public GGSubmittalCustomResponseModelVTable gGSubmittalCustomResponseModel;
									public GGSubmittalCustomResponseModelFieldVTable gGSubmittalCustomResponseModelField;
									public GGSubmittalCustomTypeModelVTable gGSubmittalCustomTypeModel;
									public GGSubmittalCustomTypeModelFieldVTable gGSubmittalCustomTypeModelField;
									public GGSubmittalFilterModelVTable gGSubmittalFilterModel;
									public GGSubmittalItemDetailsModelVTable gGSubmittalItemDetailsModel;
									public GGSubmittalItemTypeModelVTable gGSubmittalItemTypeModel;
									public GGSubmittalItemTypeModelFieldVTable gGSubmittalItemTypeModelField;
									public GGSubmittalListItemFieldVTable gGSubmittalListItemField;
									public GGSubmittalListItemModelVTable gGSubmittalListItemModel;
									public GGSubmittalResponseModelVTable gGSubmittalResponseModel;
									public GGSubmittalResponseModelFieldVTable gGSubmittalResponseModelField;
									public GGSubmittalRolesModelVTable gGSubmittalRolesModel;
									public GGSubmittalRolesModelFieldVTable gGSubmittalRolesModelField;
									public GGSubmittalSectionModelVTable gGSubmittalSectionModel;
									public GGSubmittalSectionTypeVTable gGSubmittalSectionType;
									public GGSubmittalSpecModelVTable gGSubmittalSpecModel;
									public GGSubmittalSpecModelFieldVTable gGSubmittalSpecModelField;
									public GGSubmittalStatusFilterModelVTable gGSubmittalStatusFilterModel;
									public GGSubmittalStatusModelVTable gGSubmittalStatusModel;
									public GGSubmittalStatusModelFieldVTable gGSubmittalStatusModelField;
									public GGSubmittalUserMeModelVTable gGSubmittalUserMeModel;
									public GGSubmittalUserMeModelFieldVTable gGSubmittalUserMeModelField;
									public GGSubmittalWatcherVTable gGSubmittalWatcher;
									public GGSubmittalsSortTypeVTable gGSubmittalsSortType;
									public MasterFormatVersionVTable masterFormatVersion;
									public SortModelVTable sortModel;
									public SpecModelVTable specModel;
									public StatusFilterItemVTable statusFilterItem;
									public SubmittalFileVTable submittalFile;
									public SubmittalFilterModelVTable submittalFilterModel;
									public SubmittalItemModelVTable submittalItemModel;
									public SubmittalPackageListModelVTable submittalPackageListModel;
									public SubmittalPackageModelVTable submittalPackageModel;
									public SubmittalPackageStatusVTable submittalPackageStatus;
									public SubmittalPackageStatusStringsVTable submittalPackageStatusStrings;
									public SubmittalReviewResponseBucketVTable submittalReviewResponseBucket;
									public SubmittalReviewResponseModelVTable submittalReviewResponseModel;
									public SubmittalReviewerVTable submittalReviewer;
									public SubmittalSpecSectionVTable submittalSpecSection;
									public SubmittalStatusVTable submittalStatus;
									public SubmittalStatusUtilVTable submittalStatusUtil;
									public SubmittalsSortTypeVTable submittalsSortType;

									/// <summary>
									/// Instances come from GGSortModel or Copy, which return a
									/// handle. Every other instance function takes that handle as
									/// thiz, so the getters and the equals, hash and toString
									/// functions all work on handles produced by those two.
									/// </summary>
									internal struct GGSortModelVTable
									{
										private IntPtr typePtr;
										public Func_Type Type
										{
											get
											{
												// Type hands back a bare IntPtr with no managed
												// wrapping, so interpreting the result is left to
												// the caller.
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
											}
										}

										private IntPtr gGSortModelPtr;
										public Func_GGSortModel GGSortModel
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_GGSortModel>(gGSortModelPtr);
											}
										}

										private IntPtr get_IsAscendingPtr;
										public Func_Get_IsAscending Get_IsAscending
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_IsAscending>(get_IsAscendingPtr);
											}
										}

										private IntPtr get_TypePtr;
										public Func_Get_Type Get_Type
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
											}
										}

										/// <summary>
										/// No property reads component1 or component2. They still
										/// take pointer-sized space, so removing them would move
										/// copyPtr and every slot after it onto the wrong native
										/// function.
										/// </summary>
										private IntPtr component1;
										private IntPtr component2;
										private IntPtr copyPtr;
										public Func_Copy Copy
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
											}
										}

										private IntPtr equalsPtr;
										/// <summary>
										/// The Kotlin prefix keeps this property apart from the
										/// Equals, GetHashCode and ToString members that every
										/// struct inherits from object. A property named Equals
										/// would hide the inherited method.
										/// </summary>
										public Func_Equals KotlinEquals
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
											}
										}

										private IntPtr hashCodePtr;
										public Func_HashCode KotlinHashCode
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
											}
										}

										private IntPtr toStringPtr;
										public Func_ToString KotlinToString
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
											}
										}

										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate IntPtr Func_Type();
										/// <summary>
										/// UnmanagedType.U1 passes the bool as a single byte.
										/// Without it, default bool marshaling uses a four-byte
										/// value, and the two sides would disagree on the
										/// argument's width.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate ModelsSubmittalGGSortModel__Internal Func_GGSortModel(ModelsSubmittalGGSubmittalsSortType__Internal type, [MarshalAs(UnmanagedType.U1)] bool isAscending);
										/// <summary>
										/// The one-byte rule also applies to the return value, so
										/// the result is read from one byte rather than four.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										[return: MarshalAs(UnmanagedType.U1)]
										internal delegate bool Func_Get_IsAscending(ModelsSubmittalGGSortModel__Internal thiz);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate ModelsSubmittalGGSubmittalsSortType__Internal Func_Get_Type(ModelsSubmittalGGSortModel__Internal thiz);
										/// <summary>
										/// Copy requires both the sort type and the ascending flag.
										/// To change only one of them, pass the current value of
										/// the other, read through Get_Type or Get_IsAscending.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate ModelsSubmittalGGSortModel__Internal Func_Copy(ModelsSubmittalGGSortModel__Internal thiz, ModelsSubmittalGGSubmittalsSortType__Internal type, [MarshalAs(UnmanagedType.U1)] bool isAscending);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										[return: MarshalAs(UnmanagedType.U1)]
										internal delegate bool Func_Equals(ModelsSubmittalGGSortModel__Internal thiz, KotlinAny__Internal other);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate int Func_HashCode(ModelsSubmittalGGSortModel__Internal thiz);
										/// <summary>
										/// The text comes back as a raw IntPtr, not a managed
										/// string. The caller has to convert it, so nothing here
										/// marshals it to string.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate IntPtr Func_ToString(ModelsSubmittalGGSortModel__Internal thiz);
									}

									internal partial struct GGSubmittalAttachmentModelVTable
									{
										/// <summary>
										/// The table opens with the same pair as the sort-model
										/// table, a type lookup followed by the constructor.
										/// Changes here also move every table that follows
										/// gGSubmittalAttachmentModel in SubmittalNamespace.
										/// </summary>
										private IntPtr typePtr;
										public Func_Type Type
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
											}
										}

										private IntPtr gGSubmittalAttachmentModelPtr;
										public Func_GGSubmittalAttachmentModel GGSubmittalAttachmentModel
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalAttachmentModel>(gGSubmittalAttachmentModelPtr);
											}
										}

										private IntPtr get_AsyncStatePtr;
										public Func_Get_AsyncState Get_AsyncState
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_AsyncState>(get_AsyncStatePtr);
											}
										}

										private IntPtr get_AttachmentTypeIdPtr;
										public Func_Get_AttachmentTypeId Get_AttachmentTypeId
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_AttachmentTypeId>(get_AttachmentTypeIdPtr);
											}
										}

										private IntPtr get_CategoryIdPtr;
										public Func_Get_CategoryId Get_CategoryId
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);
											}
										}

										private IntPtr get_CreatedAtPtr;
										public Func_Get_CreatedAt Get_CreatedAt
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
											}
										}

										private IntPtr get_CreatedByPtr;
										public Func_Get_CreatedBy Get_CreatedBy
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
											}
										}

										private IntPtr get_DownloadStatusPtr;
										public Func_Get_DownloadStatus Get_DownloadStatus
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Get_DownloadStatus>(get_DownloadStatusPtr);
											}
										}

										/// <summary>
										/// Set_DownloadStatus is the only setter this table
										/// exposes. Download status is the one attachment value
										/// that managed code can change through these accessors.
										/// </summary>
										private IntPtr set_DownloadStatusPtr;
										public Func_Set_DownloadStatus Set_DownloadStatus
										{
											get
											{
												return Marshal.GetDelegateForFunctionPointer<Func_Set_DownloadStatus>(set_DownloadStatusPtr);
											}
										}

										/// <summary>
										/// From here to the end, the table only reserves slots.
										/// None of these pointers has a property, yet each still
										/// takes pointer-sized space, so the struct's size and the
										/// offsets of later tables stay as laid out.
										/// </summary>
										private IntPtr get_FilePathPtr;
										private IntPtr get_IsFileUploadedPtr;
										private IntPtr get_IsResponsePtr;
										private IntPtr get_IsReviewPtr;
										private IntPtr get_ItemIdPtr;
										private IntPtr get_NamePtr;
										private IntPtr get_ResourceUrnsPtr;
										private IntPtr get_RevisionPtr;
										private IntPtr get_RevisionFolderUrnPtr;
										private IntPtr get_UidPtr;
										private IntPtr get_UpdatedAtPtr;
										private IntPtr get_UpdatedByPtr;
										private IntPtr get_UploadUrnPtr;
										private IntPtr get_UrlPtr;
										private IntPtr get_UrnPtr;
										private IntPtr get_UrnPagePtr;
										private IntPtr get_UrnTypeIdPtr;
										private IntPtr get_UrnVersionPtr;
										/// <summary>
										/// The component slots follow text order: 1, 10 to 19, 2,
										/// 20 to 24, then 3 to 9. Each offset follows this written
										/// order, so sorting them numerically would swap slots.
										/// </summary>
										private IntPtr component1;
										private IntPtr component10;
										private IntPtr component11;
										private IntPtr component12;
										private IntPtr component13;
										private IntPtr component14;
										private IntPtr component15;
										private IntPtr component16;
										private IntPtr component17;
										private IntPtr component18;
										private IntPtr component19;
										private IntPtr component2;
										private IntPtr component20;
										private IntPtr component21;
										private IntPtr component22;
										private IntPtr component23;
										private IntPtr component24;
										private IntPtr component3;
										private IntPtr component4;
										private IntPtr component5;
										private IntPtr component6;
										private IntPtr component7;
										private IntPtr component8;
										private IntPtr component9;
										/// <summary>
										/// In the sort-model table, copy, equals, hashCode and
										/// toString have delegate accessors. Here they are bare
										/// slots that keep only their position.
										/// </summary>
										private IntPtr copyPtr;
										private IntPtr equalsPtr;
										private IntPtr hashCodePtr;
										private IntPtr toStringPtr;
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
