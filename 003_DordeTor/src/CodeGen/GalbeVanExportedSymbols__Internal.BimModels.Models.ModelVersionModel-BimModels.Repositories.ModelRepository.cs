/*
 * Declares the call signatures and function-pointer tables that let managed code drive a Kotlin
 * native library: a model-version record, a model repository, context and sync operations,
 * response factories and unboxing helpers. The nested structs follow the Kotlin package path, so
 * each table sits where its Kotlin type lives. A table struct keeps raw IntPtr slots and exposes
 * each one as a property that wraps the slot in its delegate type. The caller then invokes that
 * delegate and passes the object handle as the first `thiz` argument. Repository queries return
 * query handles, which the AddQueryObserver signatures further down accept. Strings go in as UTF-8
 * buffers and mostly come back as raw pointers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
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
                            internal partial struct BimModelsNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    internal partial struct ModelVersionModelVTable
                                    {
                                        /// <summary>
                                        /// Wraps the hash-code slot in a delegate each time the
                                        /// property is read, so every access builds a new delegate
                                        /// object. The delegate returns the Int32 that the native
                                        /// side computes for the handle passed as `thiz`.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// Works the same way for the text form. The delegate it
                                        /// yields returns a raw pointer rather than a string, so
                                        /// the caller has to turn it into text.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Equality between a model-version handle and any Kotlin
                                        /// object. The U1 return marshalling reads a single byte.
                                        /// Without it, the marshaller would expect a four-byte
                                        /// Win32 BOOL, read three more bytes than the native side
                                        /// sets, and could turn a false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate Boolean Func_Equals(BimModelsModelsModelVersionModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Cdecl means the caller removes the arguments from the
                                        /// stack. On 32-bit x86, a native export using another
                                        /// convention would leave the stack unbalanced. The I4
                                        /// return makes the default signed 32-bit mapping explicit.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.I4)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate Int32 Func_HashCode(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Declaring the return as String would make the marshaller
                                        /// decode the text and then free the native buffer with
                                        /// CoTaskMemFree. As IntPtr, the pointer passes through
                                        /// untouched and neither happens.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_ToString(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no handle, so whatever it reports concerns the
                                        /// type as a whole rather than one instance. Its result
                                        /// also comes back as an unconverted pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Copy with every field supplied: the native side receives
                                        /// the existing handle plus sixteen values and returns a
                                        /// new handle. Order must match the native signature
                                        /// exactly. bubbleUrn and seedFileLineageUrn share a type,
                                        /// as do createdAt and updatedAt, and so do the six
                                        /// strings. Swapping two of them still compiles but binds
                                        /// each value to the wrong field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate BimModelsModelsModelVersionModel__Internal Func_Copy(
                                            BimModelsModelsModelVersionModel__Internal thiz,
                                            ModelVersionUid__Internal uid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String name,
                                            BimModelsModelsModelType__Internal type,
                                            ModelLineageUid__Internal lineageUid,
                                            ModelsUrn__Internal bubbleUrn,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String bubbleViewableGuid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String viewableId,
                                            ModelsUrn__Internal seedFileLineageUrn,
                                            SeedFileVersionGeneratedUid__Internal seedFileVersionGeneratedUid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String seedFileName,
                                            [MarshalAs(UnmanagedType.U1)] Boolean isCurrent,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String createdBy,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String updatedBy,
                                            Int32 versionCount);

                                        /// <summary>
                                        /// From here on, each getter takes only the handle.
                                        /// Structured values such as URNs, uids, dates and the
                                        /// model type come back as their handle structs by value.
                                        /// Text fields come back as raw pointers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ModelsUrn__Internal Func_Get_BubbleUrn(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// The marshaller hands this pointer through unchanged. A
                                        /// missing native value therefore reaches the caller as
                                        /// IntPtr.Zero rather than as a null string, and the caller
                                        /// must check for that before decoding.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Get_BubbleViewableGuid(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the creation time as a date-time handle struct.
                                        /// UpdatedAt returns the same type, so mixing up the two
                                        /// getters is not caught at compile time.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Author text for the creation side, returned as a raw
                                        /// pointer like every other text getter in this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Get_CreatedBy(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Needs U1 for the same one-byte reason as the equality
                                        /// signature. When read back, zero becomes false and any
                                        /// nonzero byte becomes true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate Boolean Func_Get_IsCurrent(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the lineage id for the version. It is the same
                                        /// handle type that the constructor and Copy accept in
                                        /// their fourth position.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ModelLineageUid__Internal Func_Get_LineageUid(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Name text, returned as a raw native pointer that the
                                        /// caller converts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Get_Name(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Shares the ModelsUrn handle type with BubbleUrn. The two
                                        /// getters differ only in which table slot they are called
                                        /// through.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ModelsUrn__Internal Func_Get_SeedFileLineageUrn(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Seed file name text, returned as an unconverted pointer
                                        /// like the other string getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Get_SeedFileName(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the seed-file version id struct that the
                                        /// constructor takes in its ninth position.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate SeedFileVersionGeneratedUid__Internal Func_Get_SeedFileVersionGeneratedUid(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the model-type handle. It has no MarshalAs, so
                                        /// the struct crosses by its own layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate BimModelsModelsModelType__Internal Func_Get_Type(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// The uid returned here has the same type that
                                        /// ModelVersionByUid and TagsByModelVersionUid take. A
                                        /// value read from a model version can therefore be passed
                                        /// straight back into a repository query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ModelVersionUid__Internal Func_Get_Uid(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Update time, with the same handle type as CreatedAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Editor text for the update side, returned as a raw
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Get_UpdatedBy(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// I4 makes the four-byte signed mapping explicit. The
                                        /// count arrives exactly as the native side stores it, with
                                        /// no range applied on this side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.I4)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate Int32 Func_Get_VersionCount(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Viewable id text, returned as a raw native pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Get_ViewableId(BimModelsModelsModelVersionModel__Internal thiz);

                                        /// <summary>
                                        /// Constructor signature: the same sixteen values in the
                                        /// same order as Func_Copy, minus the leading handle. A
                                        /// change to the field list has to be made in both places.
                                        /// Each UTF-8 string argument is copied into a
                                        /// NUL-terminated buffer that lives only for the call, and
                                        /// a null C# string crosses as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Function Signature Name")]
                                        internal delegate BimModelsModelsModelVersionModel__Internal Func_ModelVersionModel(
                                            ModelVersionUid__Internal uid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String name,
                                            BimModelsModelsModelType__Internal type,
                                            ModelLineageUid__Internal lineageUid,
                                            ModelsUrn__Internal bubbleUrn,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String bubbleViewableGuid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String viewableId,
                                            ModelsUrn__Internal seedFileLineageUrn,
                                            SeedFileVersionGeneratedUid__Internal seedFileVersionGeneratedUid,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String seedFileName,
                                            [MarshalAs(UnmanagedType.U1)] Boolean isCurrent,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String createdBy,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String updatedBy,
                                            Int32 versionCount);
                                    }
                                }

                                /// <summary>
                                /// Unlike its partial siblings, this struct is declared whole here,
                                /// so its single field is its entire content. Being a value type,
                                /// it occupies exactly the bytes of that table.
                                /// </summary>
                                internal struct RepositoriesNamespace
                                {
                                    /// <summary>
                                    /// Embeds the table by value, not by reference, so all seven
                                    /// pointer slots sit inline. That is 7 × 8 = 56 bytes in a
                                    /// 64-bit process and 7 × 4 = 28 bytes in a 32-bit one.
                                    /// </summary>
                                    public ModelRepositoryVTable modelRepository;
                                    /// <summary>
                                    /// The slot fields must keep the native table's order. A
                                    /// struct's default sequential layout gives each IntPtr the
                                    /// next pointer-sized offset, so inserting or moving one shifts
                                    /// every later slot onto the wrong function. For example,
                                    /// searchLatestModelVersionsPtr is the sixth slot, at offset 5
                                    /// × 8 = 40 on 64-bit.
                                    /// </summary>
                                    internal struct ModelRepositoryVTable
                                    {
                                        /// <summary>
                                        /// The type query takes the first slot. The six repository
                                        /// methods follow in alphabetical order, which is also the
                                        /// order of the delegate declarations below.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// No member of this struct writes a slot. Each property
                                        /// only reads its field and wraps the pointer at the moment
                                        /// of access, producing a fresh delegate each time.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private IntPtr allModelLineagesPtr;
                                        /// <summary>
                                        /// Returns a list-query handle rather than the lineages
                                        /// themselves. ListQuery__Internal is the type the list
                                        /// overload of AddQueryObserver accepts, which is how
                                        /// results are watched.
                                        /// </summary>
                                        public Func_AllModelLineages AllModelLineages => Marshal.GetDelegateForFunctionPointer<Func_AllModelLineages>(allModelLineagesPtr);
                                        private IntPtr distinctTagsPtr;
                                        /// <summary>
                                        /// Distinct tags, also delivered through a list-query
                                        /// handle built from the repository alone.
                                        /// </summary>
                                        public Func_DistinctTags DistinctTags => Marshal.GetDelegateForFunctionPointer<Func_DistinctTags>(distinctTagsPtr);
                                        private IntPtr latestModelVersionsPtr;
                                        /// <summary>
                                        /// Latest versions, handed back as a list-query handle with
                                        /// no filter argument. SearchLatestModelVersions is the
                                        /// text-filtered form.
                                        /// </summary>
                                        public Func_LatestModelVersions LatestModelVersions => Marshal.GetDelegateForFunctionPointer<Func_LatestModelVersions>(latestModelVersionsPtr);
                                        private IntPtr modelVersionByUidPtr;
                                        /// <summary>
                                        /// Returns a single-result query rather than a list. Its
                                        /// handle therefore pairs with the AddQueryObserver_
                                        /// overload instead of the list one.
                                        /// </summary>
                                        public Func_ModelVersionByUid ModelVersionByUid => Marshal.GetDelegateForFunctionPointer<Func_ModelVersionByUid>(modelVersionByUidPtr);
                                        private IntPtr searchLatestModelVersionsPtr;
                                        /// <summary>
                                        /// Same latest-versions set as above, narrowed by the UTF-8
                                        /// query string passed to the native side.
                                        /// </summary>
                                        public Func_SearchLatestModelVersions SearchLatestModelVersions => Marshal.GetDelegateForFunctionPointer<Func_SearchLatestModelVersions>(searchLatestModelVersionsPtr);
                                        private IntPtr tagsByModelVersionUidPtr;
                                        /// <summary>
                                        /// Tag list for one model version, keyed by the version's
                                        /// uid.
                                        /// </summary>
                                        public Func_TagsByModelVersionUid TagsByModelVersionUid => Marshal.GetDelegateForFunctionPointer<Func_TagsByModelVersionUid>(tagsByModelVersionUidPtr);

                                        /// <summary>
                                        /// Same shape as the model-version table's Func_Type.
                                        /// Nesting it inside this table keeps the two names from
                                        /// clashing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Every repository signature takes the repository handle
                                        /// first as `thiz`, matching how the native side receives
                                        /// its receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ListQuery__Internal Func_AllModelLineages(BimModelsRepositoriesModelRepository__Internal thiz);

                                        /// <summary>
                                        /// Like AllModelLineages, it takes no argument beyond the
                                        /// repository and yields a list query.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ListQuery__Internal Func_DistinctTags(BimModelsRepositoriesModelRepository__Internal thiz);

                                        /// <summary>
                                        /// Returns a list-query handle over the latest model
                                        /// versions.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ListQuery__Internal Func_LatestModelVersions(BimModelsRepositoriesModelRepository__Internal thiz);

                                        /// <summary>
                                        /// Keyed lookup: the uid is the only argument besides the
                                        /// repository, and the result is a OneQuery handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate OneQuery__Internal Func_ModelVersionByUid(
                                            BimModelsRepositoriesModelRepository__Internal thiz,
                                            ModelVersionUid__Internal uid);

                                        /// <summary>
                                        /// The search text is copied to a temporary UTF-8 buffer
                                        /// for the call. A null C# string crosses as a null
                                        /// pointer, and an empty one as a pointer to a lone NUL
                                        /// byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ListQuery__Internal Func_SearchLatestModelVersions(
                                            BimModelsRepositoriesModelRepository__Internal thiz,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] String query);

                                        /// <summary>
                                        /// Takes the same ModelVersionUid__Internal type as
                                        /// ModelVersionByUid, so one uid serves both the version
                                        /// lookup and its tags.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                                        internal delegate ListQuery__Internal Func_TagsByModelVersionUid(
                                            BimModelsRepositoriesModelRepository__Internal thiz,
                                            ModelVersionUid__Internal uid);
                                    }
                                }
                            }

                            /// <summary>
                            /// Registers updateClosure, a Kotlin zero-argument function handle, on
                            /// a list query and returns an observation handle for that
                            /// registration.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Function Signature Name")]
                            internal delegate QueryObservation__Internal Func_AddQueryObserver(ListQuery__Internal thiz, KotlinFunction0__Internal updateClosure);

                            /// <summary>
                            /// The trailing underscore is there because delegate names must be
                            /// unique within the struct. This overload has the same shape but
                            /// accepts the single-result query type.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate QueryObservation__Internal Func_AddQueryObserver_(OneQuery__Internal thiz, KotlinFunction0__Internal updateClosure);

                            /// <summary>
                            /// Asks a context for its manager handle. Nothing is passed besides the
                            /// context itself.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate BrdBrdManager__Internal Func_BrdManager(GalbeVanContext__Internal thiz);

                            /// <summary>
                            /// The blocking and non-blocking cancel signatures are identical in
                            /// shape: both take only the downloader and return nothing. They differ
                            /// only in the native function they are bound to.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_CancelDownloadsBlocking(BrdBinaryResourceDownloader__Internal thiz);

                            /// <summary>
                            /// Non-blocking counterpart of the cancel call above, with the same
                            /// downloader handle and no result.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_CancelDownloadsNonBlocking(BrdBinaryResourceDownloader__Internal thiz);

                            /// <summary>
                            /// Takes only the context and returns nothing, so its effect can show
                            /// only as a side effect or failure on the native side.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_CrashIfDevDbEnabled(GalbeVanContext__Internal thiz);

                            /// <summary>
                            /// Static: it takes no handle. It is the counterpart to
                            /// SetCSharpInterop and Get_Interop.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_CleanupCSharpInterop();

                            /// <summary>
                            /// Builds a failed data response from an error message alone. The file
                            /// variant below has the same shape but yields a file-response failure.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate NetworkRequestDataResponseFailure__Internal Func_CreateClientErrorDataResponseForReturn(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String error);

                            /// <summary>
                            /// File-response counterpart of the client-error factory above, taking
                            /// the same single UTF-8 message.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate NetworkRequestFileResponseFailure__Internal Func_CreateClientErrorFileResponseForReturn(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String error);

                            /// <summary>
                            /// Push-operation failure from a client error. The retryable flag
                            /// crosses as a single byte because of U1.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate SyncPushOperationsBaseOperationResponse__Internal Func_CreateClientErrorPushOperationResponse(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String clientError,
                                [MarshalAs(UnmanagedType.U1)] Boolean retryable);

                            /// <summary>
                            /// HTTP error data response built from the raw body text and a
                            /// status-code handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate NetworkRequestDataResponseFailure__Internal Func_CreateHttpErrorDataResponseForReturn(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String raw,
                                NetworkHttpStatusCode__Internal statusCode);

                            /// <summary>
                            /// Same inputs as the data variant, but the result is a file-response
                            /// failure.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate NetworkRequestFileResponseFailure__Internal Func_CreateHttpErrorFileResponseForReturn(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String raw,
                                NetworkHttpStatusCode__Internal statusCode);

                            /// <summary>
                            /// Network failure for a push operation. It carries the status, the
                            /// response body, a request id and the one-byte retryable flag, in that
                            /// order.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate SyncPushOperationsBaseOperationResponse__Internal Func_CreateNetworkErrorPushOperationResponse(
                                NetworkHttpStatusCode__Internal statusCode,
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String responseData,
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String requestId,
                                [MarshalAs(UnmanagedType.U1)] Boolean retryable);

                            /// <summary>
                            /// Creates the context handle that the project, logger, delete and
                            /// feature-flag signatures take as `thiz`. prepareDb is an IntPtr, so
                            /// it crosses unconverted and must already be a native-callable
                            /// pointer. The four strings go as UTF-8 copies.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate GalbeVanContext__Internal Func_CreateGalbeVan(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String dbFilePath,
                                IntPtr prepareDb,
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String buildFlags,
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String sheetTextSynonymsJson,
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String brdDownloadDirectoryPath);

                            /// <summary>
                            /// Successful data response from raw text and a status code.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate NetworkRequestDataResponseSuccess__Internal Func_CreateSuccessDataResponseForReturn(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String raw,
                                NetworkHttpStatusCode__Internal statusCode);

                            /// <summary>
                            /// Takes a file path where the data variant takes raw text. Both need a
                            /// status-code handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate NetworkRequestFileResponseSuccess__Internal Func_CreateSuccessFileResponseForReturn(
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String filePath,
                                NetworkHttpStatusCode__Internal statusCode);

                            /// <summary>
                            /// Takes no arguments, so every success response it builds is made from
                            /// the same empty input.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate SyncPushOperationsBaseOperationResponse__Internal Func_CreateSucessPushOperationResponse();

                            /// <summary>
                            /// Wraps a raw cancel-implementation pointer into a cancellable handle.
                            /// The pointer is passed through without conversion.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate SyncTaskCancellable__Internal Func_CreateSyncTaskCancellableForReturn(IntPtr cancelImpl);

                            /// <summary>
                            /// Same shape as the cancellable factory, but the result is a
                            /// disposable handle.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate WindowsNetworkDisposable__Internal Func_CreateWindowsNetworkDisposableForReturn(IntPtr cancelImpl);

                            /// <summary>
                            /// The U1 return makes the native one-byte boolean read correctly. The
                            /// same applies to the other Delete signatures that return Boolean.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate Boolean Func_DeleteAllProjectContexts(GalbeVanContext__Internal thiz);

                            /// <summary>
                            /// Reports its outcome as a one-byte boolean, like
                            /// DeleteAllProjectContexts.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate Boolean Func_DeleteGlobalDatabase(GalbeVanContext__Internal thiz);

                            /// <summary>
                            /// Project-scoped deletion that returns nothing, unlike
                            /// DeleteProjectContext, which reports a boolean for the same project
                            /// uid.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_DeleteGlobalProjectData(GalbeVanContext__Internal thiz, ProjectUid__Internal projectUid);

                            /// <summary>
                            /// Takes a project uid alongside the context and returns a one-byte
                            /// boolean.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate Boolean Func_DeleteProjectContext(GalbeVanContext__Internal thiz, ProjectUid__Internal projectUid);

                            /// <summary>
                            /// Blocking and non-blocking disable calls on the push queue share one
                            /// shape: queue handle in, nothing out.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_DisableBlocking(SyncPushPushQueue__Internal thiz);

                            /// <summary>
                            /// Non-blocking form of the push-queue disable, with an identical
                            /// signature.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_DisableNonBlocking(SyncPushPushQueue__Internal thiz);

                            /// <summary>
                            /// Static getter with no arguments, paired with SetCSharpInterop, which
                            /// stores the implementation it returns.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate CSharpInterop__Internal Func_Get_Interop();

                            /// <summary>
                            /// Static and without a handle, whereas SetThreadInfo attaches thread
                            /// info to a specific context.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate ThreadInfo__Internal Func_Get_Thread();

                            /// <summary>
                            /// Returns the uid text as a raw pointer from the uuid wrapper handle.
                            /// The caller decodes it, as with the other IntPtr string getters.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate IntPtr Func_Get_UidString(ComBenasher44UuidUuid__Internal thiz);

                            /// <summary>
                            /// Returns the project context for a uid. That handle is the `thiz`
                            /// StartProjectSync expects.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate ProjectContext__Internal Func_ProjectContext(GalbeVanContext__Internal thiz, ProjectUid__Internal projectUid);

                            /// <summary>
                            /// Registers a logger handle on the context. UnregisterLogger takes the
                            /// same pair of arguments to remove it.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_RegisterLogger(GalbeVanContext__Internal thiz, Logger__Internal logger);

                            /// <summary>
                            /// Static setter taking the interop implementation handle, with no
                            /// context involved.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_SetCSharpInterop(CSharpInterop__Internal impl);

                            /// <summary>
                            /// Attaches a thread-info handle to one context. Compare
                            /// Func_Get_Thread, which takes none.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_SetThreadInfo(GalbeVanContext__Internal thiz, ThreadInfo__Internal threadInfo);

                            /// <summary>
                            /// Returns void, so progress and download state come back only through
                            /// the two raw callback pointers. onDevice crosses as one byte, and
                            /// syncUniqueId and the other arguments are passed in the order listed.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_StartProjectSync(
                                ProjectContext__Internal thiz,
                                [MarshalAs(UnmanagedType.LPUTF8Str)] String syncUniqueId,
                                SyncProjectSyncOption__Internal option,
                                GlobalContext__Internal globalContext,
                                [MarshalAs(UnmanagedType.U1)] Boolean onDevice,
                                IntPtr statusCallback,
                                IntPtr downloadTaskStateCallback);

                            /// <summary>
                            /// Boolean result read as a single byte via U1. The context is the only
                            /// input.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate Boolean Func_SyncUserFeatureFlags(GalbeVanContext__Internal thiz);

                            /// <summary>
                            /// Mirror of RegisterLogger, taking the logger handle to remove.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_UnregisterLogger(GalbeVanContext__Internal thiz, Logger__Internal logger);

                            /// <summary>
                            /// Takes only the context, with no logger handle, unlike
                            /// UnregisterLogger.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                            internal delegate void Func_UnregisterWindowsLogger(GalbeVanContext__Internal thiz);
                        }
                    }
                }

                /// <summary>
                /// Unboxes a Kotlin object to a boolean. U1 reads exactly one byte, where zero is
                /// false and any other value is true.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAs(UnmanagedType.U1)]
                [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                internal delegate Boolean Func_AnyAsBoolean(KotlinAny__Internal x);

                /// <summary>
                /// Byte is blittable, so it needs no MarshalAs and crosses as one unsigned byte.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                internal delegate Byte Func_AnyAsByte(KotlinAny__Internal x);

                /// <summary>
                /// Returns UInt16 instead of Char: a Kotlin Char is one 16-bit UTF-16 unit. Char
                /// under default marshalling could be narrowed to a one-byte ANSI character.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                internal delegate UInt16 Func_AnyAsChar(KotlinAny__Internal x);

                /// <summary>
                /// R8 fixes the return as an eight-byte IEEE double.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAs(UnmanagedType.R8)]
                [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                internal delegate Double Func_AnyAsDouble(KotlinAny__Internal x);

                /// <summary>
                /// R4 fixes the return as a four-byte IEEE float, so it is not widened or
                /// reinterpreted.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAs(UnmanagedType.R4)]
                [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                internal delegate Single Func_AnyAsFloat(KotlinAny__Internal x);

                /// <summary>
                /// I4 reads a signed four-byte integer, so values from Int32.MinValue to
                /// Int32.MaxValue come back unchanged.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAs(UnmanagedType.I4)]
                [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:Field names should not use Hungarian notation", Justification = "Kotlin names them this way")]
                internal delegate Int32 Func_AnyAsInt(KotlinAny__Internal x);
            }
        }
    }
}
