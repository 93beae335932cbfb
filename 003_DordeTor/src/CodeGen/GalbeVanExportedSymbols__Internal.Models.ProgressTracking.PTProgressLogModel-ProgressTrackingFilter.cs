#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS0105
#pragma warning disable CS0227
#pragma warning disable CS8981
#pragma warning disable CA1416

#region Used Types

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
                                internal partial struct ProgressTrackingNamespace
                                {
                                    internal partial struct PTProgressLogModelVTable
                                    {
                                        /// <summary>
                                        /// Compares the model behind thiz with any other object
                                        /// handle. MarshalAs U1 reads the result as a single byte,
                                        /// zero as false and any other value as true, so a native 1
                                        /// arrives as true. Without it, a bool return would be read
                                        /// as a four-byte value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz, 
                                            KotlinAny__Internal other
                                        );

                                        /// <summary>
                                        /// Reads the activity id of the log entry. Like each getter
                                        /// in this struct, it takes only the model handle and
                                        /// returns the id handle by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate PTActivityUid__Internal Func_Get_ActivityUid
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Has the same return type as Func_Get_UserCreatedAt, so
                                        /// the type system cannot tell the two timestamp getters
                                        /// apart. Wiring a property to the wrong one still compiles
                                        /// and silently yields the other timestamp.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Returns the handle of the user recorded as creator. It
                                        /// takes no argument besides the model handle.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate UserUid__Internal Func_Get_CreatedBy
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Returns the log entry's own id handle, as distinct from
                                        /// the activity id returned by Func_Get_ActivityUid.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate PTProgressLogUid__Internal Func_Get_Uid
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// The second timestamp getter. Its signature matches
                                        /// Func_Get_CreatedAt exactly, so only the pointer it is
                                        /// built from decides which timestamp comes back.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UserCreatedAt
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Returns the logged value as a 32-bit float, which
                                        /// crosses the boundary without conversion. The same float
                                        /// type is the third constructor argument, so a value read
                                        /// here can be passed back unchanged.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Value
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Returns the native hash for the model behind thiz as a
                                        /// 32-bit int. It belongs with Func_Equals, which takes the
                                        /// same handle first, and the two are used together when
                                        /// models serve as keys.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Builds a model from six values and returns its handle;
                                        /// there is no thiz because no instance exists yet. The
                                        /// argument order is fixed by the native entry.
                                        /// userCreatedAt and createdAt share one handle type, so
                                        /// swapping them at a call site compiles and passes each
                                        /// timestamp in the other's place.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTProgressLogModel__Internal Func_PTProgressLogModel
                                        (
                                            PTProgressLogUid__Internal uid, 
                                            PTActivityUid__Internal activityUid, 
                                            float value, 
                                            UserUid__Internal createdBy, 
                                            DatetimeAbsoluteDateTime__Internal userCreatedAt, 
                                            DatetimeAbsoluteDateTime__Internal createdAt
                                        );

                                        /// <summary>
                                        /// Returns a native-sized integer rather than a string, so
                                        /// no text is marshaled here. The caller gets the raw value
                                        /// and must convert it to a .NET string itself.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString
                                        (
                                            ModelsProgressTrackingPTProgressLogModel__Internal thiz
                                        );

                                        /// <summary>
                                        /// Takes no arguments, so it can be called before any model
                                        /// handle exists. Its native-sized result is passed back
                                        /// unconverted.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Holds five function pointers for the annotation transformer,
                                    /// followed by its companion table inline. Struct fields use
                                    /// sequential layout by default, so they sit in declaration
                                    /// order. On a 64-bit process the companion starts at byte 40
                                    /// (5 × 8), and the struct spans 64 bytes (8 pointers); on
                                    /// 32-bit the figures are 20 and 32. Whatever fills this struct
                                    /// must use the same order.
                                    /// </summary>
                                    internal struct ProgressTrackingAnnotationTransformerVTable
                                    {
                                        /// <summary>
                                        /// Pointer for the no-argument type entry. It is private,
                                        /// so callers reach it only through the typed Type property
                                        /// below.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Pointer to the constructor entry, which takes a
                                        /// progress-repository handle and returns a transformer
                                        /// handle.
                                        /// </summary>
                                        private global::System.IntPtr progressTrackingAnnotationTransformerPtr;
                                        /// <summary>
                                        /// Pointer to the permission check that takes a
                                        /// transformer, an action and an annotation.
                                        /// </summary>
                                        private global::System.IntPtr canPerformPtr;
                                        /// <summary>
                                        /// The first of two transform entries: this one takes only
                                        /// an annotation, while transform_Ptr also takes a context.
                                        /// GetDelegateForFunctionPointer does not check signatures.
                                        /// If the two fields are swapped, a delegate is built with
                                        /// the wrong argument list, and calling it passes arguments
                                        /// the native code does not expect.
                                        /// </summary>
                                        private global::System.IntPtr transformPtr;
                                        /// <summary>
                                        /// The context-taking transform entry. It is the fifth
                                        /// pointer, so it sits at byte 32 on 64-bit, just before
                                        /// the embedded companion.
                                        /// </summary>
                                        private global::System.IntPtr transform_Ptr;
                                        /// <summary>
                                        /// Embedded by value, not through a pointer, so its three
                                        /// pointers occupy the slots right after transform_Ptr. It
                                        /// is public, so callers reach companion entries as
                                        /// companion.Instance and companion.Get_No_Progress_Color.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Converts the stored pointer on every read; nothing in
                                        /// this struct caches the delegate. If the pointer is zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning null. Callers
                                        /// that invoke an entry repeatedly can read the property
                                        /// once and keep the delegate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_Type Type
                                        {
                                            // Uses the Func_Type nested in this struct. The
                                            // companion's Func_Type has the same shape but is a
                                            // distinct delegate type, so the two cannot be
                                            // swapped.
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_Type>(typePtr);
                                        }

                                        /// <summary>
                                        /// Exposes the constructor. Call it first to get the
                                        /// transformer handle that CanPerform, Transform and
                                        /// Transform_ each need as thiz.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_ProgressTrackingAnnotationTransformer ProgressTrackingAnnotationTransformer
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_ProgressTrackingAnnotationTransformer>(progressTrackingAnnotationTransformerPtr);
                                        }

                                        /// <summary>
                                        /// Delegate for the permission check. It returns bool
                                        /// through the U1 marshaling declared on Func_CanPerform.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_CanPerform CanPerform
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_CanPerform>(canPerformPtr);
                                        }

                                        /// <summary>
                                        /// The single-argument transform. It returns an annotation
                                        /// handle rather than modifying the one passed in through
                                        /// any managed reference.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_Transform Transform
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_Transform>(transformPtr);
                                        }

                                        /// <summary>
                                        /// The context-taking overload. Its delegate type adds a
                                        /// third parameter, so it cannot be invoked with the
                                        /// two-argument shape of Transform.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_Transform_ Transform_
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.Func_Transform_>(transform_Ptr);
                                        }

                                        /// <summary>
                                        /// Three-pointer table for the transformer's companion, in
                                        /// the order type, instance, color getter. On 64-bit it
                                        /// takes 24 bytes, which with the outer 40 gives the
                                        /// 64-byte total.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// The companion's own type entry, independent of the
                                            /// outer table's typePtr.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            /// <summary>
                                            /// Pointer to the no-argument entry that returns the
                                            /// companion handle.
                                            /// </summary>
                                            private global::System.IntPtr instancePtr;
                                            /// <summary>
                                            /// Pointer for the color getter. Unlike the type and
                                            /// instance entries, it needs a companion handle as its
                                            /// argument.
                                            /// </summary>
                                            private global::System.IntPtr get_No_Progress_ColorPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable.Func_Type Type
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable.Func_Type>(typePtr);
                                            }

                                            /// <summary>
                                            /// Instance takes no arguments and returns the
                                            /// companion handle. That handle is the thiz
                                            /// Get_No_Progress_Color requires, so call Instance
                                            /// first and pass its result along.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable.Func_Instance>(instancePtr);
                                            }

                                            /// <summary>
                                            /// Builds the color getter's delegate. The result is a
                                            /// color handle passed back by value, with no
                                            /// conversion to a managed color type here.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable.Func_Get_No_Progress_Color Get_No_Progress_Color
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingAnnotationTransformerVTable.CompanionVTable.Func_Get_No_Progress_Color>(get_No_Progress_ColorPtr);
                                            }

                                            /// <summary>
                                            /// Takes the companion handle, not a transformer
                                            /// handle. Passing a transformer handle from the outer
                                            /// table will not compile, since the parameter types
                                            /// differ.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate Av2foundationHelpersColor__Internal Func_Get_No_Progress_Color
                                            (
                                                ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal thiz
                                            );

                                            /// <summary>
                                            /// The only companion entry, apart from Type, that
                                            /// needs no handle. It is the starting point for
                                            /// reaching the color getter.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressTrackingAnnotationTransformerCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Has the same signature as the outer Func_Type but is
                                            /// a separate delegate type. Each property must use the
                                            /// type nested beside it.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Asks whether an annotation action may be applied to an
                                        /// annotation. The argument order is thiz, then action,
                                        /// then annotation. The result is one byte read as bool
                                        /// through U1, so any nonzero byte counts as true.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_CanPerform
                                        (
                                            ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal thiz, 
                                            ModelsAnnotationPermissionsAnnotationAction__Internal action, 
                                            Av2foundationAnnotationsIxnorenAnnotation__Internal annotation
                                        );

                                        /// <summary>
                                        /// Constructor entry: it takes only a progress-repository
                                        /// handle and returns the transformer handle used as thiz
                                        /// by the other entries.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal Func_ProgressTrackingAnnotationTransformer
                                        (
                                            RepositoriesProgressTrackingPTObjectProgressRepository__Internal ptObjectProgressRepository
                                        );

                                        /// <summary>
                                        /// Takes the transformer and an annotation, and returns an
                                        /// annotation handle by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform
                                        (
                                            ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal thiz, 
                                            Av2foundationAnnotationsIxnorenAnnotation__Internal annotation
                                        );

                                        /// <summary>
                                        /// Same as Func_Transform with a trailing context handle.
                                        /// Its delegate type differs only by that third parameter.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_Transform_
                                        (
                                            ModelsProgressTrackingProgressTrackingAnnotationTransformer__Internal thiz, 
                                            Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, 
                                            ModelsAnnotationFeatureBoundTransformationContext__Internal context
                                        );

                                        /// <summary>
                                        /// No-argument type entry for the transformer, returned as
                                        /// a raw native-sized value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Holds twelve filter pointers followed by the three-pointer
                                    /// companion inline. After the type and constructor entries,
                                    /// the pointers run in alphabetical order of entry name. On a
                                    /// 64-bit process the companion starts at byte 96 (12 × 8), and
                                    /// the struct is 120 bytes (15 × 8); on 32-bit the figures are
                                    /// 48 and 60.
                                    /// </summary>
                                    internal struct ProgressTrackingFilterVTable
                                    {
                                        /// <summary>
                                        /// Type entry for the filter, at offset zero in the table.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Constructor entry taking a map handle. Apart from the
                                        /// companion's DefaultFilter, this is the only entry in the
                                        /// table that yields a filter without already holding one.
                                        /// </summary>
                                        private global::System.IntPtr progressTrackingFilterPtr;
                                        /// <summary>
                                        /// Entry that lists activity-type filters for one object
                                        /// type id.
                                        /// </summary>
                                        private global::System.IntPtr activityTypeFiltersPtr;
                                        /// <summary>
                                        /// Entry that builds a filter from an existing one plus a
                                        /// map handle.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        /// <summary>
                                        /// Equality entry, surfaced as KotlinEquals rather than
                                        /// Equals.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        /// <summary>
                                        /// Entry taking the object type id first and the activity
                                        /// type id second. The toggling entry at
                                        /// togglingActivityTypeFilterPtr takes them in the opposite
                                        /// order.
                                        /// </summary>
                                        private global::System.IntPtr isActivityTypeEnabledPtr;
                                        /// <summary>
                                        /// Entry checking one object type id alone, with no
                                        /// activity type argument.
                                        /// </summary>
                                        private global::System.IntPtr isObjectTypeEnabledPtr;
                                        private global::System.IntPtr objectTypeFiltersPtr;
                                        private global::System.IntPtr toStringPtr;
                                        /// <summary>
                                        /// Activity toggle entry, whose arguments are the activity
                                        /// type id, then the object type id. That is the reverse of
                                        /// the enabled check.
                                        /// </summary>
                                        private global::System.IntPtr togglingActivityTypeFilterPtr;
                                        private global::System.IntPtr togglingObjectTypeFilterPtr;
                                        /// <summary>
                                        /// Embedded companion. Its three pointers follow
                                        /// togglingObjectTypeFilterPtr directly, and it is public
                                        /// so DefaultFilter can be reached from here.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Converts typePtr to its delegate on each read. A zero
                                        /// pointer throws ArgumentNullException here, not when the
                                        /// delegate is later invoked.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_Type Type
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_Type>(typePtr);
                                        }

                                        /// <summary>
                                        /// Exposes the constructor that takes a map handle. Its
                                        /// result is the thiz for every other filter entry except
                                        /// Type.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ProgressTrackingFilter ProgressTrackingFilter
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ProgressTrackingFilter>(progressTrackingFilterPtr);
                                        }

                                        /// <summary>
                                        /// Returns the delegate that, given a filter and an object
                                        /// type id, yields a list handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ActivityTypeFilters ActivityTypeFilters
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ActivityTypeFilters>(activityTypeFiltersPtr);
                                        }

                                        /// <summary>
                                        /// Copy takes the source filter as thiz and a map handle,
                                        /// and returns a filter handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_Copy Copy
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_Copy>(copyPtr);
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this property distinct from the
                                        /// struct's inherited Equals method. Calling Equals on the
                                        /// struct compares struct values, not native filters.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_Equals KotlinEquals
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_Equals>(equalsPtr);
                                        }

                                        /// <summary>
                                        /// Likewise kept apart from the inherited GetHashCode. This
                                        /// property returns the delegate for the native hash, not a
                                        /// hash of the struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_HashCode KotlinHashCode
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_HashCode>(hashCodePtr);
                                        }

                                        /// <summary>
                                        /// Exposes the two-id enabled check. Its arguments are
                                        /// thiz, object type id, then activity type id.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_IsActivityTypeEnabled IsActivityTypeEnabled
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_IsActivityTypeEnabled>(isActivityTypeEnabledPtr);
                                        }

                                        /// <summary>
                                        /// Exposes the single-id check for object types.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_IsObjectTypeEnabled IsObjectTypeEnabled
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_IsObjectTypeEnabled>(isObjectTypeEnabledPtr);
                                        }

                                        /// <summary>
                                        /// Returns the delegate listing object-type filters for a
                                        /// filter. It takes no id, unlike ActivityTypeFilters.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ObjectTypeFilters ObjectTypeFilters
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ObjectTypeFilters>(objectTypeFiltersPtr);
                                        }

                                        /// <summary>
                                        /// Kept distinct from the inherited ToString. The delegate
                                        /// it returns yields a native-sized value, not a string.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ToString KotlinToString
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_ToString>(toStringPtr);
                                        }

                                        /// <summary>
                                        /// Exposes the activity toggle. Mind its argument order,
                                        /// which is the reverse of IsActivityTypeEnabled.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_TogglingActivityTypeFilter TogglingActivityTypeFilter
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_TogglingActivityTypeFilter>(togglingActivityTypeFilterPtr);
                                        }

                                        /// <summary>
                                        /// Exposes the object toggle, which needs only thiz and an
                                        /// object type id.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_TogglingObjectTypeFilter TogglingObjectTypeFilter
                                        {
                                            get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.Func_TogglingObjectTypeFilter>(togglingObjectTypeFilterPtr);
                                        }

                                        /// <summary>
                                        /// Three-pointer companion table for the filter: type,
                                        /// instance, then default filter. On 64-bit it occupies
                                        /// bytes 96 to 119 of the outer struct.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private global::System.IntPtr typePtr;
                                            private global::System.IntPtr instancePtr;
                                            /// <summary>
                                            /// Pointer for the entry returning the default filter.
                                            /// It needs the companion handle from the instance
                                            /// entry.
                                            /// </summary>
                                            private global::System.IntPtr defaultFilterPtr;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable.Func_Type Type
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable.Func_Type>(typePtr);
                                            }

                                            /// <summary>
                                            /// Call this entry's delegate first. It takes nothing
                                            /// and returns the companion handle that DefaultFilter
                                            /// needs as thiz.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable.Func_Instance>(instancePtr);
                                            }

                                            /// <summary>
                                            /// Gives a filter handle without building a map. Its
                                            /// result can serve as thiz for every instance entry of
                                            /// the outer filter table.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable.Func_DefaultFilter DefaultFilter
                                            {
                                                get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.ProgressTrackingFilterVTable.CompanionVTable.Func_DefaultFilter>(defaultFilterPtr);
                                            }

                                            /// <summary>
                                            /// Takes the companion handle, not a filter handle, and
                                            /// returns a filter handle.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressTrackingFilter__Internal Func_DefaultFilter
                                            (
                                                ModelsProgressTrackingProgressTrackingFilterCompanion__Internal thiz
                                            );

                                            /// <summary>
                                            /// Takes no arguments. It is the only source, among the
                                            /// entries shown, of the companion handle used by
                                            /// Func_DefaultFilter.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsProgressTrackingProgressTrackingFilterCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// A separate delegate type from the outer Func_Type
                                            /// with the same shape. It is not interchangeable with
                                            /// that type.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Returns a list handle for the given object type id. The
                                        /// element type is not expressed in the signature, so the
                                        /// caller must know what the list holds.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_ActivityTypeFilters
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            PTObjectTypeUid__Internal objectTypeUid
                                        );

                                        /// <summary>
                                        /// Takes the source filter and a map handle, and returns a
                                        /// filter handle. The map has the same parameter name as in
                                        /// the constructor, activityTypesByObjectType.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingProgressTrackingFilter__Internal Func_Copy
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            KotlinCollectionsMap__Internal activityTypesByObjectType
                                        );

                                        /// <summary>
                                        /// Compares the filter with any object handle. The U1
                                        /// return makes a single nonzero byte read as true.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            KotlinAny__Internal other
                                        );

                                        /// <summary>
                                        /// Returns the native hash as a 32-bit int. Pair it with
                                        /// Func_Equals, which is declared beside it and takes the
                                        /// same filter handle.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz
                                        );

                                        /// <summary>
                                        /// Checks one object type and activity type pair, in that
                                        /// order after thiz. The one-byte result is read as bool
                                        /// through U1.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_IsActivityTypeEnabled
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            PTObjectTypeUid__Internal objectTypeUid, 
                                            PTActivityTypeUid__Internal activityTypeUid
                                        );

                                        /// <summary>
                                        /// Checks an object type id alone. Like the other bool
                                        /// entries, it returns one byte through U1.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_IsObjectTypeEnabled
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            PTObjectTypeUid__Internal objectTypeUid
                                        );

                                        /// <summary>
                                        /// Takes only the filter and returns a list handle. The
                                        /// element type is not stated in the signature.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_ObjectTypeFilters
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz
                                        );

                                        /// <summary>
                                        /// Constructor: takes only the map handle and returns a new
                                        /// filter handle, so it needs no thiz.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingProgressTrackingFilter__Internal Func_ProgressTrackingFilter(KotlinCollectionsMap__Internal activityTypesByObjectType);

                                        /// <summary>
                                        /// Returns a native-sized integer rather than a string, so
                                        /// the caller must turn the raw value into text itself.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz
                                        );

                                        /// <summary>
                                        /// Takes the activity type id before the object type id,
                                        /// the reverse of Func_IsActivityTypeEnabled. Keep that
                                        /// order at call sites. It returns a filter handle.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingProgressTrackingFilter__Internal Func_TogglingActivityTypeFilter
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            PTActivityTypeUid__Internal activityTypeUid, 
                                            PTObjectTypeUid__Internal objectTypeUid
                                        );

                                        /// <summary>
                                        /// Takes thiz and an object type id, and returns a filter
                                        /// handle. It mirrors Func_IsObjectTypeEnabled, which takes
                                        /// the same two arguments.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingProgressTrackingFilter__Internal Func_TogglingObjectTypeFilter
                                        (
                                            ModelsProgressTrackingProgressTrackingFilter__Internal thiz, 
                                            PTObjectTypeUid__Internal objectTypeUid
                                        );

                                        /// <summary>
                                        /// No-argument type entry for the filter. Its native-sized
                                        /// result is returned unconverted.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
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
#endregion
