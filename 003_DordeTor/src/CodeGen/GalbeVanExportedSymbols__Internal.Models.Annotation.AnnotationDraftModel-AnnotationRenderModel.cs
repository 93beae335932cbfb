/*
 * Maps two tables of native function addresses, one for the Kotlin class AnnotationDraftModel and
 * one for AnnotationRenderModel, onto delegates that managed code can call. Each struct stores raw
 * addresses as readonly IntPtr fields. Each property turns one of those addresses into a Cdecl
 * delegate through Marshal.GetDelegateForFunctionPointer when it is read. The draft model's getter
 * delegates take the model handle as their first argument, named thiz, and return one value.
 * Func_AnnotationDraftModel_ and Func_AnnotationRenderModel take a full set of values and return a
 * model handle. Neither struct keeps state beyond its address slots, so a slot must hold a valid
 * address before its property is read.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CodeGen;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct AnnotationNamespace {
                                    /// <summary>instance for kotlin class 'com.dordetor.galbevan.models.annotation.AnnotationDraftModel'</summary>
                                    internal partial struct AnnotationDraftModelVTable {
                                        /// <summary>
                                        /// Slots for the draft model's getters, sorted
                                        /// alphabetically by getter name. C# lays out struct fields
                                        /// in declared order by default. Inserting, removing or
                                        /// reordering a field therefore changes which address every
                                        /// later property reads.
                                        /// </summary>
                                        private readonly IntPtr get_LockPtr;
                                        private readonly IntPtr get_MetaPtr;
                                        private readonly IntPtr get_ProjectUidPtr;
                                        private readonly IntPtr get_SurfaceHeightPtr;
                                        private readonly IntPtr get_SurfaceTypePtr;
                                        private readonly IntPtr get_SurfaceUidPtr;
                                        private readonly IntPtr get_SurfaceWidthPtr;
                                        private readonly IntPtr get_TransformPtr;
                                        private readonly IntPtr get_TypePtr;
                                        private readonly IntPtr get_UidPtr;
                                        private readonly IntPtr get_UserIdPtr;
                                        private readonly IntPtr get_ZPtr;
                                        /// <summary>
                                        /// Every delegate in this file is marked Cdecl, so the
                                        /// caller pops the arguments after the native function
                                        /// returns. Func_Type takes no arguments and hands back a
                                        /// raw pointer that the marshaller does not interpret.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Builds a draft model handle from an existing Ixnoren
                                        /// annotation handle and a drafting context. It is an
                                        /// alternative to the field-by-field constructor delegate
                                        /// further down.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationAnnotationDraftModel__Internal Func_AnnotationDraftModel(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, ModelsAnnotationDraftingContext__Internal draftingContext);
                                        /// <summary>
                                        /// The lock value comes back as IntPtr, not string, even
                                        /// though the full constructor accepts it as a UTF-8
                                        /// string. With an IntPtr return the marshaller neither
                                        /// decodes nor frees the memory, so the caller must read
                                        /// the text itself, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Lock(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// A delegate is built from the stored address on each read
                                        /// of the property and is not kept in the struct. If the
                                        /// slot holds zero, GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// Keep the returned delegate in a local when calling it
                                        /// repeatedly.
                                        /// </summary>
                                        public Func_Get_Lock Get_Lock => Marshal.GetDelegateForFunctionPointer<Func_Get_Lock>(get_LockPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsMeta__Internal Func_Get_Meta(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the same meta handle type that the full
                                        /// constructor takes as its meta argument, so a value read
                                        /// here can be passed straight back into a new draft.
                                        /// </summary>
                                        public Func_Get_Meta Get_Meta => Marshal.GetDelegateForFunctionPointer<Func_Get_Meta>(get_MetaPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_ProjectUid(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                                        /// <summary>
                                        /// Surface height, surface width and Z all come back as
                                        /// KotlinDouble__Internal. That is the same type the full
                                        /// constructor uses for those three values and for the
                                        /// layer width and height.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_SurfaceHeight(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_SurfaceHeight Get_SurfaceHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceHeight>(get_SurfaceHeightPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationSurfaceType__Internal Func_Get_SurfaceType(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// The surface type handle read here is the same type the
                                        /// full constructor takes in its fourth position, right
                                        /// after surfaceUid.
                                        /// </summary>
                                        public Func_Get_SurfaceType Get_SurfaceType => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceType>(get_SurfaceTypePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SurfaceUid__Internal Func_Get_SurfaceUid(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_SurfaceUid Get_SurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceUid>(get_SurfaceUidPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_SurfaceWidth(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_SurfaceWidth Get_SurfaceWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceWidth>(get_SurfaceWidthPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// The transform comes back as an Av2foundation geometry
                                        /// matrix handle, matching the transform argument of both
                                        /// constructor delegates.
                                        /// </summary>
                                        public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationIxnorenType__Internal Func_Get_Type(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// Get_Type takes the model handle and returns an Ixnoren
                                        /// type handle. It differs from the render table's Type
                                        /// property, whose delegate takes no arguments and returns
                                        /// IntPtr.
                                        /// </summary>
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AnnotationUid__Internal Func_Get_Uid(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        /// <summary>
                                        /// The user id is returned as a raw pointer for the same
                                        /// reason as the lock value. The constructor accepts it as
                                        /// a UTF-8 string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UserId(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_UserId Get_UserId => Marshal.GetDelegateForFunctionPointer<Func_Get_UserId>(get_UserIdPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_Z(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        public Func_Get_Z Get_Z => Marshal.GetDelegateForFunctionPointer<Func_Get_Z>(get_ZPtr);
                                        /// <summary>
                                        /// The trailing underscore keeps this delegate type
                                        /// distinct from Func_AnnotationDraftModel, because two
                                        /// nested types in one struct cannot share a name. It takes
                                        /// 19 arguments, passed positionally, so their order must
                                        /// stay as declared. The three string arguments
                                        /// (boundEntityId, userId and the @-escaped lock) are each
                                        /// copied into a temporary null-terminated UTF-8 buffer
                                        /// that lives only for the call. A null string is passed as
                                        /// a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationAnnotationDraftModel__Internal Func_AnnotationDraftModel_(AnnotationUid__Internal uid, ProjectUid__Internal projectUid, SurfaceUid__Internal surfaceUid, ModelsAnnotationSurfaceType__Internal surfaceType, Av2foundationBoundEntityType__Internal boundEntityType, [MarshalAs(UnmanagedType.LPUTF8Str)]string boundEntityId, LayerUid__Internal layerUid, KotlinDouble__Internal surfaceWidth, KotlinDouble__Internal surfaceHeight, KotlinDouble__Internal layerWidth, KotlinDouble__Internal layerHeight, Av2foundationAnnotationsMeta__Internal meta, KotlinDouble__Internal z, KotlinBoolean__Internal isPublished, Av2foundationIxnorenType__Internal type, Av2foundationGeometryMatrix__Internal transform, [MarshalAs(UnmanagedType.LPUTF8Str)]string userId, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string @lock);
                                        /// <summary>
                                        /// The bound entity id is read back as a raw pointer, like
                                        /// the lock and user id values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_BoundEntityId(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// The delegate types from here to the end of the struct
                                        /// cover the remaining constructor values: bound entity
                                        /// type, creation time, published flag, and layer height,
                                        /// uid and width.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationBoundEntityType__Internal Func_Get_BoundEntityType(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        /// <summary>
                                        /// The published flag comes back as KotlinBoolean__Internal
                                        /// rather than bool, the same type the constructor takes
                                        /// for isPublished.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsPublished(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_LayerHeight(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate LayerUid__Internal Func_Get_LayerUid(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinDouble__Internal Func_Get_LayerWidth(ModelsAnnotationAnnotationDraftModel__Internal thiz);
                                    }
                                    /// <summary>instance for kotlin class 'com.dordetor.galbevan.models.annotation.AnnotationRenderModel'</summary>
                                    internal partial struct AnnotationRenderModelVTable {
                                        /// <summary>
                                        /// Slots for the render model in declared layout order. The
                                        /// type and constructor addresses come first, then the
                                        /// getters in alphabetical order, then the component slots,
                                        /// then copy, equals, hashCode, toIxnorenAnnotation and
                                        /// toString. Moving any field changes which address every
                                        /// later property reads.
                                        /// </summary>
                                        private readonly IntPtr typePtr;
                                        private readonly IntPtr annotationRenderModelPtr;
                                        private readonly IntPtr get_BoundEntityIdPtr;
                                        private readonly IntPtr get_BoundEntityTypePtr;
                                        private readonly IntPtr get_CreatedAtPtr;
                                        private readonly IntPtr get_CreatedByPtr;
                                        private readonly IntPtr get_LinksPtr;
                                        private readonly IntPtr get_MetaPtr;
                                        private readonly IntPtr get_PublishedPtr;
                                        private readonly IntPtr get_SurfaceUidPtr;
                                        private readonly IntPtr get_TransformPtr;
                                        private readonly IntPtr get_TypePtr;
                                        private readonly IntPtr get_UidPtr;
                                        private readonly IntPtr get_ZPtr;
                                        /// <summary>
                                        /// The component slots are ordered as strings, not as
                                        /// numbers. component10, component11 and component12 sit
                                        /// between component1 and component2, so a slot's position
                                        /// does not follow its suffix.
                                        /// </summary>
                                        private readonly IntPtr component1;
                                        private readonly IntPtr component10;
                                        private readonly IntPtr component11;
                                        private readonly IntPtr component12;
                                        private readonly IntPtr component2;
                                        private readonly IntPtr component3;
                                        private readonly IntPtr component4;
                                        private readonly IntPtr component5;
                                        private readonly IntPtr component6;
                                        private readonly IntPtr component7;
                                        private readonly IntPtr component8;
                                        private readonly IntPtr component9;
                                        private readonly IntPtr copyPtr;
                                        /// <summary>
                                        /// The properties for equals, hashCode and toString carry a
                                        /// Kotlin prefix. Every struct already inherits Equals,
                                        /// GetHashCode and ToString from ValueType, and a property
                                        /// with one of those names would hide them.
                                        /// </summary>
                                        private readonly IntPtr equalsPtr;
                                        private readonly IntPtr hashCodePtr;
                                        private readonly IntPtr toIxnorenAnnotationPtr;
                                        private readonly IntPtr toStringPtr;
                                        /// <summary>
                                        /// Type takes no model handle. Like the draft table's
                                        /// Func_Type, it returns an unconverted IntPtr.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// The render constructor takes 12 arguments in a fixed
                                        /// positional order. It has no project, layer, size, user
                                        /// id or lock values, and it adds createdBy and a list
                                        /// handle for links. createdBy and boundEntityId are
                                        /// marshalled as temporary UTF-8 buffers that are freed
                                        /// once the call returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAnnotationAnnotationRenderModel__Internal Func_AnnotationRenderModel(AnnotationUid__Internal uid, SurfaceUid__Internal surfaceUid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string createdBy, Av2foundationAnnotationsMeta__Internal meta, KotlinDouble__Internal z, KotlinBoolean__Internal published, Av2foundationIxnorenType__Internal type, Av2foundationGeometryMatrix__Internal transform, Av2foundationBoundEntityType__Internal boundEntityType, [MarshalAs(UnmanagedType.LPUTF8Str)]string boundEntityId, KotlinCollectionsList__Internal links);
                                        /// <summary>
                                        /// The property shares the Kotlin class name, while its
                                        /// delegate type keeps the Func_ prefix. A zero constructor
                                        /// slot throws here, before any native call happens.
                                        /// </summary>
                                        public Func_AnnotationRenderModel AnnotationRenderModel => Marshal.GetDelegateForFunctionPointer<Func_AnnotationRenderModel>(annotationRenderModelPtr);
                                        public Func_Get_BoundEntityId Get_BoundEntityId => Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityId>(get_BoundEntityIdPtr);
                                        public Func_Get_BoundEntityType Get_BoundEntityType => Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityType>(get_BoundEntityTypePtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        public Func_Get_Links Get_Links => Marshal.GetDelegateForFunctionPointer<Func_Get_Links>(get_LinksPtr);
                                        public Func_Get_Meta Get_Meta => Marshal.GetDelegateForFunctionPointer<Func_Get_Meta>(get_MetaPtr);
                                        public Func_Get_Published Get_Published => Marshal.GetDelegateForFunctionPointer<Func_Get_Published>(get_PublishedPtr);
                                        public Func_Get_SurfaceUid Get_SurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceUid>(get_SurfaceUidPtr);
                                        public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_Z Get_Z => Marshal.GetDelegateForFunctionPointer<Func_Get_Z>(get_ZPtr);
                                        // For internal use only.
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        // For internal use only.
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        // For internal use only.
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// This converts the render model handle into an Ixnoren
                                        /// annotation handle through its own slot. Like every
                                        /// property in this file, it builds the delegate on each
                                        /// read.
                                        /// </summary>
                                        public Func_ToIxnorenAnnotation ToIxnorenAnnotation => Marshal.GetDelegateForFunctionPointer<Func_ToIxnorenAnnotation>(toIxnorenAnnotationPtr);
                                        // For internal use only.
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
