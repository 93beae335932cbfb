/*
 * Describes tables of native function pointers for the annotation models and turns each entry into
 * a managed delegate that can be called. Each private IntPtr field holds one native entry point.
 * Each public property passes its field to Marshal.GetDelegateForFunctionPointer every time it is
 * read, and that delegate's declaration sets the calling convention and the argument types. C#
 * structs are laid out sequentially by default, so a field's position is its offset. The nested
 * tables are embedded by value, so the outer struct's layout is every slot in declaration order,
 * inner tables included.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct ModelsNamespace {
                            internal partial struct AnnotationNamespace {
                                /// <summary>
                                /// The nineteen get_JsonValue slots differ only in how many
                                /// underscores they have, and that count is the only thing that
                                /// tells them apart. Match each one to its property by the exact
                                /// name, and do not insert a slot between them, because every later
                                /// offset would move by one pointer width.
                                /// </summary>
                                private IntPtr get_JsonValuePtr;
                                private IntPtr get_JsonValue_Ptr;
                                private IntPtr get_JsonValue__Ptr;
                                private IntPtr get_JsonValue___Ptr;
                                private IntPtr get_JsonValue____Ptr;
                                private IntPtr get_JsonValue_____Ptr;
                                private IntPtr get_JsonValue______Ptr;
                                private IntPtr get_JsonValue_______Ptr;
                                private IntPtr get_JsonValue________Ptr;
                                private IntPtr get_JsonValue_________Ptr;
                                private IntPtr get_JsonValue__________Ptr;
                                private IntPtr get_JsonValue___________Ptr;
                                private IntPtr get_JsonValue____________Ptr;
                                private IntPtr get_JsonValue_____________Ptr;
                                private IntPtr get_JsonValue______________Ptr;
                                private IntPtr get_JsonValue_______________Ptr;
                                private IntPtr get_JsonValue________________Ptr;
                                private IntPtr get_JsonValue_________________Ptr;
                                private IntPtr get_JsonValue__________________Ptr;
                                /// <summary>
                                /// This is the last flat pointer in this struct. Its offset sets
                                /// where the first embedded table, annotationCountsModel, begins.
                                /// </summary>
                                private IntPtr toRenderModelPtr;

                                /// <summary>
                                /// Each table is a value-type field, so its whole pointer block
                                /// sits inline at this position. Its size shifts the start of every
                                /// later field, including permissions.
                                /// </summary>
                                public AnnotationCountsModelVTable annotationCountsModel;
                                public AnnotationDetailModelVTable annotationDetailModel;
                                public AnnotationDraftModelVTable annotationDraftModel;
                                public AnnotationRenderModelVTable annotationRenderModel;
                                public AnnotationUpdateModelVTable annotationUpdateModel;
                                public AnnotationUtilityVTable annotationUtility;
                                public CalibrationCountsModelVTable calibrationCountsModel;
                                public CalibrationUpdateModelVTable calibrationUpdateModel;
                                public DefaultFeatureBoundAnnotationTransformerVTable defaultFeatureBoundAnnotationTransformer;
                                public DraftingContextVTable draftingContext;
                                public FeatureBoundAnnotationTransformerVTable featureBoundAnnotationTransformer;
                                public FeatureBoundAnnotationTransformerProviderVTable featureBoundAnnotationTransformerProvider;
                                public FeatureBoundAnnotationTransformerProviderImplVTable featureBoundAnnotationTransformerProviderImpl;
                                public FeatureBoundTransformationContextVTable featureBoundTransformationContext;
                                public LinkModelVTable linkModel;
                                public MetaJsonVTable metaJson;
                                public SurfaceTypeVTable surfaceType;
                                /// <summary>
                                /// Placed after every model table, so it begins only after all the
                                /// tables above it have taken their slots.
                                /// </summary>
                                public PermissionsNamespace permissions;
                                /// <summary>
                                /// Every accessor in this file follows the same pattern. It reads
                                /// the stored pointer and wraps it in the delegate type named by
                                /// the property, and the conversion runs again on each read.
                                /// </summary>
                                public Func_Get_JsonValue Get_JsonValue {
                                    get {
                                        // Marshal.GetDelegateForFunctionPointer throws
                                        // ArgumentNullException when the pointer is IntPtr.Zero.
                                        // So reading this property before the slot has been filled
                                        // fails at the read, not at the call.
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue>(get_JsonValuePtr);
                                    }
                                }

                                /// <summary>
                                /// Backed by the slot with one underscore before Ptr. Pairing it
                                /// with a neighbouring slot would call a different native function
                                /// with the wrong signature.
                                /// </summary>
                                public Func_Get_JsonValue_ Get_JsonValue_ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_>(get_JsonValue_Ptr);
                                    }
                                }

                                public Func_Get_JsonValue__ Get_JsonValue__ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue__>(get_JsonValue__Ptr);
                                    }
                                }

                                public Func_Get_JsonValue___ Get_JsonValue___ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue___>(get_JsonValue___Ptr);
                                    }
                                }

                                public Func_Get_JsonValue____ Get_JsonValue____ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue____>(get_JsonValue____Ptr);
                                    }
                                }

                                public Func_Get_JsonValue_____ Get_JsonValue_____ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_____>(get_JsonValue_____Ptr);
                                    }
                                }

                                public Func_Get_JsonValue______ Get_JsonValue______ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue______>(get_JsonValue______Ptr);
                                    }
                                }

                                public Func_Get_JsonValue_______ Get_JsonValue_______ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_______>(get_JsonValue_______Ptr);
                                    }
                                }

                                public Func_Get_JsonValue________ Get_JsonValue________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue________>(get_JsonValue________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue_________ Get_JsonValue_________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_________>(get_JsonValue_________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue__________ Get_JsonValue__________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue__________>(get_JsonValue__________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue___________ Get_JsonValue___________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue___________>(get_JsonValue___________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue____________ Get_JsonValue____________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue____________>(get_JsonValue____________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue_____________ Get_JsonValue_____________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_____________>(get_JsonValue_____________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue______________ Get_JsonValue______________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue______________>(get_JsonValue______________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue_______________ Get_JsonValue_______________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_______________>(get_JsonValue_______________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue________________ Get_JsonValue________________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue________________>(get_JsonValue________________Ptr);
                                    }
                                }

                                public Func_Get_JsonValue_________________ Get_JsonValue_________________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue_________________>(get_JsonValue_________________Ptr);
                                    }
                                }

                                /// <summary>
                                /// The last JsonValue accessor, with eighteen underscores. It pairs
                                /// with the field that has the same eighteen underscores before
                                /// Ptr.
                                /// </summary>
                                public Func_Get_JsonValue__________________ Get_JsonValue__________________ {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_JsonValue__________________>(get_JsonValue__________________Ptr);
                                    }
                                }

                                /// <summary>
                                /// Wraps toRenderModelPtr as Func_ToRenderModel. It is the only
                                /// accessor at this level that does not belong to the JsonValue
                                /// series.
                                /// </summary>
                                public Func_ToRenderModel ToRenderModel {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_ToRenderModel>(toRenderModelPtr);
                                    }
                                }

                                /// <summary>
                                /// Table for a model that carries two integer counts. It holds ten
                                /// pointer slots, and eight of them have accessors.
                                /// </summary>
                                internal struct AnnotationCountsModelVTable {
                                    /// <summary>
                                    /// Slot 0. Its delegate, Func_Type, takes no arguments, so this
                                    /// entry is not tied to any model instance.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1, the constructor entry. It builds a model from the
                                    /// two counts and returns the model handle by value.
                                    /// </summary>
                                    private IntPtr annotationCountsModelPtr;
                                    private IntPtr get_PersonalCountPtr;
                                    private IntPtr get_PublishedCountPtr;
                                    /// <summary>
                                    /// component1 and component2 have no accessor, so they cannot
                                    /// be reached from managed code, but they must stay in place.
                                    /// On a 64-bit process each IntPtr takes 8 bytes, which puts
                                    /// copyPtr at index 6, offset 48. If these two fields were
                                    /// dropped, copyPtr would move to offset 32 and Copy would call
                                    /// whatever native pointer sits in the component1 slot.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toStringPtr;
                                    /// <summary>
                                    /// Reads slot 0 and returns a delegate that gives back a raw
                                    /// pointer. Converting that pointer into anything usable is
                                    /// left to the caller.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Calling the returned delegate builds a model handle. Pass
                                    /// personalCount first and publishedCount second, because both
                                    /// are plain int and swapping them would not be caught at
                                    /// compile time.
                                    /// </summary>
                                    public Func_AnnotationCountsModel AnnotationCountsModel {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AnnotationCountsModel>(annotationCountsModelPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The getter takes the model handle as its only argument and
                                    /// returns the int as it is, with no marshalling work.
                                    /// </summary>
                                    public Func_Get_PersonalCount Get_PersonalCount {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PersonalCount>(get_PersonalCountPtr);
                                        }
                                    }

                                    public Func_Get_PublishedCount Get_PublishedCount {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PublishedCount>(get_PublishedCountPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Copy takes the existing handle and both counts explicitly.
                                    /// This signature has no way to leave a value unchanged, so the
                                    /// caller must re-pass any count it wants to keep.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Calls the native equality entry. It accepts any object
                                    /// handle as the other argument and returns a one-byte boolean.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Calls the native hash entry and returns an int computed on
                                    /// the native side, not by the .NET GetHashCode of this struct.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate this property returns gives back a raw pointer,
                                    /// not a System.String, so the caller has to convert it.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Cdecl has to match the native entry. If the convention were
                                    /// declared differently, the stack would be cleaned up wrongly
                                    /// on 32-bit x86.
                                    /// </summary>
                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate CodeGen.ModelsAnnotationAnnotationCountsModel__Internal Func_AnnotationCountsModel(
                                        int personalCount,
                                        int publishedCount);

                                    /// <summary>
                                    /// thiz is the source instance. The two ints follow in the same
                                    /// order as the constructor's parameters.
                                    /// </summary>
                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate CodeGen.ModelsAnnotationAnnotationCountsModel__Internal Func_Copy(
                                        CodeGen.ModelsAnnotationAnnotationCountsModel__Internal thiz,
                                        int personalCount,
                                        int publishedCount);

                                    /// <summary>
                                    /// UnmanagedType.U1 reads the result as a single byte. Without
                                    /// it, bool would be marshalled as a four-byte Win32 BOOL, and
                                    /// the three bytes the native side never wrote would feed into
                                    /// the result. other is typed as the general object handle, so
                                    /// any object can be compared, not just counts models.
                                    /// </summary>
                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(
                                        CodeGen.ModelsAnnotationAnnotationCountsModel__Internal thiz,
                                        CodeGen.KotlinAny__Internal other);

                                    /// <summary>
                                    /// Returns int directly, since a 32-bit integer crosses the
                                    /// boundary without conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_PersonalCount(
                                        CodeGen.ModelsAnnotationAnnotationCountsModel__Internal thiz);

                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_PublishedCount(
                                        CodeGen.ModelsAnnotationAnnotationCountsModel__Internal thiz);

                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(
                                        CodeGen.ModelsAnnotationAnnotationCountsModel__Internal thiz);

                                    /// <summary>
                                    /// Returns IntPtr instead of string, so the runtime does not
                                    /// try to marshal or free the native text. What that memory is
                                    /// and how long it lives are not decided here.
                                    /// </summary>
                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(
                                        CodeGen.ModelsAnnotationAnnotationCountsModel__Internal thiz);

                                    /// <summary>
                                    /// Takes no thiz argument, unlike every other delegate in this
                                    /// table.
                                    /// </summary>
                                    [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                internal partial struct AnnotationDetailModelVTable {
                                    /// <summary>
                                    /// Table for the detail model. It holds 41 pointer slots in
                                    /// this order: the type query, the constructor, seventeen
                                    /// getters, seventeen component slots, then copy, equals,
                                    /// hashCode, toIxnorenAnnotation and toString.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr annotationDetailModelPtr;
                                    /// <summary>
                                    /// The seventeen getter slots take indexes 2 through 18. On a
                                    /// 64-bit process that is offsets 16 through 144.
                                    /// </summary>
                                    private IntPtr get_BoundEntityIdPtr;
                                    private IntPtr get_BoundEntityTypePtr;
                                    private IntPtr get_CreatedAtPtr;
                                    private IntPtr get_CreatedByPtr;
                                    private IntPtr get_DeletedPtr;
                                    private IntPtr get_DeletedByPtr;
                                    private IntPtr get_IsPublishedPtr;
                                    private IntPtr get_LayerUidPtr;
                                    private IntPtr get_LinksPtr;
                                    private IntPtr get_LockPtr;
                                    private IntPtr get_MetaPtr;
                                    private IntPtr get_ProjectUidPtr;
                                    private IntPtr get_SurfaceUidPtr;
                                    private IntPtr get_TransformPtr;
                                    /// <summary>
                                    /// get_TypePtr is a per-instance getter at index 16. It is
                                    /// separate from typePtr at index 0, which backs the Type
                                    /// property.
                                    /// </summary>
                                    private IntPtr get_TypePtr;
                                    private IntPtr get_UidPtr;
                                    private IntPtr get_ZPtr;
                                    /// <summary>
                                    /// The component slots are declared in the order component1,
                                    /// component10 to component17, then component2 to component9,
                                    /// so component10 is the slot right after component1.
                                    /// Renumbering them into numeric order would change which
                                    /// native pointer each slot reads and shift nothing else, which
                                    /// makes the mistake hard to notice.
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
                                    /// copyPtr comes after all seventeen component slots, at index
                                    /// 36, which is offset 288 on a 64-bit process.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    /// <summary>
                                    /// toIxnorenAnnotationPtr sits between hashCodePtr and
                                    /// toStringPtr, so toStringPtr is the last slot, at index 40.
                                    /// </summary>
                                    private IntPtr toIxnorenAnnotationPtr;
                                    private IntPtr toStringPtr;
                                    /// <summary>
                                    /// Like the counts table's Type, this wraps slot 0. It uses the
                                    /// Func_Type that this struct resolves, not the counts table's
                                    /// delegate.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the constructor slot at index 1. The struct's layout
                                    /// does not depend on how many arguments the delegate has.
                                    /// </summary>
                                    public Func_AnnotationDetailModel AnnotationDetailModel {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AnnotationDetailModel>(annotationDetailModelPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The first getter, index 2. It calls the native accessor
                                    /// through Func_Get_BoundEntityId.
                                    /// </summary>
                                    public Func_Get_BoundEntityId Get_BoundEntityId {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityId>(get_BoundEntityIdPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Index 3, directly after the bound entity id getter. Keep the
                                    /// two properties paired with their own fields, because each
                                    /// one pulls its pointer by field name.
                                    /// </summary>
                                    public Func_Get_BoundEntityType Get_BoundEntityType {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_BoundEntityType>(get_BoundEntityTypePtr);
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
