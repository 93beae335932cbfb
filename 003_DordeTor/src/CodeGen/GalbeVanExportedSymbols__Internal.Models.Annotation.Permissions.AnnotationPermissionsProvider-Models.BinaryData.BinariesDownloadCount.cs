/*
 * Describes the dispatch tables through which managed code calls native functions for annotation
 * permissions, annotation transforms and binary download data, each as a struct of raw function
 * pointers. Each table keeps its pointers as private nint fields in a fixed order. Its typed
 * accessors wrap a pointer in a Cdecl delegate on every read through
 * Marshal.GetDelegateForFunctionPointer. The delegates pass native objects as handle structs, with
 * the receiver first as thiz, and marshal bool results as one byte. The binary-data struct holds
 * its own function pointers first and then embeds the per-type tables by value, so the whole set
 * forms one contiguous block whose layout follows declaration order.
 */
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
                                internal partial struct AnnotationNamespace
                                {
                                    internal partial struct PermissionsNamespace
                                    {
                                        internal partial struct AnnotationPermissionsProviderVTable
                                        {
                                            /// <summary>
                                            /// Each read builds a fresh delegate from
                                            /// userCanPerformPtr, so a caller invoking it
                                            /// repeatedly can keep the returned delegate instead of
                                            /// rereading the property. A zero pointer makes the
                                            /// getter throw ArgumentNullException instead of
                                            /// returning null.
                                            /// </summary>
                                            public Func_UserCanPerform UserCanPerform { get { return Marshal.GetDelegateForFunctionPointer<Func_UserCanPerform>(userCanPerformPtr); } }
                                            /// <summary>
                                            /// Asks whether the receiver allows action on the given
                                            /// annotation. The native side returns a single byte,
                                            /// and U1 marshalling maps zero to false and any other
                                            /// value to true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_CanPerform(ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                            /// <summary>
                                            /// Takes no arguments and returns a bare pointer-sized
                                            /// value rather than one of the handle structs used
                                            /// elsewhere in this table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Uses the same one-byte bool convention as
                                            /// Func_CanPerform, but asks only about the action,
                                            /// with no annotation argument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_UserCanPerform(ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action);
                                        }
                                        /// <summary>
                                        /// Table for the basic provider, with slots in the order
                                        /// type, factory, canPerform, userCanPerform; each slot has
                                        /// a matching accessor below.
                                        /// </summary>
                                        internal struct BasicAnnotationPermissionsProviderVTable
                                        {
                                            /// <summary>
                                            /// Declaration order is slot order: a struct's default
                                            /// sequential layout puts these four nint fields at
                                            /// offsets 0, 8, 16 and 24 in a 64-bit process (0, 4, 8
                                            /// and 12 in 32-bit), so moving a field would make an
                                            /// accessor call a different native function.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint basicAnnotationPermissionsProviderPtr;
                                            private nint canPerformPtr;
                                            private nint userCanPerformPtr;
                                            /// <summary>
                                            /// Each accessor wraps its pointer anew on every read;
                                            /// none of them caches the delegate.
                                            /// </summary>
                                            public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                            public Func_BasicAnnotationPermissionsProvider BasicAnnotationPermissionsProvider { get { return Marshal.GetDelegateForFunctionPointer<Func_BasicAnnotationPermissionsProvider>(basicAnnotationPermissionsProviderPtr); } }
                                            public Func_CanPerform CanPerform { get { return Marshal.GetDelegateForFunctionPointer<Func_CanPerform>(canPerformPtr); } }
                                            public Func_UserCanPerform UserCanPerform { get { return Marshal.GetDelegateForFunctionPointer<Func_UserCanPerform>(userCanPerformPtr); } }
                                            /// <summary>
                                            /// Builds a provider handle from two repository handles
                                            /// and a user id string. The string is marshalled as a
                                            /// null-terminated UTF-8 copy that exists only for the
                                            /// duration of the call, so native code has to copy it
                                            /// if it keeps it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal Func_BasicAnnotationPermissionsProvider(RepositoriesGlobalObjectRepository__Internal globalRepository, RepositoriesProjectObjectRepository__Internal projectRepository, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserPGId);
                                            /// <summary>
                                            /// Has the same shape as the abstract provider's
                                            /// Func_CanPerform but takes the basic provider handle
                                            /// as receiver, so the two delegate types are distinct
                                            /// and not interchangeable.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_CanPerform(ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                            /// <summary>
                                            /// Func_Type is declared again inside each table, so
                                            /// every table's Func_Type is its own nested delegate
                                            /// type even though the signatures are identical.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_UserCanPerform(ModelsAnnotationPermissionsBasicAnnotationPermissionsProvider__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action);
                                        }
                                        /// <summary>
                                        /// Table for the transformer, with slots in the order type,
                                        /// factory, canPerform, transform, and transform with
                                        /// context.
                                        /// </summary>
                                        internal struct PermissionsAnnotationTransformerVTable
                                        {
                                            private nint typePtr;
                                            private nint permissionsAnnotationTransformerPtr;
                                            private nint canPerformPtr;
                                            private nint transformPtr;
                                            /// <summary>
                                            /// A second Transform slot; the trailing underscore
                                            /// keeps it apart from transformPtr, and its delegate
                                            /// is the one that takes an extra context argument.
                                            /// </summary>
                                            private nint transform_Ptr;
                                            public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                            public Func_PermissionsAnnotationTransformer PermissionsAnnotationTransformer { get { return Marshal.GetDelegateForFunctionPointer<Func_PermissionsAnnotationTransformer>(permissionsAnnotationTransformerPtr); } }
                                            public Func_CanPerform CanPerform { get { return Marshal.GetDelegateForFunctionPointer<Func_CanPerform>(canPerformPtr); } }
                                            public Func_Transform Transform { get { return Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr); } }
                                            public Func_Transform_ Transform_ { get { return Marshal.GetDelegateForFunctionPointer<Func_Transform_>(transform_Ptr); } }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_CanPerform(ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal thiz, ModelsAnnotationPermissionsAnnotationAction__Internal action, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                            /// <summary>
                                            /// Creates a transformer handle from an existing
                                            /// permissions provider handle, typed as the abstract
                                            /// provider.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal Func_PermissionsAnnotationTransformer(ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal permissionsProvider);
                                            /// <summary>
                                            /// Maps one annotation handle to another annotation
                                            /// handle, using only the receiver and the input
                                            /// annotation.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform(ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                            /// <summary>
                                            /// Like Func_Transform, but it also passes a context
                                            /// handle as the third argument; it matches the
                                            /// transform_Ptr slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform_(ModelsAnnotationPermissionsPermissionsAnnotationTransformer__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, ModelsAnnotationFeatureBoundTransformationContext__Internal context);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                    }
                                    /// <summary>
                                    /// The JSON getters below differ only in receiver type. Each
                                    /// extra trailing underscore gives a distinct delegate name,
                                    /// because types in one scope cannot share a name even when
                                    /// their parameters differ. For example, Func_Get_JsonValue___
                                    /// (three underscores) takes the cloud meta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue(Av2foundationAnnotationsArrowMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_(Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue__(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue___(Av2foundationAnnotationsCloudMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue____(Av2foundationAnnotationsEllipseMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_____(Av2foundationAnnotationsFreeFormLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue______(Av2foundationAnnotationsImageMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_______(Av2foundationAnnotationsLineMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue________(Av2foundationAnnotationsLineMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_________(Av2foundationAnnotationsPenMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue__________(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue___________(Av2foundationAnnotationsPolygonMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue____________(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_____________(Av2foundationAnnotationsRectMeasureMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue______________(Av2foundationAnnotationsRectMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_______________(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue________________(Av2foundationAnnotationsStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue_________________(Av2foundationAnnotationsTextMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationMetaJson__Internal Func_Get_JsonValue__________________(Av2foundationAnnotationsXMeta__Internal thiz);
                                    /// <summary>
                                    /// Converts an annotation handle into a render model handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationAnnotationRenderModel__Internal Func_ToRenderModel(Av2foundationAnnotationsIxnorenAnnotation__Internal thiz);
                                }
                                internal partial struct BinaryDataNamespace
                                {
                                    internal partial struct BinariesDownloadCountVTable
                                    {
                                        /// <summary>
                                        /// Fourteen slots in declaration order. With 8-byte
                                        /// pointers, copyPtr sits at offset 80 because the ten
                                        /// fields before it each take 8 bytes.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint binariesDownloadCountPtr;
                                        private nint get_CountPtr;
                                        private nint get_IsCurrentPtr;
                                        private nint get_StatusPtr;
                                        /// <summary>
                                        /// get_TypePtr is a different slot from typePtr; it backs
                                        /// Get_Type, not Type.
                                        /// </summary>
                                        private nint get_TypePtr;
                                        /// <summary>
                                        /// No accessor reads component1 to component4, or
                                        /// hashCodePtr and toStringPtr below. They stay declared so
                                        /// that copyPtr, equalsPtr and every later slot keep their
                                        /// offsets.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Only eight of the fourteen slots get accessors: these
                                        /// eight properties cover type, the factory, the four
                                        /// getters, copy and equals.
                                        /// </summary>
                                        public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                        public Func_BinariesDownloadCount BinariesDownloadCount { get { return Marshal.GetDelegateForFunctionPointer<Func_BinariesDownloadCount>(binariesDownloadCountPtr); } }
                                        public Func_Get_Count Get_Count { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Count>(get_CountPtr); } }
                                        public Func_Get_IsCurrent Get_IsCurrent { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_IsCurrent>(get_IsCurrentPtr); } }
                                        public Func_Get_Status Get_Status { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr); } }
                                        public Func_Get_Type Get_Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr); } }
                                        public Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); } }
                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals, because a
                                        /// property called Equals would hide the Equals method the
                                        /// struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } }
                                    }
                                    /// <summary>
                                    /// These three pointers belong to the namespace-level table
                                    /// itself and come before the nested per-type tables in memory.
                                    /// </summary>
                                    private nint get_TerminalBinaryDownloadStatusesPtr;
                                    private nint coalesceStatusesPtr;
                                    private nint statusClassForPtr;

                                    /// <summary>
                                    /// Like the other accessors, each read converts the stored
                                    /// pointer again, and a zero slot throws rather than yielding
                                    /// null.
                                    /// </summary>
                                    public Func_Get_TerminalBinaryDownloadStatuses Get_TerminalBinaryDownloadStatuses { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_TerminalBinaryDownloadStatuses>(get_TerminalBinaryDownloadStatusesPtr); } }
                                    public Func_CoalesceStatuses CoalesceStatuses { get { return Marshal.GetDelegateForFunctionPointer<Func_CoalesceStatuses>(coalesceStatusesPtr); } }
                                    public Func_StatusClassFor StatusClassFor { get { return Marshal.GetDelegateForFunctionPointer<Func_StatusClassFor>(statusClassForPtr); } }
                                    /// <summary>
                                    /// The nested tables are embedded by value, not referenced, so
                                    /// each takes its full size inline. The offset of
                                    /// binaryDataModel therefore depends on the size of
                                    /// BinariesDownloadCountVTable, and adding a field to any of
                                    /// these tables shifts every table declared after it.
                                    /// </summary>
                                    public BinariesDownloadCountVTable binariesDownloadCount;
                                    public BinaryDataModelVTable binaryDataModel;
                                    public BinaryDataTransportTypeVTable binaryDataTransportType;
                                    public BinaryDownloadDisabledOptionTypeVTable binaryDownloadDisabledOptionType;
                                    public BinaryDownloadPriorityVTable binaryDownloadPriority;
                                    public BinaryDownloadProgressVTable binaryDownloadProgress;
                                    public BinaryDownloadStatsVTable binaryDownloadStats;
                                    public BinaryDownloadStatusVTable binaryDownloadStatus;
                                    public BinaryResourceRemoteVTable binaryResourceRemote;
                                    public BinaryStatusClassVTable binaryStatusClass;
                                    public BinaryTypeVTable binaryType;
                                    public PostProcessedBinaryModelVTable postProcessedBinaryModel;
                                    public PostprocessingBinaryDataModelVTable postprocessingBinaryDataModel;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
