/*
 * Binds a native schedule model and its activity-type enumeration to managed code through tables
 * of raw function pointers. Each table stores private nint entries, and each public property turns
 * its entry into a typed delegate with Marshal.GetDelegateForFunctionPointer at the moment it is
 * read. Because of this, every pointer must already hold the address of a Cdecl function with the
 * matching signature before its property is touched. The schedule model delegates take the model
 * handle as their first argument, thiz, except Func_ScheduleModel and Func_Type; results come back
 * as handle structs, primitives, or nint pointers for text. The enumeration table nests one small
 * table per entry, plus serializer and companion tables, so a caller reaches an entry as
 * scheduleActivityModelType.activity.Get().
 */
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct ScheduleNamespace {
                                    internal partial struct ScheduleModelVTable {
                                        /// <summary>
                                        /// Each read of Get_DataDate calls
                                        /// GetDelegateForFunctionPointer on get_DataDatePtr. A zero
                                        /// pointer makes that call throw, so the table has to be
                                        /// populated before any property is read. A caller that
                                        /// invokes one getter many times can keep the returned
                                        /// delegate in a local instead of re-reading the property
                                        /// on each call.
                                        /// </summary>
                                        public Func_Get_DataDate Get_DataDate => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_DataDate>(get_DataDatePtr);

                                        /// <summary>
                                        /// Per Func_Get_FileUrn, the file URN arrives as a raw nint
                                        /// rather than a string. The caller must read the text at
                                        /// that address itself, for example with one of the
                                        /// Marshal.PtrToString methods.
                                        /// </summary>
                                        public Func_Get_FileUrn Get_FileUrn => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_FileUrn>(get_FileUrnPtr);

                                        public Func_Get_FolderUrn Get_FolderUrn => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_FolderUrn>(get_FolderUrnPtr);

                                        /// <summary>
                                        /// Import status is handed back as a pointer, just like the
                                        /// name, type and URN getters. Its text has to be read from
                                        /// that address by the caller.
                                        /// </summary>
                                        public Func_Get_ImportStatus Get_ImportStatus => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ImportStatus>(get_ImportStatusPtr);

                                        /// <summary>
                                        /// IsPublic yields a managed bool. This is because
                                        /// Func_Get_IsPublic marshals the native return as a single
                                        /// byte.
                                        /// </summary>
                                        public Func_Get_IsPublic Get_IsPublic => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublic>(get_IsPublicPtr);

                                        /// <summary>
                                        /// Unlike Get_SyncVersion, which yields a plain 64-bit
                                        /// long, this getter yields a KotlinLong__Internal handle.
                                        /// The two values cannot be compared directly without first
                                        /// unpacking the handle.
                                        /// </summary>
                                        public Func_Get_LastViewSyncVersion Get_LastViewSyncVersion => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_LastViewSyncVersion>(get_LastViewSyncVersionPtr);

                                        public Func_Get_Name Get_Name => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        /// <summary>
                                        /// The project identifier comes back as a
                                        /// ProjectUid__Internal struct by value. It is the same
                                        /// type that Func_Copy and Func_ScheduleModel accept as
                                        /// projectId, so it can be passed straight back into
                                        /// either.
                                        /// </summary>
                                        public Func_Get_ProjectId Get_ProjectId => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectId>(get_ProjectIdPtr);

                                        public Func_Get_SyncVersion Get_SyncVersion => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SyncVersion>(get_SyncVersionPtr);

                                        public Func_Get_Type Get_Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);

                                        /// <summary>
                                        /// Returns the ScheduleUid__Internal that was supplied as
                                        /// uid when the model was built or copied.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        public Func_Get_UpdatedAt Get_UpdatedAt => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);

                                        public Func_Get_UpdatedBy Get_UpdatedBy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);

                                        public Func_Get_Valid Get_Valid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Valid>(get_ValidPtr);

                                        /// <summary>
                                        /// Copy hands the native side the existing model plus all
                                        /// sixteen field values and returns a model handle. Every
                                        /// value is required. To change one field, read the others
                                        /// through their getters and pass them back unchanged.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// Equality is decided natively. The other operand travels
                                        /// as a KotlinAny__Internal handle, so any native object
                                        /// can be compared, not only another schedule model.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// The hash code is whatever 32-bit int the native function
                                        /// returns for thiz.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// The string form comes back as an nint pointer, the same
                                        /// way the text getters return theirs. It is not a managed
                                        /// string.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The parameter order here is positional and must match
                                        /// the native function exactly, since Cdecl passes
                                        /// arguments by position. Each string argument is marshaled
                                        /// as a temporary null-terminated UTF-8 buffer that lasts
                                        /// for the call, and a null string crosses as a null
                                        /// pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleModel__Internal Func_Copy(
                                            ModelsScheduleScheduleModel__Internal thiz,
                                            ScheduleUid__Internal uid,
                                            ProjectUid__Internal projectId,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fileUrn,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string folderUrn,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string importStatus,
                                            DatetimeAbsoluteDateTime__Internal dataDate,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool valid,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isPublic,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string updatedBy,
                                            long syncVersion,
                                            KotlinLong__Internal lastViewSyncVersion);

                                        /// <summary>
                                        /// Both the declared bool return and the bool parameters
                                        /// elsewhere use UnmanagedType.U1. This makes them one byte
                                        /// wide rather than the four-byte BOOL that delegate
                                        /// marshaling uses by default.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(
                                            ModelsScheduleScheduleModel__Internal thiz,
                                            KotlinAny__Internal other);

                                        /// <summary>
                                        /// The creation time is returned as a
                                        /// DatetimeAbsoluteDateTime__Internal struct. It is the
                                        /// same type used for dataDate and updatedAt.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// The creator is returned as a pointer to text, matching
                                        /// the string createdBy passed into Func_Copy and
                                        /// Func_ScheduleModel.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CreatedBy(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DataDate(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_FileUrn(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_FolderUrn(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ImportStatus(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// U1 on the return means the native function's low byte
                                        /// decides the result. Without it, the marshaler would read
                                        /// four bytes as a BOOL.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsPublic(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// The last view sync version travels as a
                                        /// KotlinLong__Internal handle, while syncVersion is a
                                        /// primitive long. The two must not be swapped in
                                        /// signatures.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_LastViewSyncVersion(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// The model name is returned as a pointer to text and must
                                        /// be converted by the caller.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_ProjectId(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the sync version as a plain 64-bit long,
                                        /// matching the long syncVersion parameter of Func_Copy and
                                        /// Func_ScheduleModel.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_SyncVersion(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// The model's type text comes back as a pointer. This is
                                        /// the same string that was passed as type when the model
                                        /// was built.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Type(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ScheduleUid__Internal Func_Get_Uid(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UpdatedBy(ModelsScheduleScheduleModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Valid(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// The hash is a 32-bit int taken directly from native
                                        /// code.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// Func_ScheduleModel has the same sixteen parameters as
                                        /// Func_Copy, in the same order, but no thiz. It therefore
                                        /// builds a model from the values alone. Any reordering in
                                        /// one signature without the other would silently pass
                                        /// fields into the wrong slots.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleModel__Internal Func_ScheduleModel(
                                            ScheduleUid__Internal uid,
                                            ProjectUid__Internal projectId,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string type,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fileUrn,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string folderUrn,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string importStatus,
                                            DatetimeAbsoluteDateTime__Internal dataDate,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool valid,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isPublic,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string updatedBy,
                                            long syncVersion,
                                            KotlinLong__Internal lastViewSyncVersion);

                                        /// <summary>
                                        /// Returns the native string form of thiz as a raw pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsScheduleScheduleModel__Internal thiz);

                                        /// <summary>
                                        /// Func_Type takes no arguments and returns a pointer. The
                                        /// enumeration table and its serializer table reuse this
                                        /// delegate shape for their Type properties.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct ScheduleEnumsNamespace {
                                        /// <summary>
                                        /// The enumeration table is held by value inside
                                        /// ScheduleEnumsNamespace. Copying the outer struct copies
                                        /// every nested pointer with it.
                                        /// </summary>
                                        public ScheduleActivityModelTypeVTable scheduleActivityModelType;

                                        internal partial struct ScheduleActivityModelTypeVTable {
                                            /// <summary>
                                            /// This pointer serves the enumeration's Type property
                                            /// and is separate from the serializer's own typePtr
                                            /// below.
                                            /// </summary>
                                            private nint typePtr;

                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Each enumeration entry gets its own nested table, so
                                            /// activity and milestone are reached through separate
                                            /// fields rather than an index.
                                            /// </summary>
                                            public ActivityNamespace activity;

                                            /// <summary>
                                            /// ActivityNamespace and MilestoneNamespace have the
                                            /// same shape: one private pointer and one
                                            /// argument-free Get that returns a
                                            /// ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal
                                            /// handle.
                                            /// </summary>
                                            internal struct ActivityNamespace {
                                                /// <summary>
                                                /// The pointer is private, so Get is the only way to
                                                /// use it. That route converts the pointer with
                                                /// Marshal on every read.
                                                /// </summary>
                                                private nint getPtr;

                                                public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The milestone entry is fetched the same way as
                                            /// activity: scheduleActivityModelType.milestone.Get().
                                            /// </summary>
                                            public MilestoneNamespace milestone;

                                            internal struct MilestoneNamespace {
                                                private nint getPtr;

                                                public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The serializer table groups six entries: Type,
                                            /// Instance, Get_Descriptor, ChildSerializers,
                                            /// Deserialize and Serialize. Each is reached through
                                            /// the property that wraps its pointer.
                                            /// </summary>
                                            public SerializerVTable serializer;

                                            internal partial struct SerializerVTable {
                                                /// <summary>
                                                /// The serializer keeps its own type pointer,
                                                /// distinct from the enumeration's typePtr. The two
                                                /// Type properties can therefore yield different
                                                /// functions.
                                                /// </summary>
                                                private nint typePtr;

                                                public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                private nint instancePtr;

                                                /// <summary>
                                                /// Instance wraps instancePtr through the
                                                /// Func_Instance delegate type.
                                                /// </summary>
                                                public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                private nint get_DescriptorPtr;

                                                public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                private nint childSerializersPtr;

                                                /// <summary>
                                                /// ChildSerializers is the only delegate in this
                                                /// table whose signature is declared in
                                                /// SerializerVTable itself. It takes a serializer
                                                /// handle as thiz.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                private nint deserializePtr;

                                                public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                private nint serializePtr;

                                                public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                /// <summary>
                                                /// The child serializers come back as a single
                                                /// KotlinArray__Internal handle. The caller must walk
                                                /// that array through the native side to reach the
                                                /// individual entries.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsScheduleScheduleEnumsScheduleActivityModelTypeSerializer__Internal thiz);
                                            }

                                            /// <summary>
                                            /// The companion table is the last member declared in
                                            /// the enumeration table, after the activity, milestone
                                            /// and serializer tables.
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
}
