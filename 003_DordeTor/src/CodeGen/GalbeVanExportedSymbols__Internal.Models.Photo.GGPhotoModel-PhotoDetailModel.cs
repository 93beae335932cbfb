/*
 * Declares tables of native function pointers for photo model handles, plus Cdecl delegate
 * signatures for the functions in each slot. Each table struct stores raw IntPtr slots and turns a
 * slot into a typed delegate on demand through Marshal.GetDelegateForFunctionPointer. Calls then
 * go from that delegate straight into native code. Instance-style entries take the native object
 * handle as their first argument, named thiz, while entries with no receiver, such as the Type and
 * Get functions, are called directly. Field order in each table decides which slot a property
 * reads, so the order of declarations carries meaning.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive;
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
                                internal partial struct PhotoNamespace
                                {
                                    internal partial struct GGPhotoModelVTable
                                    {
                                        /// <summary>
                                        /// Converts the toStringPtr slot into a Func_ToString
                                        /// delegate on every read. The delegate returns an IntPtr,
                                        /// so turning the native text into a managed string is left
                                        /// to the caller. A zero slot makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException rather than return null.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        #region Functions

                                            /// <summary>
                                            /// MarshalAs U1 on the return makes the marshaler read
                                            /// a one-byte bool. Without it, a Boolean returned
                                            /// through a delegate is treated as a four-byte Win32
                                            /// BOOL, and stray upper bytes could flip the result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate Boolean Func_CanBeDeletedBy(ModelsPhotoGGPhotoModel__Internal thiz, ModelsUserUserModel__Internal user);
                                            /// <summary>
                                            /// Takes the receiver followed by the same eleven
                                            /// values, in the same order, as Func_GGPhotoModel, and
                                            /// returns a model handle. Each string argument is
                                            /// marshaled as a null-terminated UTF-8 buffer that
                                            /// lives only for the duration of the call, so native
                                            /// code must copy any text it keeps.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoGGPhotoModel__Internal Func_Copy(ModelsPhotoGGPhotoModel__Internal thiz, GGPhotoUid__Internal uid, OxygenUid__Internal creatorId, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, DatetimeAbsoluteDateTime__Internal userCreatedAt, DatetimeAbsoluteDateTime__Internal takenOn, KotlinDouble__Internal latitude, KotlinDouble__Internal longitude, ModelsPhotoPhotoImageType__Internal imageType, [MarshalAs(UnmanagedType.U1)] Boolean isLocked, [MarshalAs(UnmanagedType.LPUTF8Str)] string photoPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string thumbnailPath);
                                            /// <summary>
                                            /// The other object arrives as a KotlinAny__Internal
                                            /// handle, so the comparison accepts any object handle
                                            /// and not only photo models. The result uses the same
                                            /// one-byte bool marshaling as Func_CanBeDeletedBy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate Boolean Func_Equals(ModelsPhotoGGPhotoModel__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Has no receiver, so the returned handle is built
                                            /// from the eleven values alone. latitude and longitude
                                            /// cross as KotlinDouble__Internal handles rather than
                                            /// C# double, and isLocked crosses as a single byte.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoGGPhotoModel__Internal Func_GGPhotoModel(GGPhotoUid__Internal uid, OxygenUid__Internal creatorId, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, DatetimeAbsoluteDateTime__Internal userCreatedAt, DatetimeAbsoluteDateTime__Internal takenOn, KotlinDouble__Internal latitude, KotlinDouble__Internal longitude, ModelsPhotoPhotoImageType__Internal imageType, [MarshalAs(UnmanagedType.U1)] Boolean isLocked, [MarshalAs(UnmanagedType.LPUTF8Str)] string photoPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string thumbnailPath);
                                            /// <summary>
                                            /// The getters from here through Func_Get_UserCreatedAt
                                            /// each take only the receiver handle and return one
                                            /// value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate OxygenUid__Internal Func_Get_CreatorId(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoImageType__Internal Func_Get_ImageType(ModelsPhotoGGPhotoModel__Internal thiz);
                                            /// <summary>
                                            /// Marshals the return as a single byte, like the other
                                            /// Boolean delegates in this table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate Boolean Func_Get_IsLocked(ModelsPhotoGGPhotoModel__Internal thiz);
                                            /// <summary>
                                            /// Returns the wrapper handle, not a plain double;
                                            /// Func_Get_Longitude below does the same.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinDouble__Internal Func_Get_Latitude(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinDouble__Internal Func_Get_Longitude(ModelsPhotoGGPhotoModel__Internal thiz);
                                            /// <summary>
                                            /// This getter, Func_Get_ThumbnailPath and
                                            /// Func_Get_Title all return IntPtr instead of string.
                                            /// With a string return, the marshaler would free the
                                            /// native buffer with CoTaskMemFree, so the raw pointer
                                            /// leaves decoding and release to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_PhotoPath(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_TakenOn(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_ThumbnailPath(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Title(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGPhotoUid__Internal Func_Get_Uid(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UserCreatedAt(ModelsPhotoGGPhotoModel__Internal thiz);
                                            /// <summary>
                                            /// Returns a 32-bit int, matching a C int under Cdecl.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsPhotoGGPhotoModel__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsPhotoGGPhotoModel__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments and returns a raw pointer, so it
                                            /// is not bound to any instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        #endregion
                                    }
                                    /// <summary>
                                    /// Groups the creation source's own functions with five
                                    /// single-getter entries and its serializer and companion
                                    /// tables. The nested structs are stored by value, so their
                                    /// pointer fields lie inline. Counting pointer-size slots:
                                    /// typePtr is 0, get_TypePtr is 1, change_Management through
                                    /// rfi are 2 to 6, serializer is 7 to 12 and companion is 13 to
                                    /// 15. That is sixteen slots in all, or 128 bytes with 8-byte
                                    /// pointers.
                                    /// </summary>
                                    internal struct PhotoCreationSourceVTable
                                    {
                                        /// <summary>
                                        /// typePtr and get_TypePtr are separate slots: one for the
                                        /// receiver-free Func_Type, the other for Func_Get_Type,
                                        /// which needs a creation source handle.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr get_TypePtr;
                                        /// <summary>
                                        /// Both properties convert their slot on every access, so a
                                        /// caller that invokes one repeatedly can keep the returned
                                        /// delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        /// <summary>
                                        /// Each of these five fields holds exactly one getter slot.
                                        /// Reordering them shifts every later slot, including all
                                        /// of serializer and companion.
                                        /// </summary>
                                        public PhotoCreationSourceVTable.ChangeManagementNamespace change_Management;
                                        public PhotoCreationSourceVTable.FieldReportNamespace field_Report;
                                        public PhotoCreationSourceVTable.GalleryNamespace gallery;
                                        public PhotoCreationSourceVTable.LogoNamespace logo;
                                        public PhotoCreationSourceVTable.RfiNamespace rfi;
                                        public PhotoCreationSourceVTable.SerializerVTable serializer;
                                        public PhotoCreationSourceVTable.CompanionVTable companion;
                                        #region Static Funcions

    
                                            /// <summary>
                                            /// Takes a creation source handle and returns a raw
                                            /// pointer, unlike Func_Type below, which takes no
                                            /// arguments.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Type(ModelsPhotoPhotoCreationSource__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        #endregion
                                        #region Subtypes

                                            /// <summary>
                                            /// Holds one parameterless getter that returns a
                                            /// creation source handle. FieldReportNamespace,
                                            /// GalleryNamespace, LogoNamespace and RfiNamespace
                                            /// have the same shape and differ only in which slot
                                            /// fills getPtr.
                                            /// </summary>
                                            internal struct ChangeManagementNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                #region Static Funcions

            

                                                    /// <summary>
                                                    /// No receiver is passed, so the handle is obtained
                                                    /// without any existing object.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSource__Internal Func_Get();
                                                #endregion
                                            }
                                            internal struct FieldReportNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                #region Static Funcions

            

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSource__Internal Func_Get();
                                                #endregion
                                            }
                                            internal struct GalleryNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                #region Static Funcions

            

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSource__Internal Func_Get();
                                                #endregion
                                            }
                                            internal struct LogoNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                #region Static Funcions

            

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSource__Internal Func_Get();
                                                #endregion
                                            }
                                            internal struct RfiNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                #region Static Funcions

            

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSource__Internal Func_Get();
                                                #endregion
                                            }
                                            /// <summary>
                                            /// Holds six slots in declaration order. Instance
                                            /// supplies the serializer handle that Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize all
                                            /// expect as thiz, so it has to be called before any of
                                            /// them.
                                            /// </summary>
                                            internal struct SerializerVTable
                                            {
                                                private IntPtr typePtr;
                                                private IntPtr instancePtr;
                                                private IntPtr get_DescriptorPtr;
                                                private IntPtr childSerializersPtr;
                                                private IntPtr deserializePtr;
                                                private IntPtr serializePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                #region Static Funcions

            

                                                    /// <summary>
                                                    /// Returns the child serializers as a single
                                                    /// KotlinArray__Internal handle rather than a managed
                                                    /// array.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsPhotoPhotoCreationSourceSerializer__Internal thiz);
                                                    /// <summary>
                                                    /// Reads a creation source from the decoder handle
                                                    /// and returns it. Func_Serialize below is its
                                                    /// counterpart: it writes value into an encoder
                                                    /// handle and returns nothing.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSource__Internal Func_Deserialize(ModelsPhotoPhotoCreationSourceSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsPhotoPhotoCreationSourceSerializer__Internal thiz);
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSourceSerializer__Internal Func_Instance();
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(ModelsPhotoPhotoCreationSourceSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsPhotoPhotoCreationSource__Internal value);
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                #endregion
                                            }
                                            /// <summary>
                                            /// Holds three slots: Type, Instance and Serializer.
                                            /// Instance returns the companion handle that
                                            /// Serializer takes as thiz. Serializer returns a
                                            /// KotlinxSerializationKSerializer__Internal, a
                                            /// different handle type from the
                                            /// ModelsPhotoPhotoCreationSourceSerializer__Internal
                                            /// used in SerializerVTable.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                private IntPtr typePtr;
                                                private IntPtr instancePtr;
                                                private IntPtr serializerPtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                #region Static Funcions

            

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate ModelsPhotoPhotoCreationSourceCompanion__Internal Func_Instance();
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsPhotoPhotoCreationSourceCompanion__Internal thiz);
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                #endregion
                                            }
                                        #endregion
                                    }
                                    internal partial struct PhotoDetailModelVTable
                                    {
                                        /// <summary>
                                        /// Slots follow declaration order: typePtr and
                                        /// photoDetailModelPtr first, then the seventeen get_ slots
                                        /// from get_AnnotationUidPtr to get_UserEmailPtr, then
                                        /// seventeen component slots, then copy, equals, hashCode
                                        /// and toString. That is forty pointers in all, or 320
                                        /// bytes with 8-byte pointers.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr photoDetailModelPtr;
                                        private IntPtr get_AnnotationUidPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatorIdPtr;
                                        private IntPtr get_FileUrlPtr;
                                        private IntPtr get_ImageTypePtr;
                                        private IntPtr get_IsHiddenPtr;
                                        private IntPtr get_LatitudePtr;
                                        private IntPtr get_LongitudePtr;
                                        private IntPtr get_SheetUidPtr;
                                        private IntPtr get_TakenOnPtr;
                                        private IntPtr get_TaskUidPtr;
                                        private IntPtr get_ThumbUrlPtr;
                                        private IntPtr get_TitlePtr;
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UserCreatedAtPtr;
                                        private IntPtr get_UserEmailPtr;
                                        /// <summary>
                                        /// The component fields are declared in text order (1, 10
                                        /// to 17, then 2 to 9), so N does not give the slot.
                                        /// Counting typePtr as slot 0, component1 is slot 19,
                                        /// component17 is slot 27 and component2 is slot 28.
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
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copyPtr sits at slot 36, right after component9, and
                                        /// toStringPtr closes the table at slot 39.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// These accessors pick slots by field name. Moving a field
                                        /// therefore changes which native entry a property reads,
                                        /// while everything still compiles.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_PhotoDetailModel PhotoDetailModel => Marshal.GetDelegateForFunctionPointer<Func_PhotoDetailModel>(photoDetailModelPtr);
                                        public Func_Get_AnnotationUid Get_AnnotationUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AnnotationUid>(get_AnnotationUidPtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_CreatorId Get_CreatorId => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatorId>(get_CreatorIdPtr);
                                        /// <summary>
                                        /// Get_FileUrl reads slot 5, counting typePtr as slot 0 and
                                        /// the four get_ fields before it.
                                        /// </summary>
                                        public Func_Get_FileUrl Get_FileUrl => Marshal.GetDelegateForFunctionPointer<Func_Get_FileUrl>(get_FileUrlPtr);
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
