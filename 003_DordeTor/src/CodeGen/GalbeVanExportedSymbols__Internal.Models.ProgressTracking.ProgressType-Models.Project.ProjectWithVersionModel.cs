/*
 * Exposes tables of native function pointers for a progress-type value and for two project models
 * as nested structs, so managed code can call each entry as a delegate. Each table is a struct of
 * IntPtr fields whose declaration order fixes its memory layout, and each public property turns
 * one of those pointers into a cdecl delegate when it is read. Calling the delegate runs the
 * native function with opaque handle structs as arguments. Handles returned by entries such as
 * Instance or the model constructors are then passed back as the thiz argument of the other
 * entries. The pointer fields are the only state, and nothing here writes them.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.CompilerServices;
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
                                internal unsafe partial struct ProgressTrackingNamespace
                                {
                                    /// <summary>
                                    /// Holds 15 pointer slots in declaration order: typePtr, then
                                    /// the five one-pointer structs count, binary, measurement,
                                    /// percent and unknown, then serializer with six pointers and
                                    /// companion with three. On a 64-bit process that is 120 bytes:
                                    /// count sits at offset 8, serializer at 48 and companion at
                                    /// 96. Inserting, removing or reordering any field here or in a
                                    /// nested struct shifts every later offset, so each later
                                    /// property would read the wrong pointer.
                                    /// </summary>
                                    internal unsafe struct ProgressTypeVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, at offset 0; it is read only by the Type
                                        /// property at the end of this struct.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Wraps a single pointer in its own struct, so it adds
                                        /// exactly one pointer to the enclosing layout while still
                                        /// giving its Get entry a named group.
                                        /// </summary>
                                        internal unsafe struct CountNamespace
                                        {
                                            /// <summary>
                                            /// The only field, so it is at offset 0 inside this
                                            /// struct and at offset 8 inside ProgressTypeVTable on
                                            /// 64-bit (4 on 32-bit).
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Takes no arguments and returns a progress-type
                                            /// handle. The native function must use the cdecl
                                            /// convention; on x86 a mismatch leaves the stack
                                            /// unbalanced after the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressType__Internal Func_Get();

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // GetDelegateForFunctionPointer builds a new
                                                    // delegate on every read of this property, so a
                                                    // caller that invokes it repeatedly can keep the
                                                    // delegate instead. A zero getPtr makes the call
                                                    // throw rather than return null.
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Occupies slot 1 of the outer table; binary, measurement,
                                        /// percent and unknown follow it one pointer apart.
                                        /// </summary>
                                        public CountNamespace count;

                                        /// <summary>
                                        /// Same shape as CountNamespace; only the pointer it holds
                                        /// differs, so the value Get returns depends on which of
                                        /// the five groups is used.
                                        /// </summary>
                                        internal unsafe struct BinaryNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressType__Internal Func_Get();

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Slot 2, offset 16 on 64-bit.
                                        /// </summary>
                                        public BinaryNamespace binary;

                                        internal unsafe struct MeasurementNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressType__Internal Func_Get();

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Slot 3, offset 24 on 64-bit.
                                        /// </summary>
                                        public MeasurementNamespace measurement;

                                        internal unsafe struct PercentNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressType__Internal Func_Get();

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Slot 4, offset 32 on 64-bit.
                                        /// </summary>
                                        public PercentNamespace percent;

                                        internal unsafe struct UnknownNamespace
                                        {
                                            private IntPtr getPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressType__Internal Func_Get();

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Slot 5, offset 40 on 64-bit. The five Get delegates
                                        /// share one signature, so the compiler cannot catch a call
                                        /// made through the wrong group.
                                        /// </summary>
                                        public UnknownNamespace unknown;

                                        /// <summary>
                                        /// Six consecutive slots: typePtr, instancePtr,
                                        /// get_DescriptorPtr, childSerializersPtr, deserializePtr,
                                        /// serializePtr. Instance takes no arguments and returns
                                        /// the serializer handle, and Get_Descriptor,
                                        /// ChildSerializers, Deserialize and Serialize each need
                                        /// that handle as thiz, so Instance has to be called before
                                        /// them.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable
                                        {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Slot 2 of this struct; it starts 16 bytes into
                                            /// serializer on 64-bit, which is offset 64 in the
                                            /// outer table.
                                            /// </summary>
                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                                }
                                            }

                                            /// <summary>
                                            /// Parameterless entry that supplies the serializer
                                            /// handle used as thiz by the entries below.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressTypeSerializer__Internal Func_Instance();

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return (Func_Instance)Marshal.GetDelegateForFunctionPointer(instancePtr, typeof(Func_Instance));
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a descriptor handle for the serializer
                                            /// passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsProgressTrackingProgressTypeSerializer__Internal thiz);

                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return (Func_Get_Descriptor)Marshal.GetDelegateForFunctionPointer(get_DescriptorPtr, typeof(Func_Get_Descriptor));
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the child serializers as a single array
                                            /// handle rather than a managed array, so no element
                                            /// marshaling happens on return.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsProgressTrackingProgressTypeSerializer__Internal thiz);

                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return (Func_ChildSerializers)Marshal.GetDelegateForFunctionPointer(childSerializersPtr, typeof(Func_ChildSerializers));
                                                }
                                            }

                                            /// <summary>
                                            /// Reads one progress-type value from the decoder
                                            /// handle and returns it as a handle, using thiz as the
                                            /// serializer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressType__Internal Func_Deserialize(ModelsProgressTrackingProgressTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return (Func_Deserialize)Marshal.GetDelegateForFunctionPointer(deserializePtr, typeof(Func_Deserialize));
                                                }
                                            }

                                            /// <summary>
                                            /// Returns nothing; its effect is whatever the native
                                            /// code does with the encoder handle when it is given
                                            /// value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsProgressTrackingProgressTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsProgressTrackingProgressType__Internal value);

                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return (Func_Serialize)Marshal.GetDelegateForFunctionPointer(serializePtr, typeof(Func_Serialize));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Takes slots 6 to 11 of the outer table: 48 bytes
                                        /// starting at offset 48 on 64-bit.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// Three slots: typePtr, instancePtr and serializerPtr. As
                                        /// in SerializerVTable, Instance supplies the companion
                                        /// handle that Serializer needs as thiz.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable
                                        {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressTypeCompanion__Internal Func_Instance();

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return (Func_Instance)Marshal.GetDelegateForFunctionPointer(instancePtr, typeof(Func_Instance));
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a handle of the general serializer interface
                                            /// type, while SerializerVTable.Instance returns the
                                            /// progress-type serializer handle type, so the two
                                            /// results have different struct types on the managed
                                            /// side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsProgressTrackingProgressTypeCompanion__Internal thiz);

                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return (Func_Serializer)Marshal.GetDelegateForFunctionPointer(serializerPtr, typeof(Func_Serializer));
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Last three slots of the outer table: offsets 96 to 119
                                        /// on 64-bit.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Returns a raw IntPtr, so no marshaling is applied to the
                                        /// result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // Reads slot 0 of ProgressTypeVTable itself, not the
                                                // typePtr fields inside serializer or companion.
                                                return (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                            }
                                        }
                                    }
                                }

                                internal unsafe partial struct ProjectNamespace
                                {
                                    /// <summary>
                                    /// Declared before projectWithVersionModel within this struct
                                    /// part, so it comes first in this part's layout.
                                    /// </summary>
                                    public ProjectListModelVTable projectListModel;

                                    /// <summary>
                                    /// Twelve pointer slots, 96 bytes on 64-bit. The order is
                                    /// typePtr, constructor, three getters, three component slots,
                                    /// then copy, equals, hashCode and toString; every property
                                    /// reads its slot by field name, so the order must stay as
                                    /// declared.
                                    /// </summary>
                                    internal unsafe struct ProjectListModelVTable
                                    {
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot 1: the constructor-like entry exposed as
                                        /// ProjectListModel.
                                        /// </summary>
                                        private IntPtr projectListModelPtr;

                                        /// <summary>
                                        /// The getter slots run name, projectScope, uid, while the
                                        /// constructor and Copy take uid, name, projectScope. Keep
                                        /// these two orders apart when changing either.
                                        /// </summary>
                                        private IntPtr get_NamePtr;

                                        private IntPtr get_ProjectScopePtr;

                                        private IntPtr get_UidPtr;

                                        /// <summary>
                                        /// Each component slot still takes one pointer. Together
                                        /// they keep copyPtr at slot 8, which is offset 64 on
                                        /// 64-bit.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                            }
                                        }

                                        /// <summary>
                                        /// Builds a model from a uid handle, a name and a list
                                        /// handle. The name is marshaled as a null-terminated UTF-8
                                        /// copy that exists only for the call, and a null string is
                                        /// passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProjectProjectListModel__Internal Func_ProjectListModel(ProjectUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal projectScope);

                                        public Func_ProjectListModel ProjectListModel
                                        {
                                            get
                                            {
                                                return (Func_ProjectListModel)Marshal.GetDelegateForFunctionPointer(projectListModelPtr, typeof(Func_ProjectListModel));
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the name as a raw pointer, not a string, so no
                                        /// conversion or freeing happens on the managed side and
                                        /// the caller decides how to read it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsProjectProjectListModel__Internal thiz);

                                        public Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return (Func_Get_Name)Marshal.GetDelegateForFunctionPointer(get_NamePtr, typeof(Func_Get_Name));
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the project scope as a list handle, the same
                                        /// handle type that the constructor and Copy accept.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ProjectScope(ModelsProjectProjectListModel__Internal thiz);

                                        public Func_Get_ProjectScope Get_ProjectScope
                                        {
                                            get
                                            {
                                                return (Func_Get_ProjectScope)Marshal.GetDelegateForFunctionPointer(get_ProjectScopePtr, typeof(Func_Get_ProjectScope));
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the uid handle that was given to the constructor
                                        /// or to Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_Uid(ModelsProjectProjectListModel__Internal thiz);

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return (Func_Get_Uid)Marshal.GetDelegateForFunctionPointer(get_UidPtr, typeof(Func_Get_Uid));
                                            }
                                        }

                                        /// <summary>
                                        /// Takes thiz plus a value for every field. Nothing on the
                                        /// managed side fills in omitted values, so the caller
                                        /// supplies all three, even ones that stay the same.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProjectProjectListModel__Internal Func_Copy(ModelsProjectProjectListModel__Internal thiz, ProjectUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal projectScope);

                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return (Func_Copy)Marshal.GetDelegateForFunctionPointer(copyPtr, typeof(Func_Copy));
                                            }
                                        }

                                        /// <summary>
                                        /// U1 reads the native return as a single byte. Without it,
                                        /// bool would be marshaled as a 4-byte Win32 BOOL and would
                                        /// pick up bytes the native side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsProjectProjectListModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Named KotlinEquals so that it does not hide the Equals
                                        /// method this struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return (Func_Equals)Marshal.GetDelegateForFunctionPointer(equalsPtr, typeof(Func_Equals));
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a 32-bit hash computed on the native side for
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsProjectProjectListModel__Internal thiz);

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return (Func_HashCode)Marshal.GetDelegateForFunctionPointer(hashCodePtr, typeof(Func_HashCode));
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a raw string pointer, as Get_Name does; no
                                        /// managed string is produced.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsProjectProjectListModel__Internal thiz);

                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return (Func_ToString)Marshal.GetDelegateForFunctionPointer(toStringPtr, typeof(Func_ToString));
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Follows projectListModel within this part of the struct.
                                    /// </summary>
                                    public ProjectWithVersionModelVTable projectWithVersionModel;

                                    internal unsafe partial struct ProjectWithVersionModelVTable
                                    {
                                        /// <summary>
                                        /// Fourteen slots, 112 bytes on 64-bit. The added
                                        /// userVersion getter and fourth component slot push
                                        /// copyPtr to slot 10 (offset 80) and toStringPtr to slot
                                        /// 13 (offset 104), so offsets cannot be copied over from
                                        /// ProjectListModelVTable.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr projectWithVersionModelPtr;

                                        private IntPtr get_NamePtr;

                                        private IntPtr get_ProjectScopePtr;

                                        private IntPtr get_UidPtr;

                                        /// <summary>
                                        /// Slot 5, the one slot this table has beyond the three
                                        /// shared getters.
                                        /// </summary>
                                        private IntPtr get_UserVersionPtr;

                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Reads slot 0 of this table; each table has its own
                                        /// typePtr.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return (Func_Type)Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 1, the constructor entry of this model.
                                        /// </summary>
                                        public Func_ProjectWithVersionModel ProjectWithVersionModel
                                        {
                                            get
                                            {
                                                return (Func_ProjectWithVersionModel)Marshal.GetDelegateForFunctionPointer(projectWithVersionModelPtr, typeof(Func_ProjectWithVersionModel));
                                            }
                                        }

                                        /// <summary>
                                        /// Reads get_NamePtr from this table's slot 2. It is a
                                        /// separate pointer from the one in ProjectListModelVTable
                                        /// even though the property name is the same.
                                        /// </summary>
                                        public Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return (Func_Get_Name)Marshal.GetDelegateForFunctionPointer(get_NamePtr, typeof(Func_Get_Name));
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 3 of this table.
                                        /// </summary>
                                        public Func_Get_ProjectScope Get_ProjectScope
                                        {
                                            get
                                            {
                                                return (Func_Get_ProjectScope)Marshal.GetDelegateForFunctionPointer(get_ProjectScopePtr, typeof(Func_Get_ProjectScope));
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 4 of this table.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return (Func_Get_Uid)Marshal.GetDelegateForFunctionPointer(get_UidPtr, typeof(Func_Get_Uid));
                                            }
                                        }

                                        /// <summary>
                                        /// Reads get_UserVersionPtr from slot 5. As with the other
                                        /// properties, a zero pointer makes the conversion throw
                                        /// when the property is read.
                                        /// </summary>
                                        public Func_Get_UserVersion Get_UserVersion
                                        {
                                            get
                                            {
                                                return (Func_Get_UserVersion)Marshal.GetDelegateForFunctionPointer(get_UserVersionPtr, typeof(Func_Get_UserVersion));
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
