/*
 * Declares the call tables for two groups of native-side objects: an account status value with its
 * serializer, companion and named entries, and an asset category model inside a larger asset
 * table. Each table is a sequential struct of pointer-sized slots filled on the native side. Each
 * public property turns one slot into a typed Cdecl delegate when it is read. Callers use
 * handle-returning entry points, such as Instance or a Get entry, to obtain the value passed as
 * thiz to the rest. Slot order must match the native table exactly, since the struct is read by
 * position and not by name.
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
                                internal partial struct AccountNamespace
                                {
                                    internal partial struct AccountStatusVTable
                                    {
                                        /// <summary>
                                        /// Sequential layout makes the managed field order the
                                        /// memory order, so the six slots here map onto six
                                        /// consecutive pointers in the native table. On a 64-bit
                                        /// process they sit at offsets 0, 8, 16, 24, 32 and 40, for
                                        /// 48 bytes in total; moving or inserting a field makes
                                        /// every later property call the wrong function.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Raw function address for the type lookup; it is only
                                            /// turned into a callable delegate by the Type
                                            /// property.
                                            /// </summary>
                                            private nint typePtr;

                                            /// <summary>
                                            /// Address of the entry that hands back the serializer
                                            /// object; its result is the thiz argument the
                                            /// remaining serializer calls expect.
                                            /// </summary>
                                            private nint instancePtr;

                                            /// <summary>
                                            /// Address of the descriptor getter, which takes the
                                            /// serializer handle and returns a descriptor handle.
                                            /// </summary>
                                            private nint get_DescriptorPtr;

                                            /// <summary>
                                            /// Address of the call that returns an array handle of
                                            /// nested serializers for the given serializer handle.
                                            /// </summary>
                                            private nint childSerializersPtr;

                                            /// <summary>
                                            /// Address of the read entry: serializer handle plus
                                            /// decoder handle in, account status handle out.
                                            /// </summary>
                                            private nint deserializePtr;

                                            /// <summary>
                                            /// Address of the write entry, which takes the
                                            /// serializer, an encoder and the value to write and
                                            /// returns nothing.
                                            /// </summary>
                                            private nint serializePtr;

                                            /// <summary>
                                            /// Each getter wraps the stored address at the moment
                                            /// it is read, so the slot must already hold a valid
                                            /// address by then. GetDelegateForFunctionPointer
                                            /// rejects a zero pointer, so an unfilled slot fails
                                            /// here rather than at the later call.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // The delegate type supplies the Cdecl convention
                                                    // and parameter marshalling used when the native
                                                    // function is invoked.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Call the returned delegate with no arguments to get
                                            /// the serializer handle that every later serializer
                                            /// call takes first.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The descriptor handle is obtained by passing the
                                            /// serializer handle from Instance back into this
                                            /// delegate.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns an array handle rather than a managed array;
                                            /// its elements still have to be read through other
                                            /// native calls.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// A decoder handle must be created elsewhere and
                                            /// passed with the serializer handle; the result is an
                                            /// account status handle, not a managed enum value.
                                            /// </summary>
                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Writes through the encoder handle as a side effect;
                                            /// nothing is returned, so the encoder is the only
                                            /// place the output appears.
                                            /// </summary>
                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Cdecl means the caller removes the arguments after
                                            /// the call, so the native export must use the same
                                            /// convention or the stack is left unbalanced.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAccountAccountStatusSerializer__Internal thiz);

                                            /// <summary>
                                            /// Argument order is serializer handle first, then the
                                            /// decoder, matching the native parameter list.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatus__Internal Func_Deserialize(ModelsAccountAccountStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Takes only the serializer handle, the same shape as
                                            /// the child-serializer call, but returns a descriptor
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAccountAccountStatusSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments, so the serializer is reachable
                                            /// without any existing handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatusSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Arguments are passed in the order serializer,
                                            /// encoder, value; swapping encoder and value would
                                            /// pass mismatched handles to the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsAccountAccountStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAccountAccountStatus__Internal value);

                                            /// <summary>
                                            /// The type lookup returns a bare pointer, left untyped
                                            /// here, so callers decide how to use it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Companion table with three pointer slots in fixed order,
                                        /// type, instance and serializer, at offsets 0, 8 and 16 on
                                        /// a 64-bit process.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Address of the companion's type lookup, wrapped by
                                            /// the Type property below.
                                            /// </summary>
                                            private nint typePtr;

                                            private nint instancePtr;

                                            /// <summary>
                                            /// Address of the call that returns a general
                                            /// serializer handle for a given companion handle.
                                            /// </summary>
                                            private nint serializerPtr;

                                            /// <summary>
                                            /// Wraps the first slot; as with the other tables, the
                                            /// slot is converted fresh on every property read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Yields a parameterless delegate whose result is the
                                            /// companion handle needed by Serializer.
                                            /// </summary>
                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Calling order is Instance first, then this delegate
                                            /// with that handle, giving a serializer typed as the
                                            /// general serializer handle rather than the
                                            /// account-status-specific one.
                                            /// </summary>
                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// No arguments: the companion is obtained directly
                                            /// from the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatusCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Takes the companion handle as thiz and returns the
                                            /// general serializer handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAccountAccountStatusCompanion__Internal thiz);

                                            /// <summary>
                                            /// Same shape as the serializer table's type lookup: no
                                            /// arguments and a raw pointer result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal partial struct ActiveNamespace
                                        {
                                            /// <summary>
                                            /// Converts the stored getPtr on each read into a
                                            /// delegate that returns this entry's status handle.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Parameterless: each call yields the status handle
                                            /// for this named entry without needing any other
                                            /// handle first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// One-slot table, so its single pointer sits at offset 0
                                        /// and the struct is exactly one pointer wide.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct InactiveNamespace
                                        {
                                            /// <summary>
                                            /// Address of the getter for this status entry; it must
                                            /// be filled before Get is read.
                                            /// </summary>
                                            private nint getPtr;

                                            /// <summary>
                                            /// Reading Get wraps getPtr each time; calling the
                                            /// delegate returns the status handle.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the same account status handle type as the
                                            /// serializer's Deserialize, so results from either
                                            /// path can be passed to Serialize.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-slot layout as the other status entries;
                                        /// only the native address in getPtr differs.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct DisabledNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Single pointer slot; Get wraps it into a parameterless
                                        /// delegate returning a status handle.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct DeletedNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Same single-slot table shape as the other named status
                                        /// entries, with Get returning this entry's status handle.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct UnknownNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAccountAccountStatus__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Parameterless type lookup returning a raw pointer, the
                                        /// same signature as the ones declared in the nested
                                        /// tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct AssetNamespace
                                {
                                    /// <summary>
                                    /// Tables are embedded by value, so with sequential layout the
                                    /// whole asset table is one contiguous block made of the nested
                                    /// tables one after another. The size of every earlier table
                                    /// fixes where each later one starts.
                                    /// </summary>
                                    public AssetCategoryModelVTable assetCategoryModel;

                                    /// <summary>
                                    /// Starts right after the category model table's last slot, so
                                    /// any slot added to that table moves this one.
                                    /// </summary>
                                    public AssetCategoryStatusStepSetModelVTable assetCategoryStatusStepSetModel;

                                    public AssetCustomAttributeCategoryModelVTable assetCustomAttributeCategoryModel;

                                    public AssetCustomAttributeFilterVTable assetCustomAttributeFilter;

                                    public AssetCustomAttributeModelVTable assetCustomAttributeModel;

                                    public AssetCustomAttributeTypeVTable assetCustomAttributeType;

                                    public AssetDetailModelVTable assetDetailModel;

                                    public AssetDetailsFieldVTable assetDetailsField;

                                    public AssetFilterModelVTable assetFilterModel;

                                    public AssetListModelVTable assetListModel;

                                    public AssetSortModelVTable assetSortModel;

                                    public AssetSortOrderVTable assetSortOrder;

                                    public AssetSortTypeVTable assetSortType;

                                    public AssetStatusModelVTable assetStatusModel;

                                    public AssetStatusStepSetModelVTable assetStatusStepSetModel;

                                    /// <summary>
                                    /// Nested namespace table placed after the fifteen model
                                    /// tables; its position depends on the full size of all of
                                    /// them.
                                    /// </summary>
                                    public GoldenGateNamespace goldenGate;

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct AssetCategoryModelVTable
                                    {
                                        /// <summary>
                                        /// Twenty-two pointer slots follow in this order, so on a
                                        /// 64-bit process the table is 176 bytes and the last slot,
                                        /// toStringPtr, sits at offset 168.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Address of the constructor entry that builds a new
                                        /// category model handle from eight values.
                                        /// </summary>
                                        private nint assetCategoryModelPtr;

                                        /// <summary>
                                        /// The getter slots that follow are ordered alphabetically
                                        /// by property, which differs from the constructor's
                                        /// parameter order, so slot order cannot be inferred from
                                        /// the constructor.
                                        /// </summary>
                                        private nint get_AssetCategoryDescriptionPtr;

                                        private nint get_AssetCategoryNamePtr;

                                        private nint get_CreatedAtPtr;

                                        private nint get_CreatedByPtr;

                                        private nint get_IsActivePtr;

                                        private nint get_IsRootPtr;

                                        private nint get_ParentIdPtr;

                                        private nint get_UidPtr;

                                        /// <summary>
                                        /// Eight consecutive slots that have no wrapping property
                                        /// here; they still take space in the layout, so they
                                        /// cannot be dropped without shifting copyPtr and
                                        /// everything after it.
                                        /// </summary>
                                        private nint component1;

                                        private nint component2;

                                        private nint component3;

                                        private nint component4;

                                        private nint component5;

                                        private nint component6;

                                        private nint component7;

                                        private nint component8;

                                        /// <summary>
                                        /// At offset 144 on a 64-bit process, directly after the
                                        /// eight unwrapped slots.
                                        /// </summary>
                                        private nint copyPtr;

                                        /// <summary>
                                        /// Address of the equality entry, wrapped by KotlinEquals
                                        /// below.
                                        /// </summary>
                                        private nint equalsPtr;

                                        private nint hashCodePtr;

                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Type lookup for the category model; like the other
                                        /// getters, the slot is converted fresh on every read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Gives the constructor delegate; call it with all eight
                                        /// values to receive a new model handle.
                                        /// </summary>
                                        public Func_AssetCategoryModel AssetCategoryModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_AssetCategoryModel>(assetCategoryModelPtr);
                                            }
                                        }

                                        public Func_Get_AssetCategoryDescription Get_AssetCategoryDescription
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCategoryDescription>(get_AssetCategoryDescriptionPtr);
                                            }
                                        }

                                        public Func_Get_AssetCategoryName Get_AssetCategoryName
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_AssetCategoryName>(get_AssetCategoryNamePtr);
                                            }
                                        }

                                        public Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }
                                        }

                                        public Func_Get_CreatedBy Get_CreatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                            }
                                        }

                                        public Func_Get_IsActive Get_IsActive
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                            }
                                        }

                                        public Func_Get_IsRoot Get_IsRoot
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsRoot>(get_IsRootPtr);
                                            }
                                        }

                                        public Func_Get_ParentId Get_ParentId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ParentId>(get_ParentIdPtr);
                                            }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The copy delegate takes the existing handle plus every
                                        /// field value and has no optional parameters, so unchanged
                                        /// fields must be passed explicitly.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals so it does not
                                        /// clash with the Equals that every struct already has.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinHashCode for the same reason: the struct's
                                        /// own GetHashCode is not replaced, and this calls the
                                        /// native hash function instead.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Calls the native text conversion instead of the struct's
                                        /// own ToString.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Argument order is uid, creation time, creator, name,
                                        /// description, parent id, isRoot, isActive. Each string is
                                        /// marshalled as a null-terminated UTF-8 buffer for the
                                        /// duration of the call, and each bool as one byte, 0 or 1.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetCategoryModel__Internal Func_AssetCategoryModel(AssetCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetCategoryName, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetCategoryDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.U1)] bool isRoot, [MarshalAs(UnmanagedType.U1)] bool isActive);

                                        /// <summary>
                                        /// Same eight values as the constructor, in the same order,
                                        /// preceded by the model handle being copied; the result is
                                        /// a separate model handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetAssetCategoryModel__Internal Func_Copy(ModelsAssetAssetCategoryModel__Internal thiz, AssetCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetCategoryName, [MarshalAs(UnmanagedType.LPUTF8Str)] string assetCategoryDescription, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.U1)] bool isRoot, [MarshalAs(UnmanagedType.U1)] bool isActive);

                                        /// <summary>
                                        /// The one-byte return is read as a bool, where zero is
                                        /// false and any other value is true, matching the U1
                                        /// marshalling used for the constructor's flags.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAssetAssetCategoryModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The description comes back as a raw pointer, not a
                                        /// managed string, so the caller has to turn it into text
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssetCategoryDescription(ModelsAssetAssetCategoryModel__Internal thiz);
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
