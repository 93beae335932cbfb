/*
 * Describes, for managed callers, the tables of native entry points behind a group of annotation
 * objects: a drafting context, a transformer that checks and rewrites annotations, a provider that
 * hands out and registers transformers, and a transformation context with a companion table. Each
 * table struct stores raw function pointers as private fields in a fixed order and exposes them
 * through properties that turn a pointer into a typed Cdecl delegate. Every instance-method
 * delegate takes the receiving native handle first as thiz, while construction and Type entries
 * take no receiver. A property only yields a usable delegate once its field holds a real address,
 * since Marshal.GetDelegateForFunctionPointer throws on a zero pointer.
 */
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
                                    internal partial struct DraftingContextVTable
                                    {
                                        /// <summary>
                                        /// Creates a drafting context from user, project, surface
                                        /// and layer identifiers, the surface type and two
                                        /// width/height pairs, and takes no thiz because there is
                                        /// no receiver yet. The userId string is passed as a
                                        /// null-terminated UTF-8 copy that lives only for the call,
                                        /// and a null string arrives as a null pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationDraftingContext__Internal Func_DraftingContext([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String userId, global::CodeGen.ProjectUid__Internal projectUid, global::CodeGen.SurfaceUid__Internal surfaceUid, global::CodeGen.LayerUid__Internal layerId, global::CodeGen.ModelsAnnotationSurfaceType__Internal surfaceType, global::System.Double surfaceWidth, global::System.Double surfaceHeight, global::System.Double layerWidth, global::System.Double layerHeight);

                                        /// <summary>
                                        /// Reads the layer height as a double from the context
                                        /// handle in thiz. The layer size is stored apart from the
                                        /// surface size, which has its own SurfaceWidth and
                                        /// SurfaceHeight getters.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.Double Func_Get_LayerHeight(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        /// <summary>
                                        /// Returns the layer identifier as the same LayerUid handle
                                        /// type that the constructor's layerId parameter uses.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.LayerUid__Internal Func_Get_LayerId(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.Double Func_Get_LayerWidth(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        /// <summary>
                                        /// Each read of this property calls
                                        /// Marshal.GetDelegateForFunctionPointer on the stored
                                        /// pointer again, so a caller that invokes it in a loop can
                                        /// keep the returned delegate instead of building a new one
                                        /// each time.
                                        /// </summary>
                                        public Func_Get_LayerWidth Get_LayerWidth => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_LayerWidth>(get_LayerWidthPtr);

                                        /// <summary>
                                        /// Returns the project identifier handle, the same type
                                        /// that the constructor's projectUid parameter uses.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ProjectUid__Internal Func_Get_ProjectUid(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        public Func_Get_ProjectUid Get_ProjectUid => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.Double Func_Get_SurfaceHeight(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        public Func_Get_SurfaceHeight Get_SurfaceHeight => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceHeight>(get_SurfaceHeightPtr);

                                        /// <summary>
                                        /// Returns the surface type as the same handle type the
                                        /// constructor receives, so callers can compare it with the
                                        /// value they supplied.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationSurfaceType__Internal Func_Get_SurfaceType(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        public Func_Get_SurfaceType Get_SurfaceType => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceType>(get_SurfaceTypePtr);

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.SurfaceUid__Internal Func_Get_SurfaceUid(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        public Func_Get_SurfaceUid Get_SurfaceUid => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceUid>(get_SurfaceUidPtr);

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.Double Func_Get_SurfaceWidth(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        public Func_Get_SurfaceWidth Get_SurfaceWidth => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceWidth>(get_SurfaceWidthPtr);

                                        /// <summary>
                                        /// Returns the user id as a raw IntPtr rather than a
                                        /// string, unlike the constructor's LPUTF8Str parameter, so
                                        /// no marshaller conversion happens on return. The caller
                                        /// must read the pointed-to text itself, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_UserId(global::CodeGen.ModelsAnnotationDraftingContext__Internal thiz);

                                        public Func_Get_UserId Get_UserId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserId>(get_UserIdPtr);

                                        /// <summary>
                                        /// Unlike the getters, it takes no receiver and returns a
                                        /// raw pointer rather than a managed value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Table for a transformer object with four pointer slots in
                                    /// declaration order: typePtr, canPerformPtr, transformPtr,
                                    /// transform_Ptr. A struct's default layout is sequential, so
                                    /// this order fixes each slot's offset, and inserting or
                                    /// reordering a field would make every later property call the
                                    /// wrong entry point.
                                    /// </summary>
                                    internal struct FeatureBoundAnnotationTransformerVTable
                                    {
                                        /// <summary>
                                        /// Asks whether the transformer thiz may perform the given
                                        /// permissions action on the annotation. The return is
                                        /// marshalled as U1, a single byte, instead of the default
                                        /// four-byte Win32 BOOL. With the default, bytes the native
                                        /// side never set would be read as part of the result, and
                                        /// a false could be misread as true.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate global::System.Boolean Func_CanPerform(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal thiz, global::CodeGen.ModelsAnnotationPermissionsAnnotationAction__Internal action, global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Transforms the annotation with no extra context and
                                        /// returns an annotation handle of the same type it
                                        /// received.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal thiz, global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Same as Func_Transform with an added
                                        /// FeatureBoundTransformationContext. The trailing
                                        /// underscore gives it a separate delegate name, because
                                        /// two delegate types in one struct cannot share a name
                                        /// even when their parameters differ.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform_(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal thiz, global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, global::CodeGen.ModelsAnnotationFeatureBoundTransformationContext__Internal context);

                                        /// <summary>
                                        /// Takes no thiz, so it can be called before any
                                        /// transformer handle exists.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Properties can appear in any order because they occupy
                                        /// no storage. Only the private IntPtr fields below decide
                                        /// the table layout.
                                        /// </summary>
                                        public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_CanPerform CanPerform => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_CanPerform>(canPerformPtr);

                                        public Func_Transform Transform => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Transform>(transformPtr);

                                        /// <summary>
                                        /// Wraps the context-taking overload, and reads
                                        /// transform_Ptr, not transformPtr.
                                        /// </summary>
                                        public Func_Transform_ Transform_ => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Transform_>(transform_Ptr);

                                        /// <summary>
                                        /// First slot, at offset zero of the table.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        private global::System.IntPtr canPerformPtr;

                                        private global::System.IntPtr transformPtr;

                                        /// <summary>
                                        /// Last slot; its name keeps the underscore that
                                        /// distinguishes the context-taking overload.
                                        /// </summary>
                                        private global::System.IntPtr transform_Ptr;
                                    }

                                    /// <summary>
                                    /// Table for the provider interface with slots in the order
                                    /// Type, GetPermissionsProvider, GetTransformer,
                                    /// RegisterTransformer. Each method receives the provider
                                    /// handle as thiz.
                                    /// </summary>
                                    internal struct FeatureBoundAnnotationTransformerProviderVTable
                                    {
                                        /// <summary>
                                        /// Returns a permissions-provider handle for the provider
                                        /// thiz.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal Func_GetPermissionsProvider(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal thiz);

                                        /// <summary>
                                        /// Returns a transformer for the given annotation. The
                                        /// result has the handle type that every
                                        /// FeatureBoundAnnotationTransformerVTable delegate takes
                                        /// as thiz, so it can be passed straight to CanPerform or
                                        /// Transform.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal Func_GetTransformer(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal thiz, global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Registers a transformer under a bound-entity type. It
                                        /// returns void, so this call reports neither success nor a
                                        /// replaced registration.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate void Func_RegisterTransformer(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProvider__Internal thiz, global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal transformer, global::CodeGen.Av2foundationBoundEntityType__Internal type);

                                        /// <summary>
                                        /// Like the other Type entries, it has no receiver and
                                        /// returns a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Each of these properties builds a fresh delegate from
                                        /// its field on every read, the same way the other tables
                                        /// do.
                                        /// </summary>
                                        public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_GetPermissionsProvider GetPermissionsProvider => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetPermissionsProvider>(getPermissionsProviderPtr);

                                        public Func_GetTransformer GetTransformer => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetTransformer>(getTransformerPtr);

                                        public Func_RegisterTransformer RegisterTransformer => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_RegisterTransformer>(registerTransformerPtr);

                                        /// <summary>
                                        /// The four fields must stay in this order to match the
                                        /// slot order given above.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        private global::System.IntPtr getPermissionsProviderPtr;

                                        private global::System.IntPtr getTransformerPtr;

                                        /// <summary>
                                        /// Last slot of the interface table.
                                        /// </summary>
                                        private global::System.IntPtr registerTransformerPtr;
                                    }

                                    /// <summary>
                                    /// Table for the concrete provider. It has the interface
                                    /// methods plus a constructor and a CurrentUserPGId getter, but
                                    /// in a different slot order: Type, constructor,
                                    /// Get_CurrentUserPGId, GetPermissionsProvider, GetTransformer,
                                    /// RegisterTransformer. For that reason neither table can be
                                    /// read through the other's struct, even though four methods
                                    /// match by name.
                                    /// </summary>
                                    internal struct FeatureBoundAnnotationTransformerProviderImplVTable
                                    {
                                        /// <summary>
                                        /// Builds the concrete provider from a global repository, a
                                        /// project repository and the current user's PGId. The PGId
                                        /// is passed as a UTF-8 copy, like the drafting context's
                                        /// userId.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal Func_FeatureBoundAnnotationTransformerProviderImpl(global::CodeGen.RepositoriesGlobalObjectRepository__Internal globalObjectRepository, global::CodeGen.RepositoriesProjectObjectRepository__Internal projectObjectRepository, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String currentUserPGId);

                                        /// <summary>
                                        /// Matches the interface's GetPermissionsProvider, but thiz
                                        /// has the Impl handle type, so the two delegate types
                                        /// cannot be swapped for one another.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationPermissionsAnnotationPermissionsProvider__Internal Func_GetPermissionsProvider(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal thiz);

                                        /// <summary>
                                        /// Same lookup as the interface version, and it returns the
                                        /// interface transformer handle type rather than an
                                        /// Impl-specific one.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal Func_GetTransformer(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal thiz, global::CodeGen.Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Returns the stored PGId as a raw pointer, like
                                        /// Get_UserId, so the caller has to convert it to a string.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_CurrentUserPGId(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal thiz);

                                        /// <summary>
                                        /// Registration takes the interface transformer handle
                                        /// type, so a transformer returned by either GetTransformer
                                        /// delegate can be registered.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate void Func_RegisterTransformer(global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformerProviderImpl__Internal thiz, global::CodeGen.ModelsAnnotationFeatureBoundAnnotationTransformer__Internal transformer, global::CodeGen.Av2foundationBoundEntityType__Internal type);

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Exposes the constructor as a property; calling it yields
                                        /// a new Impl handle to use as thiz for the other delegates
                                        /// in this table.
                                        /// </summary>
                                        public Func_FeatureBoundAnnotationTransformerProviderImpl FeatureBoundAnnotationTransformerProviderImpl => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FeatureBoundAnnotationTransformerProviderImpl>(featureBoundAnnotationTransformerProviderImplPtr);

                                        /// <summary>
                                        /// The caller reads the returned pointer as UTF-8 text,
                                        /// just as with the drafting context's user id.
                                        /// </summary>
                                        public Func_Get_CurrentUserPGId Get_CurrentUserPGId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentUserPGId>(get_CurrentUserPGIdPtr);

                                        public Func_GetPermissionsProvider GetPermissionsProvider => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetPermissionsProvider>(getPermissionsProviderPtr);

                                        public Func_GetTransformer GetTransformer => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GetTransformer>(getTransformerPtr);

                                        public Func_RegisterTransformer RegisterTransformer => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_RegisterTransformer>(registerTransformerPtr);

                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// The constructor slot is second, straight after typePtr,
                                        /// whereas the interface table puts GetPermissionsProvider
                                        /// there.
                                        /// </summary>
                                        private global::System.IntPtr featureBoundAnnotationTransformerProviderImplPtr;

                                        /// <summary>
                                        /// Getter slot third, so every shared method sits two slots
                                        /// later than in the interface table.
                                        /// </summary>
                                        private global::System.IntPtr get_CurrentUserPGIdPtr;

                                        private global::System.IntPtr getPermissionsProviderPtr;

                                        private global::System.IntPtr getTransformerPtr;

                                        /// <summary>
                                        /// Sixth and last slot of the Impl table.
                                        /// </summary>
                                        private global::System.IntPtr registerTransformerPtr;
                                    }

                                    internal partial struct FeatureBoundTransformationContextVTable
                                    {
                                        /// <summary>
                                        /// The properties cover eight of the ten pointer fields
                                        /// below. component1 and component2 are reached through no
                                        /// property in this struct but still take space in the
                                        /// table.
                                        /// </summary>
                                        public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Constructor entry for the transformation context, in the
                                        /// second slot.
                                        /// </summary>
                                        public Func_FeatureBoundTransformationContext FeatureBoundTransformationContext => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_FeatureBoundTransformationContext>(featureBoundTransformationContextPtr);

                                        /// <summary>
                                        /// Returns the issue-type identifier of the context handle
                                        /// passed as thiz.
                                        /// </summary>
                                        public Func_Get_IssueTypeId Get_IssueTypeId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IssueTypeId>(get_IssueTypeIdPtr);

                                        /// <summary>
                                        /// Returns the sheet-view filter of the context handle
                                        /// passed as thiz.
                                        /// </summary>
                                        public Func_Get_SheetViewFilter Get_SheetViewFilter => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SheetViewFilter>(get_SheetViewFilterPtr);

                                        /// <summary>
                                        /// Copy comes from copyPtr, which sits after the two
                                        /// component slots.
                                        /// </summary>
                                        public Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix stops this property from clashing with
                                        /// the Equals method that every struct inherits from
                                        /// System.Object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// The prefix likewise avoids hiding the inherited
                                        /// ToString. Only the delegate returned by this property
                                        /// calls the native implementation.
                                        /// </summary>
                                        public Func_ToString KotlinToString => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        private global::System.IntPtr typePtr;

                                        private global::System.IntPtr featureBoundTransformationContextPtr;

                                        private global::System.IntPtr get_IssueTypeIdPtr;

                                        private global::System.IntPtr get_SheetViewFilterPtr;

                                        /// <summary>
                                        /// component1 and component2 sit between
                                        /// get_SheetViewFilterPtr and copyPtr. As a result, copyPtr
                                        /// and the three fields after it lie two slots further on
                                        /// than the property list alone suggests.
                                        /// </summary>
                                        private global::System.IntPtr component1;

                                        private global::System.IntPtr component2;

                                        private global::System.IntPtr copyPtr;

                                        private global::System.IntPtr equalsPtr;

                                        private global::System.IntPtr hashCodePtr;

                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// The companion is a struct field rather than a pointer,
                                        /// so its three slots are laid out inline right after
                                        /// toStringPtr. Unlike the other fields it is public, so
                                        /// callers reach it as companion.Type.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Builds the companion's Type delegate from the first
                                            /// slot of the embedded table.
                                            /// </summary>
                                            public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// instancePtr and emptyContextPtr follow typePtr in
                                            /// that order. Only typePtr has a property in this
                                            /// struct.
                                            /// </summary>
                                            private global::System.IntPtr instancePtr;

                                            private global::System.IntPtr emptyContextPtr;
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
