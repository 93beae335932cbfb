/*
 * Exposes native entry points for a graphics size model and an issue `custom` model as typed C#
 * delegates, grouped in nested structs that follow a dotted namespace path. Each vtable struct
 * keeps raw function addresses as nint values, and each property turns one address into a Cdecl
 * delegate through Marshal.GetDelegateForFunctionPointer when it is read. A caller reads a
 * property and then invokes the result with the native arguments. Instance operations take their
 * receiver as an explicit first argument named thiz, and results come back as __Internal handle
 * structs, plain numbers or raw nint values. Struct fields are embedded by value, so field order
 * inside each struct fixes where each address sits in memory.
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
                                internal partial struct GraphicsNamespace
                                {
                                    internal partial struct SizeVTable
                                    {
                                        /// <summary>
                                        /// Cdecl must match the convention of the native function
                                        /// behind the address; with a mismatch, arguments and stack
                                        /// cleanup are wrong on platforms where conventions differ.
                                        /// The nint result is a raw value handed back as is, with
                                        /// no managed object built from it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>Returns a delegate for the native method `type` with signature `nint ()`.</summary>
                                        public Func_Type Type
                                        {
                                            // Every property below follows this shape: read the
                                            // stored address and wrap it in a delegate of the
                                            // matching type.
                                            get
                                            {
                                                // If typePtr is zero, GetDelegateForFunctionPointer
                                                // throws ArgumentNullException, so the address must
                                                // be set before this property is read.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native `size` has three overloads that differ only in
                                        /// parameter types, so the C# names carry trailing
                                        /// underscores: Size takes int, Size_ takes double and
                                        /// Size__ takes float. Each overload reads its own pointer
                                        /// field, so picking the wrong property calls a different
                                        /// native overload.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Size(int width, int height);

                                        /// <summary>Returns a delegate for the native method `size` with signature `ModelsGraphicsSize (int, int)`.</summary>
                                        public Func_Size Size
                                        {
                                            // A struct return type in the delegate means the
                                            // native result is copied back by value into a
                                            // ModelsGraphicsSize__Internal.
                                            get
                                            {
                                                // Arguments go across as two 32-bit ints, in width
                                                // then height order.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Size>(sizePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Same result type as the int overload; the difference is
                                        /// the 64-bit floating-point width and height passed to
                                        /// native code.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Size_(double width, double height);

                                        /// <summary>Returns a delegate for the native method `size` with signature `ModelsGraphicsSize (double, double)`.</summary>
                                        public Func_Size_ Size_
                                        {
                                            get
                                            {
                                                // size_Ptr, with one underscore, belongs to the
                                                // double overload; size__Ptr, with two, belongs to
                                                // the float overload.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Size_>(size_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Float is also the type that Get_Width and Get_Height
                                        /// return and that Copy accepts, so this overload takes
                                        /// values read from an existing size with no change of
                                        /// type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Size__(float width, float height);

                                        /// <summary>Returns a delegate for the native method `size` with signature `ModelsGraphicsSize (float, float)`.</summary>
                                        public Func_Size__ Size__
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Size__>(size__Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// The getters return float even for a size built through
                                        /// the int or double overloads, so a width of 3 passed to
                                        /// Size comes back as 3.0f here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Height(ModelsGraphicsSize__Internal thiz);

                                        /// <summary>Returns a delegate for the native method `get_height` with signature `float (ModelsGraphicsSize)`.</summary>
                                        public Func_Get_Height Get_Height
                                        {
                                            get
                                            {
                                                // The receiver handle passed as thiz is the only
                                                // argument; the call reads from it and returns a
                                                // number.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Same shape as Get_Height, but through get_WidthPtr, a
                                        /// separate address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Width(ModelsGraphicsSize__Internal thiz);

                                        /// <summary>Returns a delegate for the native method `get_width` with signature `float (ModelsGraphicsSize)`.</summary>
                                        public Func_Get_Width Get_Width
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy takes the source handle and both new dimensions,
                                        /// and this signature has no way to leave one unchanged. To
                                        /// keep the old height while changing the width, the caller
                                        /// first reads it through Get_Height and passes it back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsGraphicsSize__Internal Func_Copy(ModelsGraphicsSize__Internal thiz, float width, float height);

                                        /// <summary>Returns a delegate for the native method `copy` with signature `ModelsGraphicsSize (ModelsGraphicsSize, float, float)`.</summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// U1 marshals the native boolean return as a single byte;
                                        /// without it the default four-byte BOOL marshaling could
                                        /// read stray upper bytes and report true for a false
                                        /// result. The other argument is the general KotlinAny
                                        /// handle, so the signature allows comparing against
                                        /// objects that are not sizes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsGraphicsSize__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>Returns a delegate for the native method `equals` with signature `bool (ModelsGraphicsSize, KotlinAny)`.</summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            // The Kotlin prefix on KotlinEquals, KotlinHashCode
                                            // and KotlinToString keeps these properties apart from
                                            // the Equals, GetHashCode and ToString members every
                                            // struct inherits from object.
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The hash is a 32-bit int computed on the native side
                                        /// from the receiver handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsGraphicsSize__Internal thiz);

                                        /// <summary>Returns a delegate for the native method `hashCode` with signature `int (ModelsGraphicsSize)`.</summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// toString comes back as a raw nint, not a managed string;
                                        /// turning it into text is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsGraphicsSize__Internal thiz);

                                        /// <summary>Returns a delegate for the native method `toString` with signature `nint (ModelsGraphicsSize)`.</summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }
                                }

                                internal partial struct IssuesNamespace
                                {
                                    /// <summary>
                                    /// Each field is an embedded struct, so IssuesNamespace is one
                                    /// contiguous block laid out in declaration order under the
                                    /// default sequential layout. Adding, removing or reordering a
                                    /// field here shifts the offset of every later member.
                                    /// </summary>
                                    public CustomVTable custom;
                                    public FilterVTable filter;
                                    public FilterFieldVTable filterField;
                                    public FilterOperatorVTable filterOperator;
                                    public FormatVTable format;
                                    public GGIssueAssigneeModelVTable gGIssueAssigneeModel;
                                    public GGIssueAssigneeTypeEnumVTable gGIssueAssigneeTypeEnum;
                                    public GGIssueDraftModelVTable gGIssueDraftModel;
                                    public GGIssueModelVTable gGIssueModel;
                                    public GGIssueReportRequestBodyVTable gGIssueReportRequestBody;
                                    public GGIssueUpdateModelVTable gGIssueUpdateModel;
                                    public IssueAnnotationTransformerVTable issueAnnotationTransformer;
                                    public IssuesAnnotationFilterVTable issuesAnnotationFilter;
                                    public OptionsVTable options;
                                    public ServiceVTable service;
                                    public SortVTable sort;
                                    public TemplateVTable template;
                                    /// <summary>
                                    /// The vtable fields come first and the nested namespace
                                    /// structs follow, so a vtable inserted above moves
                                    /// customFields and every namespace after it.
                                    /// </summary>
                                    public CustomFieldsNamespace customFields;
                                    public IssueStatusNamespace issueStatus;
                                    public IssueTypesNamespace issueTypes;
                                    public PermissionsNamespace permissions;
                                    public RootCauseNamespace rootCause;

                                    /// <summary>
                                    /// Holds the `custom` model's entry points, with its serializer
                                    /// and companion tables embedded after the model's own
                                    /// pointers.
                                    /// </summary>
                                    internal struct CustomVTable
                                    {
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Each pointer field is private and declared right after
                                        /// the delegate type it serves, so the raw address can only
                                        /// be reached through its typed property.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>Returns a delegate for the native method `type` with signature `nint ()`.</summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// This wider constructor takes a seen1 integer and a
                                        /// serialization constructor marker along with
                                        /// shouldShowLocation. That matches the shape
                                        /// kotlinx.serialization gives to its generated
                                        /// deserializing constructors; Custom_ is the overload that
                                        /// takes only the flag. The bool parameter is marshaled as
                                        /// one byte through U1.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesCustom__Internal Func_Custom(int seen1, [MarshalAs(UnmanagedType.U1)] bool shouldShowLocation, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        private nint customPtr;

                                        /// <summary>Returns a delegate for the native method `custom` with signature `ModelsIssuesCustom (int, bool, KotlinxSerializationInternalSerializationConstructorMarker)`.</summary>
                                        public Func_Custom Custom
                                        {
                                            get
                                            {
                                                // Same wrapping pattern as Type, bound to customPtr.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Custom>(customPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The flag is marshaled as a single byte through U1, so
                                        /// native code receives a one-byte boolean rather than a
                                        /// four-byte BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesCustom__Internal Func_Custom_([MarshalAs(UnmanagedType.U1)] bool shouldShowLocation);
                                        private nint custom_Ptr;

                                        /// <summary>Returns a delegate for the native method `custom` with signature `ModelsIssuesCustom (bool)`.</summary>
                                        public Func_Custom_ Custom_
                                        {
                                            get
                                            {
                                                // custom_Ptr, with the underscore, is the address of
                                                // the one-argument overload, distinct from
                                                // customPtr.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Custom_>(custom_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// The flag returned from native code is read as one byte
                                        /// for the same reason as the parameter: default bool
                                        /// marshaling would expect four bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_ShouldShowLocation(ModelsIssuesCustom__Internal thiz);
                                        private nint get_ShouldShowLocationPtr;

                                        /// <summary>Returns a delegate for the native method `get_shouldShowLocation` with signature `bool (ModelsIssuesCustom)`.</summary>
                                        public Func_Get_ShouldShowLocation Get_ShouldShowLocation
                                        {
                                            get
                                            {
                                                // Takes a `custom` handle as thiz, such as one
                                                // returned by Custom, Custom_, Copy or Deserialize.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ShouldShowLocation>(get_ShouldShowLocationPtr);
                                            }
                                        }

                                        private nint component1;

                                        /// <summary>
                                        /// Copy takes the source handle and the one flag this type
                                        /// exposes through a getter, and returns a handle of the
                                        /// same type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesCustom__Internal Func_Copy(ModelsIssuesCustom__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool shouldShowLocation);
                                        private nint copyPtr;

                                        /// <summary>Returns a delegate for the native method `copy` with signature `ModelsIssuesCustom (ModelsIssuesCustom, bool)`.</summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                // As with the other properties, reading this with
                                                // copyPtr at zero throws before any native call is
                                                // made.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsIssuesCustom__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Equality is decided on the native side; the other
                                        /// argument is the general KotlinAny handle, and the
                                        /// byte-sized result is marshaled through U1.
                                        /// </summary>
                                        private nint equalsPtr;

                                        /// <summary>Returns a delegate for the native method `equals` with signature `bool (ModelsIssuesCustom, KotlinAny)`.</summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsIssuesCustom__Internal thiz);
                                        /// <summary>
                                        /// The hash is a 32-bit int produced by native code from
                                        /// the receiver handle.
                                        /// </summary>
                                        private nint hashCodePtr;

                                        /// <summary>Returns a delegate for the native method `hashCode` with signature `int (ModelsIssuesCustom)`.</summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsIssuesCustom__Internal thiz);
                                        /// <summary>
                                        /// The text form comes back as a raw nint, not a managed
                                        /// string; turning it into text is left to the caller.
                                        /// </summary>
                                        private nint toStringPtr;

                                        /// <summary>Returns a delegate for the native method `toString` with signature `nint (ModelsIssuesCustom)`.</summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// serializer and companion are embedded after toStringPtr,
                                        /// so their pointer fields follow in the same contiguous
                                        /// block, serializer first.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Gathers the serializer's entry points. Instance fetches
                                        /// the serializer object, and every other method except
                                        /// Type takes that object as thiz, so Instance must be
                                        /// called first to get a receiver.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            private nint typePtr;

                                            /// <summary>Returns a delegate for the native method `type` with signature `nint ()`.</summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Instance takes no arguments and returns a typed
                                            /// ModelsIssuesCustomSerializer handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustomSerializer__Internal Func_Instance();
                                            private nint instancePtr;

                                            /// <summary>Returns a delegate for the native method `instance` with signature `ModelsIssuesCustomSerializer ()`.</summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The descriptor is returned as a
                                            /// KotlinxSerializationDescriptorsSerialDescriptor
                                            /// handle taken from the serializer passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesCustomSerializer__Internal thiz);
                                            private nint get_DescriptorPtr;

                                            /// <summary>Returns a delegate for the native method `get_descriptor` with signature `KotlinxSerializationDescriptorsSerialDescriptor (ModelsIssuesCustomSerializer)`.</summary>
                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// childSerializers returns a KotlinArray handle; this
                                            /// signature gives no element type for its entries.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesCustomSerializer__Internal thiz);
                                            private nint childSerializersPtr;

                                            /// <summary>Returns a delegate for the native method `childSerializers` with signature `KotlinArray (ModelsIssuesCustomSerializer)`.</summary>
                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Deserialize needs both the serializer handle from
                                            /// Instance and a decoder handle. The `custom` handle
                                            /// it returns works with the outer table's getters,
                                            /// such as Get_ShouldShowLocation.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustom__Internal Func_Deserialize(ModelsIssuesCustomSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            private nint deserializePtr;

                                            /// <summary>Returns a delegate for the native method `deserialize` with signature `ModelsIssuesCustom (ModelsIssuesCustomSerializer, KotlinxSerializationEncodingDecoder)`.</summary>
                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Serialize returns nothing; its output goes through
                                            /// the encoder handle, and the value to write is a
                                            /// `custom` handle passed last.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsIssuesCustomSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesCustom__Internal value);
                                            private nint serializePtr;

                                            /// <summary>Returns a delegate for the native method `serialize` with signature `void (ModelsIssuesCustomSerializer, KotlinxSerializationEncodingEncoder, ModelsIssuesCustom)`.</summary>
                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// The companion gives a second route to a serializer.
                                        /// Instance returns the companion object, and Serializer,
                                        /// called with it as thiz, returns a general KSerializer
                                        /// handle instead of the typed ModelsIssuesCustomSerializer
                                        /// handle that SerializerVTable.Instance returns.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            private nint typePtr;

                                            /// <summary>Returns a delegate for the native method `type` with signature `nint ()`.</summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Like the serializer's Instance, this takes no
                                            /// arguments, so it can be called first to get the
                                            /// receiver for Serializer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesCustomCompanion__Internal Func_Instance();
                                            private nint instancePtr;

                                            /// <summary>Returns a delegate for the native method `instance` with signature `ModelsIssuesCustomCompanion ()`.</summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Callers that accept any
                                            /// KotlinxSerializationKSerializer handle can use this
                                            /// result, while code typed on
                                            /// ModelsIssuesCustomSerializer__Internal has to go
                                            /// through SerializerVTable.Instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesCustomCompanion__Internal thiz);
                                            private nint serializerPtr;

                                            /// <summary>Returns a delegate for the native method `serializer` with signature `KotlinxSerializationKSerializer (ModelsIssuesCustomCompanion)`.</summary>
                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    // serializerPtr is the last pointer in
                                                    // CompanionVTable, and this struct is the last field
                                                    // of CustomVTable, so its offset depends on every
                                                    // field above it.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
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
}
