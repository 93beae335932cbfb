/*
 * Exposes two native function tables, one for a submittal filter model and one for a submittal
 * item model, as typed .NET delegates. The table structs hold raw function addresses as IntPtr
 * fields, and each property converts one address into a delegate with
 * Marshal.GetDelegateForFunctionPointer when it is read. The delegate signatures below must
 * therefore match the native functions exactly in parameter order, types and calling convention.
 * Instance functions take an opaque handle struct as their first argument, named thiz. The item
 * table also embeds two smaller tables, for a serializer object and a companion object, reached as
 * value fields of the item table.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct SubmittalNamespace
                                {
                                    internal partial struct SubmittalFilterModelVTable
                                    {
                                        /// <summary>
                                        /// Each read of this property builds a delegate from
                                        /// get_SubmittersFilterPtr; a caller that invokes it in a
                                        /// loop can keep the returned delegate instead of reading
                                        /// the property again. If the pointer field is zero,
                                        /// GetDelegateForFunctionPointer throws rather than
                                        /// returning null.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_Get_SubmittersFilter Get_SubmittersFilter
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_Get_SubmittersFilter>(get_SubmittersFilterPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Yields the getter for the voided flag, which comes back
                                        /// as a boxed KotlinBoolean__Internal handle rather than a
                                        /// .NET bool, so the filter can hold a third state besides
                                        /// true and false.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_Get_VoidedFilter Get_VoidedFilter
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_Get_VoidedFilter>(get_VoidedFilterPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Same conversion as the other getters, reading
                                        /// get_WatchersFilterPtr; the list handle it returns is a
                                        /// native object handle, not a .NET collection, and must be
                                        /// read through the list's own bindings.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_Get_WatchersFilter Get_WatchersFilter
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_Get_WatchersFilter>(get_WatchersFilterPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the copy function, which needs every property
                                        /// value passed explicitly because a native function
                                        /// pointer has no default arguments; to change one filter,
                                        /// read the rest through the getters and pass them back
                                        /// unchanged.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps equalsPtr; the comparison is done on the native
                                        /// side, so two handle structs that compare unequal as .NET
                                        /// values can still be equal here.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Gives the native hash function, whose int result is
                                        /// meant to agree with KotlinEquals: objects the native
                                        /// side calls equal should hash the same.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps isEmptyPtr; the native function decides emptiness
                                        /// from the filter's own state, and the result crosses as
                                        /// one byte because of the U1 marshaling on Func_IsEmpty.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_IsEmpty IsEmpty
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_IsEmpty>(isEmptyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the native toString function; its result is a
                                        /// raw pointer, not a string, so the caller has to read the
                                        /// text itself, for example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        public SubmittalFilterModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalFilterModelVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Cdecl must match the native export; on 32-bit x86 a
                                        /// mismatch corrupts the stack after the call, while on x64
                                        /// there is one convention and the attribute has no effect.
                                        /// The ten values after thiz are in the same order as the
                                        /// constructor's parameters in Func_SubmittalFilterModel,
                                        /// so a copy with nothing changed passes the getters'
                                        /// results in that order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalFilterModel__Internal Func_Copy(ModelsSubmittalSubmittalFilterModel__Internal thiz, KotlinCollectionsList__Internal ballInCourtFilter, KotlinCollectionsList__Internal submittersFilter, KotlinCollectionsList__Internal managersFilter, KotlinCollectionsList__Internal reviewersFilter, KotlinCollectionsList__Internal watchersFilter, KotlinBoolean__Internal voidedFilter, ModelsSubmittalStatusFilterItem__Internal statusFilter, KotlinCollectionsList__Internal specSectionFilter, DatetimeDateRange__Internal dueDateFilter, ModelsSubmittalSortModel__Internal sort);
                                        /// <summary>
                                        /// The U1 return marshaling reads one byte; without it .NET
                                        /// marshals bool as a four-byte Win32 BOOL and would read
                                        /// three extra bytes the native side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalFilterModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Getter signatures take only the filter handle and return
                                        /// a handle to the native list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_BallInCourtFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// The due-date filter comes back as a
                                        /// DatetimeDateRange__Internal handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeDateRange__Internal Func_Get_DueDateFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ManagersFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ReviewersFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the sort settings as their own model handle,
                                        /// separate from the filter lists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSortModel__Internal Func_Get_Sort(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_SpecSectionFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// The status filter is a single item handle rather than a
                                        /// list, unlike the people and spec-section filters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalStatusFilterItem__Internal Func_Get_StatusFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_SubmittersFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// Returns KotlinBoolean__Internal instead of bool, so no
                                        /// U1 marshaling is needed here; the boxed value allows a
                                        /// filter with no voided condition set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_VoidedFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_WatchersFilter(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// Plain int return, marshaled as a 32-bit value with no
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// Same one-byte bool return marshaling as Func_Equals, for
                                        /// the same reason.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsEmpty(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// Constructor signature with no thiz: it builds a new
                                        /// filter model from all ten values and returns its handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalFilterModel__Internal Func_SubmittalFilterModel(KotlinCollectionsList__Internal ballInCourtFilter, KotlinCollectionsList__Internal submittersFilter, KotlinCollectionsList__Internal managersFilter, KotlinCollectionsList__Internal reviewersFilter, KotlinCollectionsList__Internal watchersFilter, KotlinBoolean__Internal voidedFilter, ModelsSubmittalStatusFilterItem__Internal statusFilter, KotlinCollectionsList__Internal specSectionFilter, DatetimeDateRange__Internal dueDateFilter, ModelsSubmittalSortModel__Internal sort);
                                        /// <summary>
                                        /// Returning IntPtr instead of string keeps the marshaler
                                        /// from freeing the returned buffer; with a string return
                                        /// type .NET would release the memory itself after copying
                                        /// it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(ModelsSubmittalSubmittalFilterModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments, so it can be called before any
                                        /// object exists; it returns a raw pointer for the type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    internal partial struct SubmittalItemModelVTable
                                    {
                                        /// <summary>
                                        /// Wraps typePtr; the native type pointer comes back
                                        /// unconverted, as with the other IntPtr returns.
                                        /// </summary>
                                        public SubmittalItemModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the four-argument constructor bound to
                                        /// submittalItemModelPtr, used when building an item from
                                        /// deserialized values.
                                        /// </summary>
                                        public SubmittalItemModelVTable.Func_SubmittalItemModel SubmittalItemModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_SubmittalItemModel>(submittalItemModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Yields the second constructor entry from
                                        /// submittalItemModel_Ptr; its signature type is
                                        /// Func_SubmittalItemModel_, which does not appear among
                                        /// the delegates here.
                                        /// </summary>
                                        public SubmittalItemModelVTable.Func_SubmittalItemModel_ SubmittalItemModel_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_SubmittalItemModel_>(submittalItemModel_Ptr);
                                            }
                                        }
                                        /// <summary>
                                        /// The id getter returns a raw pointer, so the text must be
                                        /// read from native memory by the caller, as with
                                        /// KotlinToString.
                                        /// </summary>
                                        public SubmittalItemModelVTable.Func_Get_Id Get_Id
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_Get_Id>(get_IdPtr);
                                            }
                                        }
                                        public SubmittalItemModelVTable.Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_Get_Name>(get_NamePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the spec section as a
                                        /// ModelsSubmittalSubmittalSpecSection__Internal handle, a
                                        /// nested model rather than a string.
                                        /// </summary>
                                        public SubmittalItemModelVTable.Func_Get_SpecSection Get_SpecSection
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_Get_SpecSection>(get_SpecSectionPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Copy for the item model takes thiz plus id, name and
                                        /// spec section; all three must be supplied to build the
                                        /// copy.
                                        /// </summary>
                                        public SubmittalItemModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_Copy>(copyPtr);
                                            }
                                        }
                                        public SubmittalItemModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_Equals>(equalsPtr);
                                            }
                                        }
                                        public SubmittalItemModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        public SubmittalItemModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The serializer table is stored by value inside the item
                                        /// table, so its six pointer fields sit in the item table's
                                        /// own memory rather than behind a separate pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.SubmittalItemModelVTable.SerializerVTable serializer;
                                        internal partial struct SerializerVTable
                                        {
                                            public SubmittalItemModelVTable.SerializerVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.SerializerVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Instance takes no handle and returns the serializer
                                            /// object itself; obtain it once and pass it as thiz to
                                            /// Deserialize, Serialize and the other serializer
                                            /// functions.
                                            /// </summary>
                                            public SubmittalItemModelVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns the serial descriptor handle that describes
                                            /// the item's serialized fields to an encoder or
                                            /// decoder.
                                            /// </summary>
                                            public SubmittalItemModelVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Returns a native array handle of child serializers
                                            /// for the item's properties, not a .NET array.
                                            /// </summary>
                                            public SubmittalItemModelVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Deserialize needs the serializer instance from
                                            /// Instance plus a decoder handle, and returns a new
                                            /// item handle.
                                            /// </summary>
                                            public SubmittalItemModelVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Serialize writes value through encoder and returns
                                            /// nothing, so output only reaches the caller through
                                            /// the encoder object.
                                            /// </summary>
                                            public SubmittalItemModelVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSubmittalSubmittalItemModelSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalItemModel__Internal Func_Deserialize(ModelsSubmittalSubmittalItemModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSubmittalSubmittalItemModelSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalItemModelSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// value is the item handle to write; all three
                                            /// arguments are native handles.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSubmittalSubmittalItemModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSubmittalSubmittalItemModel__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                            /// <summary>
                                            /// The six pointer fields are laid out in declaration
                                            /// order because C# structs use sequential layout by
                                            /// default; reordering them would make each property
                                            /// read another function's address.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            private global::System.IntPtr instancePtr;
                                            private global::System.IntPtr get_DescriptorPtr;
                                            private global::System.IntPtr childSerializersPtr;
                                            private global::System.IntPtr deserializePtr;
                                            private global::System.IntPtr serializePtr;
                                        }
                                        /// <summary>
                                        /// Companion table, embedded by value like the serializer
                                        /// table above it.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.SubmittalItemModelVTable.CompanionVTable companion;
                                        internal partial struct CompanionVTable
                                        {
                                            public SubmittalItemModelVTable.CompanionVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.CompanionVTable.Func_Type>(typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Instance returns the companion object, which must be
                                            /// passed as thiz to Serializer.
                                            /// </summary>
                                            public SubmittalItemModelVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Serializer returns the serializer as a general
                                            /// KSerializer handle rather than the item-specific
                                            /// serializer handle that SerializerVTable.Instance
                                            /// returns.
                                            /// </summary>
                                            public SubmittalItemModelVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<SubmittalItemModelVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalItemModelCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSubmittalSubmittalItemModelCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                            /// <summary>
                                            /// Field order again fixes each property's slot:
                                            /// typePtr first, then instancePtr, then serializerPtr.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            private global::System.IntPtr instancePtr;
                                            private global::System.IntPtr serializerPtr;
                                        }
                                        /// <summary>
                                        /// id and name are marshaled as UTF-8 null-terminated
                                        /// strings; the marshaler allocates the native copies and
                                        /// frees them after the call returns, so the native side
                                        /// must not keep those pointers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalItemModel__Internal Func_Copy(ModelsSubmittalSubmittalItemModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsSubmittalSubmittalSpecSection__Internal specSection);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalItemModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Id(ModelsSubmittalSubmittalItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Name(ModelsSubmittalSubmittalItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalSpecSection__Internal Func_Get_SpecSection(ModelsSubmittalSubmittalItemModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSubmittalItemModel__Internal thiz);
                                        /// <summary>
                                        /// seen1 and serializationConstructorMarker belong to
                                        /// kotlinx.serialization's generated deserializing
                                        /// constructor: seen1 is a bit mask of which properties
                                        /// were read, and the marker parameter only tells this
                                        /// overload apart from the public constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalItemModel__Internal Func_SubmittalItemModel(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsSubmittalSubmittalSpecSection__Internal specSection, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Pointer slots in declaration order; the constructors and
                                        /// getters come before copyPtr, so removing any earlier
                                        /// field would shift copyPtr and every later slot.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr submittalItemModelPtr;
                                        private global::System.IntPtr submittalItemModel_Ptr;
                                        private global::System.IntPtr get_IdPtr;
                                        private global::System.IntPtr get_NamePtr;
                                        private global::System.IntPtr get_SpecSectionPtr;
                                        /// <summary>
                                        /// component1 to component3 have no delegate property here
                                        /// but still take up slots, which keeps copyPtr, equalsPtr,
                                        /// hashCodePtr and toStringPtr at their positions.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr component3;
                                        /// <summary>
                                        /// Read by the Copy property; its delegate takes the handle
                                        /// plus id, name and spec section.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        /// <summary>
                                        /// Last pointer slot, read by KotlinToString.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;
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
