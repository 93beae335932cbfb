/*
 * Declares managed mirrors of a native library's exported symbol table. Nested structs stand for
 * namespaces and classes, each holds raw function pointers, and read-only properties turn a stored
 * pointer into a callable delegate when read. A call travels from the root struct down through
 * fields such as tools.analyticsEvent.createMarkup to a property like CreateMarkup, whose getter
 * wraps the pointer in a delegate that calls native code with the Cdecl convention. The structs
 * use the default sequential layout, so each struct's field order, including the embedded vtable
 * structs, fixes where every pointer sits in memory. No code here writes the pointers, so they
 * must already hold valid entries before any getter is read.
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct SvgNamespace
                            {
                                /// <summary>
                                /// This namespace struct declares only delegate signatures and no
                                /// pointer fields. The string argument is marshalled as a
                                /// null-terminated UTF-8 copy, so non-ASCII characters keep their
                                /// meaning on the native side. The result comes back as a list
                                /// handle struct, not as a managed collection.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_SplitCommand([MarshalAs(UnmanagedType.LPUTF8Str)] string c);

                                /// <summary>
                                /// Uses the same marshalling as Func_SplitCommand: the string d
                                /// goes out as UTF-8, and a list handle struct comes back.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_TokenizePath([MarshalAs(UnmanagedType.LPUTF8Str)] string d);

                                /// <summary>
                                /// Both the list and the matrix are passed by value as handle
                                /// structs, so no managed strings or arrays are marshalled for this
                                /// call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_TransformPath(KotlinCollectionsList__Internal path, Av2foundationGeometryMatrix__Internal transform);
                            }

                            internal partial struct ToolsNamespace
                            {
                                /// <summary>
                                /// The private pointer slots come first in ToolsNamespace's layout.
                                /// Each slot can be reached only through its matching property
                                /// further down, so callers never handle the raw address.
                                /// </summary>
                                private IntPtr get_Accelerate_ByPtr;

                                private IntPtr get_ForcePanKeyPtr;

                                private IntPtr get_Large_MovePtr;

                                private IntPtr get_Small_MovePtr;

                                private IntPtr get_StartingToolStatePtr;

                                private IntPtr get_ToSelectionPtr;

                                private IntPtr discardPtr;

                                private IntPtr finalizePolyPtr;

                                private IntPtr finalizePolylinePtr;

                                /// <summary>
                                /// The embedded vtable structs are value types, so each table's
                                /// whole block of pointers is laid out inline after
                                /// finalizePolylinePtr, in declaration order. Adding, removing or
                                /// reordering any of these fields shifts the offset of every table
                                /// after it.
                                /// </summary>
                                public AnalyticsEventVTable analyticsEvent;

                                public AnnotationToolVTable annotationTool;

                                public BoundAnnotationToolVTable boundAnnotationTool;

                                public BoundEntityInfoVTable boundEntityInfo;

                                public BoundToolMenuVTable boundToolMenu;

                                public ClientForcePanVTable clientForcePan;

                                public ClientPointerDownVTable clientPointerDown;

                                public ClientPointerMoveVTable clientPointerMove;

                                public ClosingPolyBehaviorVTable closingPolyBehavior;

                                public CreateContextVTable createContext;

                                public CreateTypeVTable createType;

                                public DisambiguationActiveVTable disambiguationActive;

                                public DraggingHandleVTable draggingHandle;

                                public DrawingVTable drawing;

                                public EagerAnticipationVTable eagerAnticipation;

                                public FreeformIdleVTable freeformIdle;

                                public FreeformSelectionDrawingVTable freeformSelectionDrawing;

                                public FreeformSelectionIdleVTable freeformSelectionIdle;

                                public IconTypeVTable iconType;

                                public IdleVTable idle;

                                public IncompletePolyBehaviorVTable incompletePolyBehavior;

                                public KeyboardVTable keyboard;

                                public MenuItemVTable menuItem;

                                public PaletteVTable palette;

                                public PolyDraggingHandleVTable polyDraggingHandle;

                                public PolyGrabbingEndpointHandleVTable polyGrabbingEndpointHandle;

                                public PolyIdleVTable polyIdle;

                                public PolyIdleCreateModeVTable polyIdleCreateMode;

                                public PolyToolBehaviorVTable polyToolBehavior;

                                public RectangularSelectionDrawingVTable rectangularSelectionDrawing;

                                public RectangularSelectionIdleVTable rectangularSelectionIdle;

                                public SelectionVTable selection;

                                public SelectionDraggingBodyVTable selectionDraggingBody;

                                public SelectionDraggingHandleVTable selectionDraggingHandle;

                                public SelectionMoveBodyWithKeyboardVTable selectionMoveBodyWithKeyboard;

                                public SideEffectVTable sideEffect;

                                public SpecialMarkupTypeVTable specialMarkupType;

                                public StateTransitionVTable stateTransition;

                                public ToolVTable tool;

                                public ToolMenuVTable toolMenu;

                                public ToolStateVTable toolState;

                                public ToolStateContextVTable toolStateContext;

                                public ToolbarColorsVTable toolbarColors;

                                public ToolsVTable tools;

                                public UpdateParamVTable updateParam;

                                /// <summary>
                                /// The getter does no null check. A zero pointer therefore surfaces
                                /// as the exception thrown by
                                /// Marshal.GetDelegateForFunctionPointer, not as a null delegate.
                                /// Callers that invoke the function often can keep the returned
                                /// delegate instead of reading the property each time.
                                /// </summary>
                                public Func_Get_Accelerate_By Get_Accelerate_By
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Accelerate_By>(this.get_Accelerate_ByPtr);
                                    }
                                }

                                public Func_Get_ForcePanKey Get_ForcePanKey
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_ForcePanKey>(this.get_ForcePanKeyPtr);
                                    }
                                }

                                public Func_Get_Large_Move Get_Large_Move
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Large_Move>(this.get_Large_MovePtr);
                                    }
                                }

                                public Func_Get_Small_Move Get_Small_Move
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Small_Move>(this.get_Small_MovePtr);
                                    }
                                }

                                /// <summary>
                                /// This getter uses the same wrap-on-read pattern as the one above.
                                /// The parameters and return type come entirely from the
                                /// Func_Get_StartingToolState declaration, not from anything in
                                /// this struct.
                                /// </summary>
                                public Func_Get_StartingToolState Get_StartingToolState
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_StartingToolState>(this.get_StartingToolStatePtr);
                                    }
                                }

                                public Func_Get_ToSelection Get_ToSelection
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_ToSelection>(this.get_ToSelectionPtr);
                                    }
                                }

                                /// <summary>
                                /// Discard has no Get_ prefix, unlike the six getters above it. Its
                                /// slot, discardPtr, sits directly after get_ToSelectionPtr in the
                                /// layout.
                                /// </summary>
                                public Func_Discard Discard
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Discard>(this.discardPtr);
                                    }
                                }

                                /// <summary>
                                /// FinalizePoly and FinalizePolyline read neighbouring slots.
                                /// Swapping the declarations of finalizePolyPtr and
                                /// finalizePolylinePtr would quietly exchange which native function
                                /// each property calls, with no compile error.
                                /// </summary>
                                public Func_FinalizePoly FinalizePoly
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_FinalizePoly>(this.finalizePolyPtr);
                                    }
                                }

                                public Func_FinalizePolyline FinalizePolyline
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_FinalizePolyline>(this.finalizePolylinePtr);
                                    }
                                }

                                internal partial struct AnalyticsEventVTable
                                {
                                    /// <summary>
                                    /// AnalyticsEventVTable starts with its own two pointers. The
                                    /// four embedded tables follow inline, so createMarkup's
                                    /// typePtr comes right after analyticsEventPtr.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    private IntPtr analyticsEventPtr;

                                    public CreateMarkupVTable createMarkup;

                                    public MovedMarkupsVTable movedMarkups;

                                    public ResizedMarkupsVTable resizedMarkups;

                                    public SelectMarkupsVTable selectMarkups;

                                    /// <summary>
                                    /// Type and AnalyticsEvent wrap their pointers in the same way
                                    /// as the ToolsNamespace getters. The only difference is which
                                    /// slot each one reads.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }

                                    public Func_AnalyticsEvent AnalyticsEvent
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AnalyticsEvent>(this.analyticsEventPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// CreateMarkupVTable has eleven pointer slots in a fixed
                                    /// order: a type accessor, two factory entries, two property
                                    /// getters, two component entries, and then copy, equals,
                                    /// hashCode and toString. Both factories build a CreateMarkup
                                    /// value from annotation data and a createType.
                                    /// </summary>
                                    internal struct CreateMarkupVTable
                                    {
                                        private IntPtr typePtr;

                                        private IntPtr createMarkupPtr;

                                        /// <summary>
                                        /// The trailing underscore marks the second factory, which
                                        /// takes an annotation set. createMarkupPtr above it takes
                                        /// a single annotation. Compare Func_CreateMarkup_ with
                                        /// Func_CreateMarkup.
                                        /// </summary>
                                        private IntPtr createMarkup_Ptr;

                                        private IntPtr get_AnnotationsPtr;

                                        private IntPtr get_CreateTypePtr;

                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }

                                        public Func_CreateMarkup CreateMarkup
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CreateMarkup>(this.createMarkupPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Use this overload when the annotations are already
                                        /// grouped in a set. It avoids building a CreateMarkup one
                                        /// annotation at a time.
                                        /// </summary>
                                        public Func_CreateMarkup_ CreateMarkup_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CreateMarkup_>(this.createMarkup_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Get_Annotations reads the fourth slot, and
                                        /// Get_CreateType reads the fifth. Each delegate takes the
                                        /// CreateMarkup value as its only argument.
                                        /// </summary>
                                        public Func_Get_Annotations Get_Annotations
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Annotations>(this.get_AnnotationsPtr);
                                            }
                                        }

                                        public Func_Get_CreateType Get_CreateType
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreateType>(this.get_CreateTypePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy takes the existing value plus replacement
                                        /// annotations and createType, and it returns a new
                                        /// CreateMarkup. Both fields must be passed even when only
                                        /// one of them changes.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps these three properties from
                                        /// colliding with the Equals, GetHashCode and ToString
                                        /// members every struct inherits. Without the prefix, the
                                        /// names would hide those inherited members.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The delegate returns a raw IntPtr, not a string, so the
                                        /// caller must turn the native text into a managed string
                                        /// itself.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// thiz is the receiver, passed as an explicit first
                                        /// argument because the native entry is a plain function,
                                        /// not an instance method. The returned struct is a
                                        /// separate CreateMarkup, so the original thiz is not
                                        /// changed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventCreateMarkup__Internal Func_Copy(Av2foundationToolsAnalyticsEventCreateMarkup__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotations, Av2foundationToolsCreateType__Internal createType);

                                        /// <summary>
                                        /// This factory builds a CreateMarkup from one annotation
                                        /// and a createType, matching the createMarkupPtr slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventCreateMarkup__Internal Func_CreateMarkup(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, Av2foundationToolsCreateType__Internal createType);

                                        /// <summary>
                                        /// This factory builds a CreateMarkup from a whole
                                        /// annotation set and a createType, matching the
                                        /// createMarkup_Ptr slot.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventCreateMarkup__Internal Func_CreateMarkup_(Av2foundationAnnotationsAnnotationSet__Internal annotations, Av2foundationToolsCreateType__Internal createType);

                                        /// <summary>
                                        /// UnmanagedType.U1 marshals the return as a single byte.
                                        /// Without it, the marshaller would read the result as a
                                        /// four-byte BOOL, which does not match a one-byte native
                                        /// boolean.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationToolsAnalyticsEventCreateMarkup__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// This getter returns the annotation set held by the given
                                        /// CreateMarkup as a handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_Annotations(Av2foundationToolsAnalyticsEventCreateMarkup__Internal thiz);

                                        /// <summary>
                                        /// This getter returns the createType held by the given
                                        /// CreateMarkup, the same value that was passed to the
                                        /// factory or to Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsCreateType__Internal Func_Get_CreateType(Av2foundationToolsAnalyticsEventCreateMarkup__Internal thiz);

                                        /// <summary>
                                        /// The native hash is a 32-bit int. Use it together with
                                        /// KotlinEquals so that values which compare equal also
                                        /// hash the same.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationToolsAnalyticsEventCreateMarkup__Internal thiz);

                                        /// <summary>
                                        /// Like KotlinToString, this delegate returns the text as a
                                        /// raw pointer, not as a marshalled string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationToolsAnalyticsEventCreateMarkup__Internal thiz);

                                        /// <summary>
                                        /// Func_Type takes no arguments, so the call does not
                                        /// depend on any particular CreateMarkup instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct MovedMarkupsVTable
                                    {
                                        /// <summary>
                                        /// MovedMarkupsVTable follows CreateMarkupVTable's pattern
                                        /// but has one component slot and no createType getter, so
                                        /// it declares nine pointer slots here. As a result,
                                        /// copyPtr is at index 5 instead of 7, and equals, hashCode
                                        /// and toString also sit two positions earlier than in
                                        /// CreateMarkupVTable.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        private IntPtr movedMarkupsPtr;

                                        private IntPtr movedMarkups_Ptr;

                                        private IntPtr get_AnnotationsPtr;

                                        private IntPtr component1;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The two factory slots differ only by the trailing
                                        /// underscore in the field and delegate names, as in
                                        /// CreateMarkupVTable. Reading the wrong property calls the
                                        /// other native entry.
                                        /// </summary>
                                        public Func_MovedMarkups MovedMarkups
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_MovedMarkups>(this.movedMarkupsPtr);
                                            }
                                        }

                                        public Func_MovedMarkups_ MovedMarkups_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_MovedMarkups_>(this.movedMarkups_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// get_AnnotationsPtr is the fourth slot in both this table
                                        /// and CreateMarkupVTable. The two layouts first differ in
                                        /// the slot after it.
                                        /// </summary>
                                        public Func_Get_Annotations Get_Annotations
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Annotations>(this.get_AnnotationsPtr);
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
