/*
 * Lets C# code call the native function tables of three exported asset models as typed delegates.
 * Each VTable struct keeps raw function pointers as private IntPtr fields in a fixed order. Its
 * properties turn one pointer into a delegate with Marshal.GetDelegateForFunctionPointer each time
 * they are read. The nested delegate types set the native signature: Cdecl calls, managed strings
 * sent as UTF-8, bools sent as one byte, and model instances passed and returned as __Internal
 * values. String results come back as raw IntPtr values, so converting them is left to the caller.
 */
namespace CodeGen
{
    #pragma warning disable CS8570

	internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct AssetNamespace
                                {
                                    internal unsafe partial struct GoldenGateNamespace
                                    {
                                        internal partial struct GGAssetCategoryModelVTable
                                        {
                                            /// <summary>
                                            /// Takes every field value of a category model in one
                                            /// call and returns it as a
                                            /// ModelsAssetGoldenGateGGAssetCategoryModel__Internal.
                                            /// Each of the five string arguments becomes a
                                            /// temporary null-terminated UTF-8 buffer that lasts
                                            /// only for the call, and a null string reaches native
                                            /// code as a null pointer. isRoot and isActive go
                                            /// across as one byte each, so the native side has to
                                            /// expect a 1-byte bool, not a 4-byte BOOL.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCategoryModel__Internal Func_GGAssetCategoryModel_(AssetCategoryUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetCategoryName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assetCategoryDescription, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string parentId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRoot, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isActive, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string parentName);

                                            /// <summary>
                                            /// Returns the description as an unconverted native
                                            /// pointer. Because the return type is IntPtr, the
                                            /// marshaller neither copies it into a managed string
                                            /// nor frees it. The caller decides how to read it, for
                                            /// example with Marshal.PtrToStringUTF8, and whether it
                                            /// has to be released.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_AssetCategoryDescription(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// Follows the same raw-pointer rule as the description
                                            /// getter: this delegate does not convert or free the
                                            /// name.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_AssetCategoryName(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the creation time by value, in the same
                                            /// DatetimeAbsoluteDateTime__Internal type that the
                                            /// constructor slot takes for createdAt.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// createdBy goes in as a UTF-8 string but comes back
                                            /// here as a bare pointer, so reading it round trip
                                            /// takes an explicit conversion.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_CreatedBy(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// The U1 return marshalling reads a single byte, where
                                            /// zero is false and any other value is true. Without
                                            /// it, the default bool marshalling would read four
                                            /// bytes from the native return.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsActive(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// Uses the same one-byte bool contract as
                                            /// Func_Get_IsActive.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsRoot(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// parentId is passed to the constructor as a string
                                            /// but returned here as an IntPtr, so a null parent
                                            /// would show up as IntPtr.Zero, not as a null string.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_ParentId(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the parent name as an unconverted pointer,
                                            /// under the same ownership rule as the other string
                                            /// getters.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_ParentName(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the uid by value, in the same
                                            /// AssetCategoryUid__Internal type the constructor slot
                                            /// accepts.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate AssetCategoryUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// The hash is computed on the native side and returned
                                            /// as a plain 32-bit int.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// The text form comes back as a raw pointer, so
                                            /// reading it needs the same explicit conversion as the
                                            /// other string results.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetCategoryModel__Internal thiz);

                                            /// <summary>
                                            /// Takes no instance argument, so this slot is called
                                            /// without any model handle and returns only a pointer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Mirrors one native function table with one private
                                        /// IntPtr field per slot. A C# struct is laid out
                                        /// sequentially by default, so the order of declaration
                                        /// fixes each slot's offset. Adding, removing or reordering
                                        /// a field shifts every later slot, and the properties
                                        /// would then wrap the wrong pointer. Every Func_ name its
                                        /// properties use resolves to a delegate type nested in
                                        /// this struct, not to the like-named types in
                                        /// GGAssetCategoryModelVTable.
                                        /// </summary>
                                        internal struct GGAssetCategoryStatusStepSetModelVTable
                                        {
                                            /// <summary>
                                            /// The first slot, read only through the Type property.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// The constructor slot, wrapped by the
                                            /// GGAssetCategoryStatusStepSetModel property.
                                            /// </summary>
                                            private global::System.IntPtr gGAssetCategoryStatusStepSetModelPtr;

                                            /// <summary>
                                            /// The getter slots follow in alphabetical order of the
                                            /// values they return: CategoryId, IsActive,
                                            /// StatusStepSetId, Uid, Version.
                                            /// </summary>
                                            private global::System.IntPtr get_CategoryIdPtr;

                                            private global::System.IntPtr get_IsActivePtr;

                                            private global::System.IntPtr get_StatusStepSetIdPtr;

                                            private global::System.IntPtr get_UidPtr;

                                            private global::System.IntPtr get_VersionPtr;

                                            /// <summary>
                                            /// component1 through component5 fill five
                                            /// pointer-sized slots between the getters and copyPtr.
                                            /// Keeping them in place is what puts copyPtr and the
                                            /// three slots after it at the right offsets.
                                            /// </summary>
                                            private global::System.IntPtr component1;

                                            private global::System.IntPtr component2;

                                            private global::System.IntPtr component3;

                                            private global::System.IntPtr component4;

                                            private global::System.IntPtr component5;

                                            /// <summary>
                                            /// copyPtr comes directly after the component slots,
                                            /// and equalsPtr, hashCodePtr and toStringPtr follow in
                                            /// that order.
                                            /// </summary>
                                            private global::System.IntPtr copyPtr;

                                            private global::System.IntPtr equalsPtr;

                                            private global::System.IntPtr hashCodePtr;

                                            private global::System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// No delegate is cached, so each property read calls
                                            /// GetDelegateForFunctionPointer again. A zero pointer
                                            /// in the field makes that call throw
                                            /// ArgumentNullException; it does not return null.
                                            /// </summary>
                                            public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                            /// <summary>
                                            /// Wraps the constructor slot, whose parameters are the
                                            /// same five values that Copy takes after the instance.
                                            /// </summary>
                                            public Func_GGAssetCategoryStatusStepSetModel GGAssetCategoryStatusStepSetModel => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGAssetCategoryStatusStepSetModel>(gGAssetCategoryStatusStepSetModelPtr);
                                        
                                            public Func_Get_CategoryId Get_CategoryId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);
                                        
                                            /// <summary>
                                            /// Returns this struct's Func_Get_IsActive, which
                                            /// yields a KotlinBoolean__Internal, not the one-byte
                                            /// bool of the category model getter.
                                            /// </summary>
                                            public Func_Get_IsActive Get_IsActive => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                        
                                            public Func_Get_StatusStepSetId Get_StatusStepSetId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_StatusStepSetId>(get_StatusStepSetIdPtr);
                                        
                                            public Func_Get_Uid Get_Uid => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        
                                            /// <summary>
                                            /// Version comes back as a KotlinLong__Internal value,
                                            /// not as a C# long.
                                            /// </summary>
                                            public Func_Get_Version Get_Version => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                        
                                            /// <summary>
                                            /// Wraps copyPtr. Callers pass the current instance
                                            /// plus a full set of field values.
                                            /// </summary>
                                            public Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        
                                            /// <summary>
                                            /// Exposed as KotlinEquals because a property named
                                            /// Equals would hide the object.Equals method that
                                            /// every struct inherits.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        
                                            /// <summary>
                                            /// Named KotlinHashCode for the same reason, since
                                            /// GetHashCode is inherited from object. It is bound to
                                            /// hashCodePtr.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        
                                            /// <summary>
                                            /// Named KotlinToString so that it does not hide the
                                            /// inherited ToString. It returns the native text
                                            /// pointer.
                                            /// </summary>
                                            public Func_ToString KotlinToString => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Takes the existing instance plus all five field
                                            /// values and returns a model handle of the same type.
                                            /// Every value has to be supplied, including those the
                                            /// caller means to keep. version and isActive are
                                            /// passed as KotlinLong__Internal and
                                            /// KotlinBoolean__Internal values, so no long or U1
                                            /// bool marshalling applies to them.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz, AssetCategoryStatusStepSetUid__Internal uid, KotlinLong__Internal version, KotlinBoolean__Internal isActive, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string categoryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string statusStepSetId);

                                            /// <summary>
                                            /// other is typed as KotlinAny__Internal, so any
                                            /// exported object can be compared, not only a status
                                            /// step set model. The result comes back as a one-byte
                                            /// bool.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Takes the same five values as Func_Copy, in the same
                                            /// order, but without an existing instance. Both ids
                                            /// are sent as temporary UTF-8 buffers.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal Func_GGAssetCategoryStatusStepSetModel(AssetCategoryStatusStepSetUid__Internal uid, KotlinLong__Internal version, KotlinBoolean__Internal isActive, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string categoryId, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string statusStepSetId);

                                            /// <summary>
                                            /// The category id goes in as a managed string but
                                            /// comes out as a native pointer, which this delegate
                                            /// neither converts nor frees.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_CategoryId(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns KotlinBoolean__Internal, so the value
                                            /// arrives as is. Unlike the category model's getter,
                                            /// no one-byte bool conversion happens.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the status step set id as a raw pointer,
                                            /// with the same ownership rule as the category id
                                            /// getter.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Get_StatusStepSetId(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the uid as an
                                            /// AssetCategoryStatusStepSetUid__Internal, the same
                                            /// type the constructor and Copy take.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate AssetCategoryStatusStepSetUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the KotlinLong__Internal version as is,
                                            /// matching the type passed into the constructor.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_Version(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Hashes on the native side and returns a 32-bit int.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the native text form as an unconverted
                                            /// pointer.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Has no instance parameter, just like the Func_Type
                                            /// of the category model.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                        }

                                        internal partial struct GGAssetCustomAttributeCategoryModelVTable
                                        {
                                            /// <summary>
                                            /// Uses the same one-slot-per-field layout as the
                                            /// status step set table, with more getter slots, so
                                            /// field order again sets every offset. This first slot
                                            /// is read through Type.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            /// <summary>
                                            /// The constructor slot, wrapped by the
                                            /// GGAssetCustomAttributeCategoryModel property.
                                            /// </summary>
                                            private global::System.IntPtr gGAssetCustomAttributeCategoryModelPtr;

                                            /// <summary>
                                            /// Twelve getter slots follow, alphabetical by the
                                            /// value they return, from CategoryId through Version.
                                            /// </summary>
                                            private global::System.IntPtr get_CategoryIdPtr;

                                            private global::System.IntPtr get_CreatedAtPtr;

                                            private global::System.IntPtr get_CreatedByPtr;

                                            private global::System.IntPtr get_CustomAttributeIdPtr;

                                            private global::System.IntPtr get_DeletedAtPtr;

                                            private global::System.IntPtr get_DeletedByPtr;

                                            private global::System.IntPtr get_IsActivePtr;

                                            private global::System.IntPtr get_SortOrderPtr;

                                            private global::System.IntPtr get_UidPtr;

                                            private global::System.IntPtr get_UpdatedAtPtr;

                                            private global::System.IntPtr get_UpdatedByPtr;

                                            private global::System.IntPtr get_VersionPtr;

                                            /// <summary>
                                            /// The twelve component slots are declared in text
                                            /// order, so component10 to component12 sit right after
                                            /// component1. The layout depends on this order as
                                            /// written, and sorting them by number would change the
                                            /// offset of every component slot except component1.
                                            /// </summary>
                                            private global::System.IntPtr component1;

                                            private global::System.IntPtr component10;

                                            private global::System.IntPtr component11;

                                            private global::System.IntPtr component12;

                                            private global::System.IntPtr component2;

                                            private global::System.IntPtr component3;

                                            private global::System.IntPtr component4;

                                            private global::System.IntPtr component5;

                                            private global::System.IntPtr component6;

                                            private global::System.IntPtr component7;

                                            private global::System.IntPtr component8;

                                            private global::System.IntPtr component9;

                                            /// <summary>
                                            /// copyPtr sits after all twelve component slots,
                                            /// followed by equalsPtr, hashCodePtr and toStringPtr.
                                            /// </summary>
                                            private global::System.IntPtr copyPtr;

                                            private global::System.IntPtr equalsPtr;

                                            private global::System.IntPtr hashCodePtr;

                                            private global::System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// As in the other tables, each read builds a fresh
                                            /// delegate from the stored pointer, and a zero pointer
                                            /// throws.
                                            /// </summary>
                                            public Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                            /// <summary>
                                            /// Wraps the constructor slot stored in
                                            /// gGAssetCustomAttributeCategoryModelPtr.
                                            /// </summary>
                                            public Func_GGAssetCustomAttributeCategoryModel GGAssetCustomAttributeCategoryModel => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGAssetCustomAttributeCategoryModel>(gGAssetCustomAttributeCategoryModelPtr);
                                        
                                            public Func_Get_CategoryId Get_CategoryId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);
                                        
                                            /// <summary>
                                            /// Binds get_CreatedAtPtr. The audit getters for
                                            /// created, updated and deleted values each read their
                                            /// own slot, so their field order has to stay as
                                            /// declared.
                                            /// </summary>
                                            public Func_Get_CreatedAt Get_CreatedAt => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        
                                            public Func_Get_CreatedBy Get_CreatedBy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        
                                            public Func_Get_CustomAttributeId Get_CustomAttributeId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributeId>(get_CustomAttributeIdPtr);
                                        
                                            /// <summary>
                                            /// Binds get_DeletedAtPtr, which sits between
                                            /// get_CustomAttributeIdPtr and get_DeletedByPtr in the
                                            /// table.
                                            /// </summary>
                                            public Func_Get_DeletedAt Get_DeletedAt => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(get_DeletedAtPtr);
                                        
                                            public Func_Get_DeletedBy Get_DeletedBy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedBy>(get_DeletedByPtr);
                                        
                                            public Func_Get_IsActive Get_IsActive => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                        
                                            /// <summary>
                                            /// Binds get_SortOrderPtr, the slot between the
                                            /// IsActive and Uid getters.
                                            /// </summary>
                                            public Func_Get_SortOrder Get_SortOrder => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SortOrder>(get_SortOrderPtr);
                                        
                                            public Func_Get_Uid Get_Uid => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        
                                            public Func_Get_UpdatedAt Get_UpdatedAt => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        
                                            public Func_Get_UpdatedBy Get_UpdatedBy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                        
                                            /// <summary>
                                            /// Binds get_VersionPtr, the last getter slot before
                                            /// the component slots.
                                            /// </summary>
                                            public Func_Get_Version Get_Version => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Version>(get_VersionPtr);
                                        
                                            /// <summary>
                                            /// The last property. It wraps copyPtr, the slot placed
                                            /// after the twelve component slots.
                                            /// </summary>
                                            public Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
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

    #pragma warning restore CS8570
}
