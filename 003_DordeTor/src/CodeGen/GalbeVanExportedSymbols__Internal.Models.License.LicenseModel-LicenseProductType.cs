/*
 * Defines the managed view of native function tables that expose a Kotlin license model, its
 * product-type enumeration, and that enumeration's serializer and companion to C#. Each table
 * keeps raw function pointers in private IntPtr fields and exposes them through properties that
 * wrap a pointer in a typed Cdecl delegate with Marshal.GetDelegateForFunctionPointer each time
 * the property is read. Objects cross the boundary as the __Internal handle types: model delegates
 * take the model handle first as thiz, and serializer delegates take a serializer handle obtained
 * from Instance. Structs default to sequential layout, so the field order in each table fixes
 * where each pointer sits in memory.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Holds VTable for Kotlin bridges.
    /// </summary>
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct LicenseNamespace {
                                    internal partial struct LicenseModelVTable {
                                        
                                        
                                        /// <summary>
                                        /// Converts the stored pointer into a callable delegate on
                                        /// every read rather than caching it, so hot loops should
                                        /// keep the returned delegate; a zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Get_Reauthorize Get_Reauthorize => Marshal.GetDelegateForFunctionPointer<Func_Get_Reauthorize>(this.get_ReauthorizePtr);
                                        
                                        
                                        /// <summary>
                                        /// Like Get_Reauthorize, this takes the model handle and
                                        /// returns a status handle rather than a managed enum, so
                                        /// the caller still has to interpret that handle.
                                        /// </summary>
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(this.get_StatusPtr);
                                        
                                        
                                        /// <summary>
                                        /// Named Get_Type rather than Type because the table
                                        /// already uses Func_Type for the parameterless type lookup
                                        /// declared further down, which has a different signature.
                                        /// </summary>
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(this.get_TypePtr);
                                        
                                        
                                        /// <summary>
                                        /// Exposes the copy function, whose delegate takes the
                                        /// source model plus a full set of field values and returns
                                        /// a new model handle.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                        
                                        
                                        /// <summary>
                                        /// Prefixed with Kotlin because a member named Equals on a
                                        /// struct would hide the inherited ValueType.Equals; the
                                        /// same holds for KotlinHashCode and KotlinToString below.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                        
                                        
                                        /// <summary>
                                        /// Returns the hash computed on the Kotlin side, which is
                                        /// unrelated to the managed GetHashCode of this struct.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                        
                                        
                                        /// <summary>
                                        /// The delegate hands back a raw IntPtr, so turning it into
                                        /// a managed string is left to the caller.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                        
                                        /// <summary>
                                        /// Every field value is passed positionally, in the same
                                        /// order as in Func_LicenseModel, so the argument list must
                                        /// match the native signature exactly; swapping
                                        /// currentValue and limitValue, both int, would compile and
                                        /// silently exchange them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseModel__Internal Func_Copy(ModelsLicenseLicenseModel__Internal thiz, ModelsLicenseLicenseKey__Internal featureKey, [MarshalAs(UnmanagedType.U1)] bool allowTrial, [MarshalAs(UnmanagedType.U1)] bool authorized, ModelsLicenseLicenseCategory__Internal category, int currentValue, DatetimeAbsoluteDateTime__Internal expiration, int limitValue, ModelsLicenseLicenseStatus__Internal status, ModelsLicenseLicenseProductType__Internal productType, DatetimeAbsoluteDateTime__Internal reauthorize, ModelsLicenseLicenseType__Internal type);
                                        
                                        /// <summary>
                                        /// U1 marshals the return as a one-byte bool instead of the
                                        /// default four-byte Win32 BOOL, so the managed side reads
                                        /// exactly one byte from the native result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsLicenseLicenseModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Getter signatures each take only the model handle; the
                                        /// two bool getters carry the U1 return attribute for the
                                        /// same one-byte reason as Func_Equals.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_AllowTrial(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Authorized(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Category, like status, product type and type, comes back
                                        /// as an opaque handle struct rather than an integer code.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseCategory__Internal Func_Get_Category(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Current and limit values cross as plain 32-bit ints with
                                        /// no marshalling attribute, since int is blittable.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_CurrentValue(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Expiration and reauthorization times both come back as
                                        /// the same date-time handle type, so their meaning depends
                                        /// only on which getter was called.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_Expiration(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The feature key is returned as its own handle type,
                                        /// which is also the first argument of Func_Copy and
                                        /// Func_LicenseModel.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseKey__Internal Func_Get_FeatureKey(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_LimitValue(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns a handle of the same LicenseProductType handle
                                        /// type that each Func_Get entry in
                                        /// LicenseProductTypeVTable produces, so the two can be
                                        /// compared through the model's equality functions.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseProductType__Internal Func_Get_ProductType(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_Reauthorize(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseStatus__Internal Func_Get_Status(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseType__Internal Func_Get_Type(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The hash arrives as a 32-bit int, matching the width of
                                        /// a managed int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Same eleven field arguments as Func_Copy without the
                                        /// leading thiz, so it builds a model from scratch instead
                                        /// of from an existing one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsLicenseLicenseModel__Internal Func_LicenseModel(ModelsLicenseLicenseKey__Internal featureKey, [MarshalAs(UnmanagedType.U1)] bool allowTrial, [MarshalAs(UnmanagedType.U1)] bool authorized, ModelsLicenseLicenseCategory__Internal category, int currentValue, DatetimeAbsoluteDateTime__Internal expiration, int limitValue, ModelsLicenseLicenseStatus__Internal status, ModelsLicenseLicenseProductType__Internal productType, DatetimeAbsoluteDateTime__Internal reauthorize, ModelsLicenseLicenseType__Internal type);
                                        
                                        /// <summary>
                                        /// Returns a native pointer, not a marshalled string, so no
                                        /// automatic conversion or freeing happens on the managed
                                        /// side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsLicenseLicenseModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no arguments and yields a raw pointer, so it
                                        /// describes the model type as a whole rather than one
                                        /// instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal partial struct LicenseProductTypeVTable {
                                        
                                        /// <summary>
                                        /// The first field of LicenseProductTypeVTable, so the type
                                        /// pointer sits at offset zero and everything after it is
                                        /// laid out in declaration order.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Resolves the type-level function; the Func_Type it names
                                        /// is declared in a part of this struct not shown here.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        
                                        /// <summary>
                                        /// Each enum entry gets a one-field nested struct whose
                                        /// only job is to hold the pointer of a parameterless
                                        /// getter returning that entry's handle.
                                        /// </summary>
                                        internal struct BuildNamespace {
                                            
                                            /// <summary>
                                            /// Private, so callers reach the pointer only through
                                            /// Get, which converts it into a delegate.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            
                                            /// <summary>
                                            /// Calling Get() and then invoking the result yields
                                            /// the handle for this entry; each read of Get builds a
                                            /// fresh delegate.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            /// <summary>
                                            /// Parameterless because entries are fixed values on
                                            /// the Kotlin side and need no instance to be fetched.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Embedded by value, not referenced, so its single pointer
                                        /// occupies the slot directly after typePtr.
                                        /// </summary>
                                        public BuildNamespace build;
                                        
                                        /// <summary>
                                        /// Same shape as BuildNamespace; each entry struct
                                        /// redeclares its own Func_Get delegate type, so the
                                        /// delegates of two entries are distinct types even though
                                        /// their signatures match.
                                        /// </summary>
                                        internal struct CostNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Placed after build, so the entries occupy consecutive
                                        /// pointer-sized slots in the order declared; reordering
                                        /// these fields moves which pointer each entry reads.
                                        /// </summary>
                                        public CostNamespace cost;
                                        
                                        internal struct DesignCollaborationNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// The field name keeps the underscore form
                                        /// design_Collaboration, matching model_Coordination
                                        /// further down.
                                        /// </summary>
                                        public DesignCollaborationNamespace design_Collaboration;
                                        
                                        internal struct DocsNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Entry slot for docs, following design_Collaboration.
                                        /// </summary>
                                        public DocsNamespace docs;
                                        
                                        internal struct FinancialsNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Entry slot for financials, following docs.
                                        /// </summary>
                                        public FinancialsNamespace financials;
                                        
                                        internal struct InsightNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Entry slot for insight, following financials.
                                        /// </summary>
                                        public InsightNamespace insight;
                                        
                                        internal struct ModelCoordinationNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Entry slot for model_Coordination, following insight.
                                        /// </summary>
                                        public ModelCoordinationNamespace model_Coordination;
                                        
                                        internal struct QuantifyNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Entry slot for quantify, following model_Coordination.
                                        /// </summary>
                                        public QuantifyNamespace quantify;
                                        
                                        /// <summary>
                                        /// The unknown entry is declared like every other entry, so
                                        /// it is fetched the same way and has no special handling
                                        /// here.
                                        /// </summary>
                                        internal struct UnknownNamespace {
                                            
                                            private System.IntPtr getPtr;
                                            
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// The last entry slot; the serializer table follows it
                                        /// directly in memory.
                                        /// </summary>
                                        public UnknownNamespace unknown;
                                        
                                        /// <summary>
                                        /// Table for the enumeration's serializer object; Instance
                                        /// returns the serializer handle that every other function
                                        /// in this table takes as thiz, so Instance must be called
                                        /// first.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            
                                            /// <summary>
                                            /// Type-level pointer, first within the serializer
                                            /// table.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            
                                            /// <summary>
                                            /// Pointer to the parameterless function returning the
                                            /// serializer handle.
                                            /// </summary>
                                            private System.IntPtr instancePtr;
                                            
                                            /// <summary>
                                            /// Invoking the delegate from this property is the
                                            /// required first step before Get_Descriptor,
                                            /// ChildSerializers, Deserialize or Serialize.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                            
                                            /// <summary>
                                            /// Pointer to the descriptor getter, which takes the
                                            /// serializer handle.
                                            /// </summary>
                                            private System.IntPtr get_DescriptorPtr;
                                            
                                            /// <summary>
                                            /// Returns a serial descriptor handle, the
                                            /// kotlinx.serialization description of the encoded
                                            /// shape.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);
                                            
                                            /// <summary>
                                            /// Declared before deserializePtr and serializePtr, so
                                            /// that pointer order follows these field declarations,
                                            /// not the order of the delegate declarations below.
                                            /// </summary>
                                            private System.IntPtr childSerializersPtr;
                                            
                                            /// <summary>
                                            /// <para>`fun childSerializers(): kotlin.Array<kotlinx.serialization.KSerializer<*>>` *</para>
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);
                                            
                                            /// <summary>
                                            /// Pointer read by Deserialize.
                                            /// </summary>
                                            private System.IntPtr deserializePtr;
                                            
                                            /// <summary>
                                            /// <para>`fun deserialize(decoder: kotlinx.serialization.encoding.Decoder): com.dordetor.galbevan.models.license.LicenseProductType` overrides `kotlinx.serialization.KSerializer::deserialize` *</para>
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
                                            
                                            /// <summary>
                                            /// Pointer read by Serialize, the last pointer in the
                                            /// serializer table.
                                            /// </summary>
                                            private System.IntPtr serializePtr;
                                            
                                            /// <summary>
                                            /// <para>`fun serialize(encoder: kotlinx.serialization.encoding.Encoder, value: com.dordetor.galbevan.models.license.LicenseProductType): kotlin.Unit` *</para>
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);
                                            
                                            /// <summary>
                                            /// Returns the array as a KotlinArray handle rather
                                            /// than a managed array, so elements must be read
                                            /// through that handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsLicenseLicenseProductTypeSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// Consumes a decoder handle and produces a
                                            /// product-type handle of the same type the entry
                                            /// getters return.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductType__Internal Func_Deserialize(ModelsLicenseLicenseProductTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            
                                            /// <summary>
                                            /// Needs the serializer handle even though the
                                            /// descriptor is a property, because the Kotlin getter
                                            /// is an instance member.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsLicenseLicenseProductTypeSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes no arguments, so it can be called before any
                                            /// serializer handle exists.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseProductTypeSerializer__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Returns void because the Kotlin serialize returns
                                            /// Unit; output goes through the encoder handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsLicenseLicenseProductTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsLicenseLicenseProductType__Internal value);
                                            
                                            /// <summary>
                                            /// Declared inside SerializerVTable, so its Type
                                            /// property resolves to this delegate rather than to
                                            /// the enclosing table's Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Embedded by value after the entry slots, so all of its
                                        /// pointers lie inline in the enclosing table.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        
                                        internal partial struct CompanionVTable {
                                            
                                            /// <summary>
                                            /// First pointer of the companion table, read by Type.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            
                                            /// <summary>
                                            /// Pointer read by Instance; the Func_Instance it names
                                            /// is declared in a part of this struct not shown here.
                                            /// </summary>
                                            private System.IntPtr instancePtr;
                                            
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                            
                                            /// <summary>
                                            /// Has no accessor property in this part, yet it still
                                            /// takes a pointer-sized slot after instancePtr, so
                                            /// removing it would shift any later layout.
                                            /// </summary>
                                            private System.IntPtr serializerPtr;
                                        }
                                        
                                        /// <summary>
                                        /// The last field of LicenseProductTypeVTable, placed after
                                        /// the serializer table.
                                        /// </summary>
                                        public CompanionVTable companion;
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
