/*
 * Declares managed views of native function tables for annotation and calibration-count models.
 * Each VTable struct holds a block of function pointers as private IntPtr fields and exposes them
 * through properties that turn a pointer into a callable delegate. The delegate types fix each
 * unmanaged signature: cdecl calls, a receiver handle named thiz for instance members, UTF-8
 * conversion for string arguments, a raw IntPtr for string results, and a one-byte bool where bool
 * is returned. Fields are read by position in sequential layout, so the declaration order of every
 * pointer and embedded companion decides which entry each property calls.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct AnnotationNamespace {
                                    internal partial struct AnnotationRenderModelVTable {
                                        /// <summary>
                                        /// Rebuilds a render model from a receiver and a full set
                                        /// of values, in this parameter order. The two string
                                        /// arguments, createdBy and boundEntityId, are marshalled
                                        /// to UTF-8 for the call, and the native side returns a new
                                        /// model handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationAnnotationRenderModel__Internal Func_Copy(ModelsAnnotationAnnotationRenderModel__Internal thiz, AnnotationUid__Internal uid, SurfaceUid__Internal surfaceUid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, Av2foundationAnnotationsMeta__Internal meta, KotlinDouble__Internal z, KotlinBoolean__Internal published, Av2foundationIxnorenType__Internal type, Av2foundationGeometryMatrix__Internal transform, Av2foundationBoundEntityType__Internal boundEntityType, [MarshalAs(UnmanagedType.LPUTF8Str)] string boundEntityId, KotlinCollectionsList__Internal links);
                                        /// <summary>
                                        /// The U1 return marshalling reads the native result as a
                                        /// single byte, zero for false and nonzero for true, rather
                                        /// than the default four-byte Win32 BOOL. Changing it would
                                        /// misread the result whenever the upper bytes are not
                                        /// zero.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsAnnotationAnnotationRenderModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The bound entity id comes back as a raw pointer, not a
                                        /// managed string, so the caller must decode it as UTF-8
                                        /// text. Strings are marshalled automatically only on the
                                        /// way in, as with the matching argument of Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_BoundEntityId(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationBoundEntityType__Internal Func_Get_BoundEntityType(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        /// <summary>
                                        /// Like Func_Get_BoundEntityId, this returns the creator
                                        /// string as an unconverted pointer, so callers must decode
                                        /// the UTF-8 text themselves.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Links(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsMeta__Internal Func_Get_Meta(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_Published(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SurfaceUid__Internal Func_Get_SurfaceUid(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationIxnorenType__Internal Func_Get_Type(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AnnotationUid__Internal Func_Get_Uid(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_Z(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a plain 32-bit int, so no wrapper struct or
                                        /// marshalling attribute is involved, unlike the getters
                                        /// that return wrapper-typed values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        /// <summary>
                                        /// Converts the model into an annotation value using both a
                                        /// surface context and a calibration context, passed by
                                        /// value in that order after the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_ToIxnorenAnnotation(ModelsAnnotationAnnotationRenderModel__Internal thiz, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext);
                                        /// <summary>
                                        /// The text form comes back as a raw pointer, the same way
                                        /// as the string getters, so callers must convert it
                                        /// themselves.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsAnnotationAnnotationRenderModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, so it can be called without any model
                                        /// handle; the type-level result is returned as an opaque
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Maps a table of ten function pointers followed by an
                                    /// embedded companion table. On a 64-bit process each IntPtr is
                                    /// 8 bytes, so the ten pointers occupy offsets 0 to 79 and the
                                    /// companion begins at offset 80; on 32-bit it begins at 40.
                                    /// </summary>
                                    internal struct AnnotationUpdateModelVTable {
                                        /// <summary>
                                        /// The pointer fields are private and never assigned here,
                                        /// so their values come only from the struct's bytes. After
                                        /// the first two slots they run in alphabetical order of
                                        /// the member names, and inserting or reordering one shifts
                                        /// every later slot.
                                        /// </summary>
                                        IntPtr typePtr;
                                        IntPtr annotationUpdateModelPtr;
                                        IntPtr get_IsPublishedPtr;
                                        IntPtr get_LockPtr;
                                        IntPtr get_MetaPtr;
                                        IntPtr get_TransformPtr;
                                        IntPtr get_TypePtr;
                                        IntPtr get_UidPtr;
                                        IntPtr get_ZPtr;
                                        IntPtr isEmptyPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AnnotationUid__Internal Func_Get_Uid(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationIxnorenType__Internal Func_Get_Type(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsMeta__Internal Func_Get_Meta(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_Z(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsPublished(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        /// <summary>
                                        /// The lock value comes back as a raw pointer, while the
                                        /// constructor delegate accepts it as a managed string
                                        /// marshalled to UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Lock(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationAnnotationUpdateModel__Internal Func_AnnotationUpdateModel(AnnotationUid__Internal uid, Av2foundationIxnorenType__Internal type, Av2foundationAnnotationsMeta__Internal meta, KotlinDouble__Internal z, KotlinBoolean__Internal isPublished, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)] string @lock);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// As with the render model's Equals, U1 makes the
                                        /// marshaller read a one-byte bool result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_IsEmpty(ModelsAnnotationAnnotationUpdateModel__Internal thiz);
                                        /// <summary>
                                        /// Three pointers laid out as type, instance and create. On
                                        /// a 64-bit process createPtr sits at offset 16 within the
                                        /// companion, which is offset 96 from the start of the
                                        /// enclosing table.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            IntPtr typePtr;
                                            IntPtr instancePtr;
                                            IntPtr createPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            /// <summary>
                                            /// Returns the companion handle, which Func_Create
                                            /// requires as its thiz argument, so Instance must be
                                            /// called before Create.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationAnnotationUpdateModelCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// A shorter factory than the main constructor: it
                                            /// takes only uid, meta and transform, plus the
                                            /// companion receiver obtained from Instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationAnnotationUpdateModel__Internal Func_Create(ModelsAnnotationAnnotationUpdateModelCompanion__Internal thiz, AnnotationUid__Internal uid, Av2foundationAnnotationsMeta__Internal meta, Av2foundationGeometryMatrix__Internal transform);
                                            /// <summary>
                                            /// Each read calls GetDelegateForFunctionPointer again
                                            /// and produces a new delegate object, so a caller
                                            /// making repeated calls can keep the returned delegate
                                            /// instead. A zero pointer makes that call throw
                                            /// instead of returning a delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Create Create => Marshal.GetDelegateForFunctionPointer<Func_Create>(createPtr);
                                        }
                                        /// <summary>
                                        /// Declared after the ten pointer fields and held by value,
                                        /// so the companion's pointers sit inline directly after
                                        /// isEmptyPtr rather than behind a separate pointer.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Every property below follows the same pattern: it reads
                                        /// one private slot and wraps it in the delegate type with
                                        /// the matching cdecl signature.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_AnnotationUpdateModel AnnotationUpdateModel => Marshal.GetDelegateForFunctionPointer<Func_AnnotationUpdateModel>(annotationUpdateModelPtr);
                                        public Func_Get_IsPublished Get_IsPublished => Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublished>(get_IsPublishedPtr);
                                        public Func_Get_Lock Get_Lock => Marshal.GetDelegateForFunctionPointer<Func_Get_Lock>(get_LockPtr);
                                        public Func_Get_Meta Get_Meta => Marshal.GetDelegateForFunctionPointer<Func_Get_Meta>(get_MetaPtr);
                                        public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_Z Get_Z => Marshal.GetDelegateForFunctionPointer<Func_Get_Z>(get_ZPtr);
                                        public Func_IsEmpty IsEmpty => Marshal.GetDelegateForFunctionPointer<Func_IsEmpty>(isEmptyPtr);
                                    }

                                    /// <summary>
                                    /// Holds two pointers and then an embedded companion of five,
                                    /// so on a 64-bit process the companion starts at offset 16 and
                                    /// the whole table spans seven 8-byte slots.
                                    /// </summary>
                                    internal struct AnnotationUtilityVTable {
                                        IntPtr typePtr;
                                        IntPtr annotationUtilityPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationAnnotationUtility__Internal Func_AnnotationUtility();
                                        /// <summary>
                                        /// The three conversion entries take the companion handle
                                        /// from Instance as thiz, and each also takes the
                                        /// annotation type that tells it how to read or produce the
                                        /// meta.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            IntPtr typePtr;
                                            IntPtr instancePtr;
                                            IntPtr metaFromJsonPtr;
                                            IntPtr metaJsonFromJsonPtr;
                                            IntPtr metaJsonFromMetaPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationAnnotationUtilityCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Parses a meta JSON string, passed as UTF-8, into a
                                            /// meta value for the given annotation type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationAnnotationsMeta__Internal Func_MetaFromJson(ModelsAnnotationAnnotationUtilityCompanion__Internal thiz, Av2foundationIxnorenType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string metaString);
                                            /// <summary>
                                            /// Takes the same inputs as MetaFromJson but returns
                                            /// the JSON-model form instead of the meta value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationMetaJson__Internal Func_MetaJsonFromJson(ModelsAnnotationAnnotationUtilityCompanion__Internal thiz, Av2foundationIxnorenType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string metaString);
                                            /// <summary>
                                            /// Goes the other way from MetaFromJson, producing the
                                            /// JSON-model form from an existing meta value of the
                                            /// given type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationMetaJson__Internal Func_MetaJsonFromMeta(ModelsAnnotationAnnotationUtilityCompanion__Internal thiz, Av2foundationIxnorenType__Internal type, Av2foundationAnnotationsMeta__Internal meta);
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_MetaFromJson MetaFromJson => Marshal.GetDelegateForFunctionPointer<Func_MetaFromJson>(metaFromJsonPtr);
                                            public Func_MetaJsonFromJson MetaJsonFromJson => Marshal.GetDelegateForFunctionPointer<Func_MetaJsonFromJson>(metaJsonFromJsonPtr);
                                            public Func_MetaJsonFromMeta MetaJsonFromMeta => Marshal.GetDelegateForFunctionPointer<Func_MetaJsonFromMeta>(metaJsonFromMetaPtr);
                                        }
                                        /// <summary>
                                        /// Held by value after typePtr and annotationUtilityPtr, so
                                        /// its five pointers continue the same block immediately
                                        /// after those two.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_AnnotationUtility AnnotationUtility => Marshal.GetDelegateForFunctionPointer<Func_AnnotationUtility>(annotationUtilityPtr);
                                    }

                                    internal partial struct CalibrationCountsModelVTable {
                                        /// <summary>
                                        /// Ten pointer slots in fixed order. For example,
                                        /// get_PublishedCountPtr is the fourth slot, at offset 24
                                        /// on a 64-bit process and 12 on 32-bit.
                                        /// </summary>
                                        IntPtr typePtr;
                                        IntPtr calibrationCountsModelPtr;
                                        IntPtr get_PersonalCountPtr;
                                        IntPtr get_PublishedCountPtr;
                                        /// <summary>
                                        /// component1 and component2 have no Ptr suffix but still
                                        /// each take one pointer-sized slot, so copyPtr and the
                                        /// slots after it depend on both staying in place.
                                        /// </summary>
                                        IntPtr component1;
                                        IntPtr component2;
                                        IntPtr copyPtr;
                                        IntPtr equalsPtr;
                                        IntPtr hashCodePtr;
                                        IntPtr toStringPtr;
                                        /// <summary>
                                        /// These properties cover only the first four slots. The
                                        /// later slots still count toward the layout whether or not
                                        /// a property reads them.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_CalibrationCountsModel CalibrationCountsModel => Marshal.GetDelegateForFunctionPointer<Func_CalibrationCountsModel>(calibrationCountsModelPtr);
                                        /// <summary>
                                        /// Both count getters take their pointers from adjacent
                                        /// slots, the third and fourth, so swapping the two field
                                        /// declarations would make each property call the other's
                                        /// function.
                                        /// </summary>
                                        public Func_Get_PersonalCount Get_PersonalCount => Marshal.GetDelegateForFunctionPointer<Func_Get_PersonalCount>(get_PersonalCountPtr);
                                        public Func_Get_PublishedCount Get_PublishedCount => Marshal.GetDelegateForFunctionPointer<Func_Get_PublishedCount>(get_PublishedCountPtr);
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
