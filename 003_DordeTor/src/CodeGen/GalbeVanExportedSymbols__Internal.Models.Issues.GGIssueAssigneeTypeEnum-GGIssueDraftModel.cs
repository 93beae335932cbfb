/*
 * Describes, as tables of native function pointers, the entry points for an issue assignee-type
 * enumeration and an issue draft model, so managed code can call them through typed delegates.
 * Each table struct keeps private IntPtr fields and exposes one property per field. Each
 * property's getter wraps its field's address with Marshal.GetDelegateForFunctionPointer into a
 * Cdecl delegate type declared beside it. Instance-level functions take the object handle as an
 * explicit first argument named thiz, so a caller first obtains a handle from an Instance, Get or
 * constructor entry and then passes it back in. Values cross the boundary as __Internal handle
 * structs, and strings go in as UTF-8 but come back as raw IntPtr values.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    internal partial struct GalbeVanExportedSymbols__Internal {
        /// <summary>
        ///  Package kotlin 
        /// </summary>
        internal partial struct KotlinNamespace {
            /// <summary>
            ///  Package  
            /// </summary>
            internal partial struct RootNamespace {
                /// <summary>
                ///  Package com 
                /// </summary>
                internal partial struct ComNamespace {
                    /// <summary>
                    ///  Package dordetor 
                    /// </summary>
                    internal partial struct DordetorNamespace {
                        /// <summary>
                        ///  Package galbevan 
                        /// </summary>
                        internal partial struct GalbevanNamespace {
                            /// <summary>
                            ///  Package models 
                            /// </summary>
                            internal partial struct ModelsNamespace {
                                /// <summary>
                                ///  Package issues 
                                /// </summary>
                                internal partial struct IssuesNamespace {
                                    internal partial struct GGIssueAssigneeTypeEnumVTable {
                                        /// <summary>
                                        /// Shape of a native entry that takes no arguments and
                                        /// returns a bare pointer. The Cdecl attribute tells the
                                        /// marshaller that the callee uses the C calling
                                        /// convention, and on 32-bit x86 a mismatch here would
                                        /// leave the stack unbalanced after the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        internal partial struct UserNamespace {
                                            /// <summary>
                                            /// Takes no arguments and returns the User entry of the
                                            /// enumeration as a
                                            /// ModelsIssuesGGIssueAssigneeTypeEnum__Internal
                                            /// handle, by value. Each sibling entry struct
                                            /// redeclares the same delegate shape, so each
                                            /// property's type stays tied to its own struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnum__Internal Func_Get();
                                            /// <summary>
                                            /// Reads getPtr and wraps it on each access. Invoke the
                                            /// result, as in Get(), to obtain a handle of the type
                                            /// that Func_GGIssueDraftModel accepts as
                                            /// assignedToType and that Deserialize and Serialize
                                            /// exchange.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.UserNamespace.Func_Get Get {
                                                get
                                                {
                                                    // GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when getPtr is IntPtr.Zero,
                                                    // so an unfilled table fails on this property read
                                                    // rather than at the call. The signature is not
                                                    // checked against the native function; a mismatched
                                                    // delegate type would still be returned and would
                                                    // pass the wrong arguments when invoked.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.UserNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Entry for the Role value: one private pointer and one
                                        /// property that wraps it, laid out like the User and
                                        /// Company structs. A value is fetched by invoking Get with
                                        /// no handle argument.
                                        /// </summary>
                                        internal struct RoleNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnum__Internal Func_Get();
                                            /// <summary>
                                            /// The only field of this struct. It is private and has
                                            /// no setter here, so its value arrives when the whole
                                            /// struct is filled. A default-initialised struct
                                            /// leaves it IntPtr.Zero, which makes the Get property
                                            /// throw.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.RoleNamespace.Func_Get Get {
                                                get
                                                {
                                                    // Same conversion as the User entry, with the same
                                                    // exception on a zero getPtr.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.RoleNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Entry for the Company value, identical in shape to Role.
                                        /// Adding a field would change the struct's size, and that
                                        /// matters if the struct is filled by copying memory over
                                        /// it.
                                        /// </summary>
                                        internal struct CompanyNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnum__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanyNamespace.Func_Get Get {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanyNamespace.Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Table for the enumeration's serializer, whose entries
                                        /// line up with the members of the kotlinx.serialization
                                        /// KSerializer interface: descriptor, childSerializers,
                                        /// deserialize and serialize. It also has Instance and
                                        /// Type. Every entry except Instance and Type takes the
                                        /// serializer handle as thiz, so Instance must be called
                                        /// first to get that handle.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesGGIssueAssigneeTypeEnumSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnum__Internal Func_Deserialize(ModelsIssuesGGIssueAssigneeTypeEnumSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesGGIssueAssigneeTypeEnumSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnumSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate void Func_Serialize(ModelsIssuesGGIssueAssigneeTypeEnumSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesGGIssueAssigneeTypeEnum__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// The six pointers are declared in the order Type,
                                            /// Instance, Get_Descriptor, ChildSerializers,
                                            /// Deserialize, Serialize, which differs from the order
                                            /// of the delegate declarations above. Structs default
                                            /// to sequential layout, so this field order, not the
                                            /// delegate order, fixes each pointer's slot when the
                                            /// struct is filled as a block.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;
                                            /// <summary>
                                            /// Wraps typePtr as a no-argument call returning a raw
                                            /// pointer. It is one of the two entries here that need
                                            /// no serializer handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Type Type {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps instancePtr. Calling Instance() is the first
                                            /// step before any entry of this table that takes thiz.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Instance Instance {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps get_DescriptorPtr. Pass the handle from
                                            /// Instance() as thiz when invoking it.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps childSerializersPtr. The result is an array
                                            /// handle, not a managed array, so its elements are
                                            /// read through other native calls.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_ChildSerializers ChildSerializers {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps deserializePtr. The decoder handle comes from
                                            /// outside this table; the result can be fed to
                                            /// Func_GGIssueDraftModel as assignedToType.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Deserialize Deserialize {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps serializePtr. Like every property here, a zero
                                            /// pointer throws on access, before any native code
                                            /// runs.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Serialize Serialize {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Table for the enumeration's companion object. Instance
                                        /// yields the companion handle, and Serializer, given that
                                        /// handle as thiz, yields a serializer handle: var c =
                                        /// Instance(); var s = Serializer(c);.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnumCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesGGIssueAssigneeTypeEnumCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Three pointers in the order Type, Instance,
                                            /// Serializer, and the three properties below read them
                                            /// one to one.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            /// <summary>
                                            /// Wraps typePtr. Like the serializer table's Type, it
                                            /// takes no handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanionVTable.Func_Type Type {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanionVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps instancePtr. Its result is the thiz expected
                                            /// by Serializer.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanionVTable.Func_Instance Instance {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Wraps serializerPtr. Invoking it without first
                                            /// calling Instance leaves no valid companion handle to
                                            /// pass.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanionVTable.Func_Serializer Serializer {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueAssigneeTypeEnumVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Table for the issue draft model. It has one constructor
                                    /// entry that builds a model handle from fourteen values and
                                    /// fourteen getters that each take that handle as thiz and
                                    /// return one value. It also has Type. Build a handle with
                                    /// GGIssueDraftModel first, then read values back through the
                                    /// Get_ entries.
                                    /// </summary>
                                    internal struct GGIssueDraftModelVTable {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsIssuesGGIssueDraftModel__Internal Func_GGIssueDraftModel(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, GGIssueTypeUid__Internal typeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, DatetimeRelativeDate__Internal dueDate, DatetimeRelativeDate__Internal startDate, OxygenUid__Internal assignedToUid, ModelsIssuesGGIssueAssigneeTypeEnum__Internal assignedToType, DatetimeRelativeDate__Internal userCreatedAt, GGLocationUid__Internal locationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string locationDetails, GGRootCauseUid__Internal rootCauseUid, KotlinCollectionsList__Internal customFields);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsIssuesGGIssueAssigneeTypeEnum__Internal Func_Get_AssignedToType(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate OxygenUid__Internal Func_Get_AssignedToUid(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_CustomFields(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_Description(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeRelativeDate__Internal Func_Get_DueDate(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_LocationDetails(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate GGLocationUid__Internal Func_Get_LocationUid(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate GGRootCauseUid__Internal Func_Get_RootCauseUid(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeRelativeDate__Internal Func_Get_StartDate(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_Status(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Get_Title(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate GGIssueTypeUid__Internal Func_Get_TypeUid(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeRelativeDate__Internal Func_Get_UserCreatedAt(ModelsIssuesGGIssueDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        /// <summary>
                                        /// Sixteen pointers: Type, the constructor, then the
                                        /// fourteen getters in alphabetical order, and the
                                        /// properties below follow the same order. The
                                        /// constructor's parameter order (uid, title, status,
                                        /// typeUid, and so on) differs from this getter order, so
                                        /// the two lists do not match position for position.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Holds the constructor entry, read by the
                                        /// GGIssueDraftModel property.
                                        /// </summary>
                                        private IntPtr gGIssueDraftModelPtr;
                                        private IntPtr get_AssignedToTypePtr;
                                        private IntPtr get_AssignedToUidPtr;
                                        private IntPtr get_CustomFieldsPtr;
                                        private IntPtr get_DescriptionPtr;
                                        private IntPtr get_DueDatePtr;
                                        private IntPtr get_LocationDetailsPtr;
                                        private IntPtr get_LocationUidPtr;
                                        private IntPtr get_RootCauseUidPtr;
                                        private IntPtr get_StartDatePtr;
                                        private IntPtr get_StatusPtr;
                                        private IntPtr get_TitlePtr;
                                        private IntPtr get_TypeUidPtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UserCreatedAtPtr;
                                        /// <summary>
                                        /// Wraps typePtr. It is the only entry in this table that
                                        /// neither builds nor reads a model.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Type Type {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps the constructor pointer. The model handle it
                                        /// returns is the thiz for every Get_ property below.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_GGIssueDraftModel GGIssueDraftModel {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_GGIssueDraftModel>(gGIssueDraftModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_AssignedToTypePtr; pass a handle from
                                        /// GGIssueDraftModel as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_AssignedToType Get_AssignedToType {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_AssignedToType>(get_AssignedToTypePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_AssignedToUidPtr. The result is an
                                        /// OxygenUid__Internal handle, not a managed value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_AssignedToUid Get_AssignedToUid {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_AssignedToUid>(get_AssignedToUidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_CustomFieldsPtr. The list comes back as a
                                        /// handle to be read through other native calls.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_CustomFields Get_CustomFields {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_CustomFields>(get_CustomFieldsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_DescriptionPtr. The invoked delegate yields an
                                        /// IntPtr that still needs decoding.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Description Get_Description {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Description>(get_DescriptionPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_DueDatePtr; check that the date delegate being
                                        /// read is the intended one, since three share a type.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_DueDate Get_DueDate {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_DueDate>(get_DueDatePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_LocationDetailsPtr; its result is a raw string
                                        /// pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_LocationDetails Get_LocationDetails {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_LocationDetails>(get_LocationDetailsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_LocationUidPtr into Func_Get_LocationUid.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_LocationUid Get_LocationUid {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_LocationUid>(get_LocationUidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_RootCauseUidPtr into Func_Get_RootCauseUid.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_RootCauseUid Get_RootCauseUid {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_RootCauseUid>(get_RootCauseUidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_StartDatePtr; the same type as Get_DueDate, so
                                        /// mixing the two up compiles.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_StartDate Get_StartDate {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_StartDate>(get_StartDatePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_StatusPtr; its result is a raw string pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Status Get_Status {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Status>(get_StatusPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_TitlePtr; its result is a raw string pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Title Get_Title {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Title>(get_TitlePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_TypeUidPtr into Func_Get_TypeUid.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_TypeUid Get_TypeUid {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_TypeUid>(get_TypeUidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_UidPtr. The GGIssueUid__Internal it returns
                                        /// has the type of the constructor's uid argument.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Uid Get_Uid {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_UserCreatedAtPtr, the last field of the table.
                                        /// A zero pointer throws ArgumentNullException on this
                                        /// property access, as with every entry.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_UserCreatedAt Get_UserCreatedAt {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.GGIssueDraftModelVTable.Func_Get_UserCreatedAt>(get_UserCreatedAtPtr);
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
    }
}
