/*
 * Describes the exported native entry points for report types and for the project-version
 * repository and model as nested structs of raw function pointers, nested along the same namespace
 * path as the exported names. Each table stores addresses in nint fields and exposes them through
 * properties that turn an address into a Cdecl delegate with Marshal.GetDelegateForFunctionPointer
 * at the moment the property is read. Outer tables embed inner tables by value, so one contiguous
 * block holds the pointers of a type together with those of its serializer and companion. Callers
 * pick a table, read a property and invoke the delegate, passing the receiver handle first for
 * instance members.
 */
using System.Runtime.InteropServices;

namespace CodeGen;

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
						internal partial struct ReportsNamespace
						{
							/// <summary>
							/// Report tables are embedded by value in declaration order (report,
							/// page size, service, service implementation), so each one's full size
							/// adds to the position of the tables after it.
							/// </summary>
							public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable report;
							public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportPageSizeVTable reportPageSize;
							public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceVTable reportsService;
							public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportsServiceImplVTable reportsServiceImpl;
							internal partial struct ReportVTable
							{
								/// <summary>
								/// First slot of the report table: the address behind Type, which
								/// returns the native type handle.
								/// </summary>
								private nint typePtr;
								/// <summary>
								/// Nested tables sit inline after typePtr in the default sequential
								/// order of a struct, so inserting or reordering a field here moves
								/// every later table.
								/// </summary>
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.CustomOptionsVTable customOptions;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.CustomizationsVTable customizations;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.FiltersVTable filters;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.OptionsVTable options;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ParametersVTable parameters;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportFormatVTable reportFormat;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportServiceVTable reportService;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportStatusVTable reportStatus;
								public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.ReportTemplateVTable reportTemplate;

								/// <summary>
								/// The delegate is built on each read, not when the struct is
								/// filled; a zero typePtr makes the read throw
								/// ArgumentNullException instead of yielding null.
								/// </summary>
								public Func_Type Type
									=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

								internal partial struct CustomOptionsVTable
								{
									/// <summary>
									/// Slots run in this order: type, two constructors, five
									/// getters, five component slots, copy, equals, hash code,
									/// toString, then the serializer and companion tables inline.
									/// </summary>
									private nint typePtr;
									private nint customOptionsPtr;
									private nint customOptions_Ptr;
									private nint get_CustomizationsPtr;
									private nint get_DescriptionPtr;
									private nint get_ParametersPtr;
									private nint get_TitlePtr;
									private nint get_UtcOffsetPtr;
									/// <summary>
									/// component1 through component5 have no Ptr suffix and no
									/// property here, yet they still take five pointer slots;
									/// dropping them would shift copyPtr and every field after it.
									/// </summary>
									private nint component1;
									private nint component2;
									private nint component3;
									private nint component4;
									private nint component5;
									private nint copyPtr;
									private nint equalsPtr;
									private nint hashCodePtr;
									private nint toStringPtr;
									public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.CustomOptionsVTable.SerializerVTable serializer;
									public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace.ReportVTable.CustomOptionsVTable.CompanionVTable companion;

									public Func_Type Type
										=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
									/// <summary>
									/// CustomOptions and CustomOptions_ reach different
									/// constructors; their delegate signatures below show which one
									/// also takes the serialization arguments.
									/// </summary>
									public Func_CustomOptions CustomOptions
										=> Marshal.GetDelegateForFunctionPointer<Func_CustomOptions>(customOptionsPtr);
									public Func_CustomOptions_ CustomOptions_
										=> Marshal.GetDelegateForFunctionPointer<Func_CustomOptions_>(customOptions_Ptr);
									public Func_Get_Customizations Get_Customizations
										=> Marshal.GetDelegateForFunctionPointer<Func_Get_Customizations>(get_CustomizationsPtr);
									public Func_Get_Description Get_Description
										=> Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
									public Func_Get_Parameters Get_Parameters
										=> Marshal.GetDelegateForFunctionPointer<Func_Get_Parameters>(get_ParametersPtr);
									public Func_Get_Title Get_Title
										=> Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
									public Func_Get_UtcOffset Get_UtcOffset
										=> Marshal.GetDelegateForFunctionPointer<Func_Get_UtcOffset>(get_UtcOffsetPtr);
									public Func_Copy Copy
										=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
									/// <summary>
									/// These call the native equality, hash and string functions,
									/// not the .NET Equals, GetHashCode or ToString of this struct.
									/// </summary>
									public Func_Equals KotlinEquals
										=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
									public Func_HashCode KotlinHashCode
										=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
									public Func_ToString KotlinToString
										=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

									/// <summary>
									/// Instance returns a serializer handle of the same type that
									/// Get_Descriptor, ChildSerializers, Deserialize and Serialize
									/// take as their first argument, thiz.
									/// </summary>
									internal struct SerializerVTable
									{
										private nint typePtr;
										private nint instancePtr;
										private nint get_DescriptorPtr;
										private nint childSerializersPtr;
										private nint deserializePtr;
										private nint serializePtr;

										public Func_Type Type
											=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										public Func_Instance Instance
											=> Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
										public Func_Get_Descriptor Get_Descriptor
											=> Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
										public Func_ChildSerializers ChildSerializers
											=> Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
										public Func_Deserialize Deserialize
											=> Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
										public Func_Serialize Serialize
											=> Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

										/// <summary>
										/// Every delegate in these tables is declared Cdecl, so the
										/// native functions must use the same calling convention or
										/// the arguments are not cleaned up correctly.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate nint Func_Type();
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate ReportsReportCustomOptionsSerializer__Internal Func_Instance();
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(
											ReportsReportCustomOptionsSerializer__Internal thiz);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportCustomOptionsSerializer__Internal thiz);
										/// <summary>
										/// Reads a custom-options value from the decoder and
										/// returns its handle; Serialize goes the other way,
										/// writing value through the encoder and returning nothing.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate ReportsReportCustomOptions__Internal Func_Deserialize(
											ReportsReportCustomOptionsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate void Func_Serialize(ReportsReportCustomOptionsSerializer__Internal thiz,
											KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportCustomOptions__Internal value);
									}
									/// <summary>
									/// Instance returns the companion handle, which Serializer
									/// takes as thiz to produce a KSerializer handle for custom
									/// options.
									/// </summary>
									internal struct CompanionVTable
									{
										private nint typePtr;
										private nint instancePtr;
										private nint serializerPtr;

										public Func_Type Type
											=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
										public Func_Instance Instance
											=> Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
										public Func_Serializer Serializer
											=> Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate nint Func_Type();
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate ReportsReportCustomOptionsCompanion__Internal Func_Instance();
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(
											ReportsReportCustomOptionsCompanion__Internal thiz);
									}
									/// <summary>
									/// Plain constructor: customizations and parameters pass as
									/// handles, utcOffset as a 64-bit integer, and title and
									/// description as null-terminated UTF-8 buffers that exist only
									/// for the call.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate ReportsReportCustomOptions__Internal Func_CustomOptions_(
										ReportsReportCustomizations__Internal customizations,
										ReportsReportParameters__Internal parameters,
										long utcOffset,
										[MarshalAs(UnmanagedType.LPUTF8Str)] string title,
										[MarshalAs(UnmanagedType.LPUTF8Str)] string description);
									/// <summary>
									/// Same five values as CustomOptions_ but wrapped by a leading
									/// int seen1 and a trailing constructor-marker handle, so
									/// callers must supply all seven arguments in this order.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate ReportsReportCustomOptions__Internal Func_CustomOptions(int seen1,
										ReportsReportCustomizations__Internal customizations,
										ReportsReportParameters__Internal parameters, long utcOffset,
										[MarshalAs(UnmanagedType.LPUTF8Str)] string title,
										[MarshalAs(UnmanagedType.LPUTF8Str)] string description,
										KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
									/// <summary>
									/// Takes the receiver followed by a value for each of the five
									/// fields, in the same order as Func_CustomOptions_, and
									/// returns a custom-options handle.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate ReportsReportCustomOptions__Internal Func_Copy(ReportsReportCustomOptions__Internal thiz,
										ReportsReportCustomizations__Internal customizations,
										ReportsReportParameters__Internal parameters,
										long utcOffset,
										[MarshalAs(UnmanagedType.LPUTF8Str)] string title,
										[MarshalAs(UnmanagedType.LPUTF8Str)] string description);
								}
							}
						}

						internal partial struct ProjectVersionNamespace
						{
							/// <summary>
							/// Three pointer slots: type, AllVersions, VersionForUid; the delegate
							/// declarations below list them in another order, which has no effect
							/// because only the nint fields take space.
							/// </summary>
							internal struct ProjectVersionRepositoryVTable
							{
								private nint typePtr;
								private nint allVersionsPtr;
								private nint versionForUidPtr;

								public Func_Type Type
									=> Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
								public Func_AllVersions AllVersions
									=> Marshal.GetDelegateForFunctionPointer<Func_AllVersions>(allVersionsPtr);
								/// <summary>
								/// Each read creates a delegate; read it once and reuse it when
								/// calling repeatedly.
								/// </summary>
								public Func_VersionForUid VersionForUid
									=> Marshal.GetDelegateForFunctionPointer<Func_VersionForUid>(versionForUidPtr);

								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Type();
								/// <summary>
								/// Looks up by project uid and returns a OneQuery handle, whereas
								/// AllVersions takes only the receiver and returns a ListQuery
								/// handle.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate OneQuery__Internal Func_VersionForUid(
									ProjectVersionProjectVersionRepository__Internal thiz, ProjectUid__Internal projectUid);
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate ListQuery__Internal Func_AllVersions(ProjectVersionProjectVersionRepository__Internal thiz);
							}
							internal partial struct ProjectVersionModelVTable
							{
								/// <summary>
								/// Returns the user version as a 64-bit long, the same type that
								/// Copy and the constructor delegate take for userVersion.
								/// </summary>
								public Func_Get_UserVersion Get_UserVersion
									=> Marshal.GetDelegateForFunctionPointer<Func_Get_UserVersion>(get_UserVersionPtr);
								public Func_Copy Copy
									=> Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
								public Func_Equals KotlinEquals
									=> Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
								public Func_HashCode KotlinHashCode
									=> Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
								public Func_ToString KotlinToString
									=> Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

								/// <summary>
								/// The receiver handle is the only argument; the native getter
								/// reads the value from it.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate long Func_Get_UserVersion(ProjectVersionProjectVersionModel__Internal thiz);
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate ProjectVersionProjectVersionModel__Internal Func_Copy(ProjectVersionProjectVersionModel__Internal thiz,
									ProjectUid__Internal projectUid, long userVersion);
								/// <summary>
								/// U1 marshals the returned bool as a single byte; without it the
								/// marshaler would read a four-byte BOOL and could misread the
								/// result.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								[return: MarshalAs(UnmanagedType.U1)]
								internal delegate bool Func_Equals(ProjectVersionProjectVersionModel__Internal thiz, KotlinAny__Internal other);
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate int Func_HashCode(ProjectVersionProjectVersionModel__Internal thiz);
								/// <summary>
								/// Returns a raw nint pointer, not a managed string; the caller
								/// must turn it into text itself.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_ToString(ProjectVersionProjectVersionModel__Internal thiz);
								/// <summary>
								/// Constructor delegate: a project uid handle and a 64-bit user
								/// version, the same pair Copy accepts after its receiver.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate ProjectVersionProjectVersionModel__Internal Func_ProjectVersionModel(ProjectUid__Internal projectUid, long userVersion);
								/// <summary>
								/// Returns the project uid as a handle struct that can be passed
								/// straight back into Copy or the constructor.
								/// </summary>
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate ProjectUid__Internal Func_Get_ProjectUid(ProjectVersionProjectVersionModel__Internal thiz);
								[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
								internal delegate nint Func_Type();
							}
						}
					}
				}
			}
		}
	}
}
