/*
 * Declares managed views of native function tables for progress-tracking models: object types,
 * object upserts, progress-log drafts and progress logs. Each table is a struct of raw function
 * pointers, and each typed property turns one pointer into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer on every read. The delegate types fix the Cdecl calling
 * convention and how values cross the boundary: strings go out as UTF-8, booleans come back as one
 * byte, and names, text forms and type values come back as raw nint. A call reads a property and
 * invokes the delegate with the model handle (thiz) first, except for the parameterless type query
 * and the constructor-style entries that build a model from field values alone.
 */
namespace CodeGen
{
    using static File__Internal;
    using static KotlinByte__Internal;
    using static KotlinChar__Internal;
    using static KotlinDouble__Internal;
    using static KotlinFloat__Internal;
    using static KotlinInt__Internal;
    using static KotlinLong__Internal;
    using static KotlinRuntimeExceptionCompanion__Internal;
    using static KotlinRuntimeException__Internal;
    using static KotlinShort__Internal;
    using static KotlinUByte__Internal;
    using static KotlinUInt__Internal;
    using static KotlinUIntArray__Internal;
    using static KotlinULong__Internal;
    using static KotlinULongArray__Internal;
    using static KotlinUShort__Internal;
    using static ModelsKotlinNsBindingsLoaderAndroid__Internal;
    using static ModelsKotlinNsBindingsLoaderAndroidResourcesHelper__Internal;
    using static ModelsProgressTrackingPTObjectTypeModel__Internal;
    using static ModelsProgressTrackingPTObjectUpsertModel__Internal;
    using static ModelsProgressTrackingPTProgressLogDraftModel__Internal;
    using static ModelsProgressTrackingPTProgressLogModel__Internal;
    using static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace;
    using static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace;
    using static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.PTObjectTypeModelVTable;
    using static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.PTObjectUpsertModelVTable;
    using static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.PTProgressLogDraftModelVTable;
    using static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ProgressTrackingNamespace.PTProgressLogModelVTable;
    using static PlatformIOS__Internal;
    using static UtilitiesViewComponentUtility__Internal;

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
                                internal unsafe partial struct ProgressTrackingNamespace
                                {
#pragma warning disable CA1707, CS0169, CS0649, IDE1006
                                    internal unsafe partial struct PTObjectTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Produces an object-type model from the receiver with the
                                        /// given uid and name. The name is marshalled into a
                                        /// null-terminated UTF-8 buffer that exists only for the
                                        /// duration of the call, so native code must copy the text
                                        /// if it keeps it; a null string is passed as a null
                                        /// pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTObjectTypeModel__Internal Func_Copy(ModelsProgressTrackingPTObjectTypeModel__Internal thiz, PTObjectTypeUid__Internal uid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name);

                                        /// <summary>
                                        /// The U1 attribute makes the marshaller read a one-byte
                                        /// native boolean, where any nonzero byte becomes true.
                                        /// Without it the default four-byte BOOL would be read, and
                                        /// bits the native side never set could decide the result.
                                        /// `other` is typed as the general Kotlin object handle, so
                                        /// any model can be compared, not just another object type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsProgressTrackingPTObjectTypeModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The name comes back as a raw nint rather than a
                                        /// marshalled string, so turning it into managed text is
                                        /// left to the caller.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Name(ModelsProgressTrackingPTObjectTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid wrapper by value, so nothing is
                                        /// marshalled beyond the struct copy.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate PTObjectTypeUid__Internal Func_Get_Uid(ModelsProgressTrackingPTObjectTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Native hash as a 32-bit int; it is meant to agree with
                                        /// Func_Equals, so two models that compare equal there
                                        /// should report the same value here.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsProgressTrackingPTObjectTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Constructor-style entry: unlike the other instance
                                        /// entries it takes no receiver and builds a model from uid
                                        /// and name, with the same UTF-8 string handling as
                                        /// Func_Copy.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTObjectTypeModel__Internal Func_PTObjectTypeModel(PTObjectTypeUid__Internal uid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name);

                                        /// <summary>
                                        /// Text form is returned as a raw nint, like Func_Get_Name,
                                        /// so conversion to a managed string happens at the call
                                        /// site.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsProgressTrackingPTObjectTypeModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments at all, since it describes the model
                                        /// type rather than one instance; the result is a raw nint.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                    }
#pragma warning restore CA1707, CS0169, CS0649, IDE1006
#pragma warning disable CA1707, CS0169, CS0649, IDE1006
                                    /// <summary>
                                    /// Unlike the object-type table, this struct is not partial, so
                                    /// the field list below is its whole layout and the properties
                                    /// expose only some of those slots.
                                    /// </summary>
                                    internal unsafe struct PTObjectUpsertModelVTable
                                    {
                                        /// <summary>
                                        /// Copy takes the receiver plus both uids in the same order
                                        /// as the constructor entry; neither argument is a string,
                                        /// so no temporary native buffers are made.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTObjectUpsertModel__Internal Func_Copy(ModelsProgressTrackingPTObjectUpsertModel__Internal thiz, PTObjectUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid);

                                        /// <summary>
                                        /// Same one-byte boolean contract as the object-type
                                        /// Equals: the U1 attribute must match the native return
                                        /// width.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsProgressTrackingPTObjectUpsertModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the uid of the object type that this upsert
                                        /// refers to, as a struct by value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate PTObjectTypeUid__Internal Func_Get_ObjectTypeUid(ModelsProgressTrackingPTObjectUpsertModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the upsert's own object uid; it has a different
                                        /// wrapper type from the object-type uid, so the two cannot
                                        /// be swapped by mistake.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate PTObjectUid__Internal Func_Get_Uid(ModelsProgressTrackingPTObjectUpsertModel__Internal thiz);

                                        /// <summary>
                                        /// 32-bit native hash, expected to be consistent with
                                        /// Func_Equals on the same table.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsProgressTrackingPTObjectUpsertModel__Internal thiz);

                                        /// <summary>
                                        /// Builds an upsert model from an object uid and an
                                        /// object-type uid with no receiver; argument order matches
                                        /// Func_Copy.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTObjectUpsertModel__Internal Func_PTObjectUpsertModel(PTObjectUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid);

                                        /// <summary>
                                        /// Returns the text form as a raw nint, leaving conversion
                                        /// to the caller.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsProgressTrackingPTObjectUpsertModel__Internal thiz);

                                        /// <summary>
                                        /// Parameterless type query, as in the other tables.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                        /// <summary>
                                        /// A C# struct defaults to sequential layout, so the order
                                        /// of these pointer fields fixes their offsets in the
                                        /// native table. The component1 and component2 slots have
                                        /// no property here but still take space, keeping copyPtr
                                        /// and the later pointers at their positions; reordering,
                                        /// adding or dropping any field shifts every slot after it.
                                        /// </summary>
                                        private System.IntPtr typePtr, pTObjectUpsertModelPtr, get_ObjectTypeUidPtr, get_UidPtr, component1, component2, copyPtr, equalsPtr, hashCodePtr, toStringPtr;
                                        /// <summary>
                                        /// Every read of this property builds a new delegate
                                        /// wrapper; GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the stored pointer is zero,
                                        /// so a table read before it is filled fails here rather
                                        /// than at the call.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Wraps the constructor-style slot that takes no receiver.
                                        /// </summary>
                                        public Func_PTObjectUpsertModel PTObjectUpsertModel => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PTObjectUpsertModel>(pTObjectUpsertModelPtr);

                                        /// <summary>
                                        /// Wraps the object-type uid getter; the same
                                        /// allocation-per-read rule applies to this and the other
                                        /// accessors.
                                        /// </summary>
                                        public Func_Get_ObjectTypeUid Get_ObjectTypeUid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectTypeUid>(get_ObjectTypeUidPtr);

                                        public Func_Get_Uid Get_Uid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// Wraps the copy slot, which sits after the two component
                                        /// slots in the layout.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// Named KotlinEquals so it does not collide with the
                                        /// Equals every C# struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// Named KotlinHashCode to stay clear of the inherited
                                        /// GetHashCode; it calls the native hash, not the managed
                                        /// one.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Named KotlinToString for the same reason; its result is
                                        /// a raw nint, not a managed string.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    }
#pragma warning restore CA1707, CS0169, CS0649, IDE1006
#pragma warning disable CA1707, CS0169, CS0649, IDE1006
                                    /// <summary>
                                    /// Table for the draft form of a progress log, which carries
                                    /// activity, value, user and the user's creation time but no
                                    /// log uid of its own.
                                    /// </summary>
                                    internal unsafe struct PTProgressLogDraftModelVTable
                                    {
                                        /// <summary>
                                        /// Copy takes the receiver and four field values in the
                                        /// same order as the constructor entry; value crosses as a
                                        /// plain 32-bit float and the two uid wrappers and the
                                        /// date-time wrapper pass by value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTProgressLogDraftModel__Internal Func_Copy(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz, PTActivityUid__Internal activityUid, float value, UserUid__Internal userUid, DatetimeAbsoluteDateTime__Internal userCreatedAt);

                                        /// <summary>
                                        /// One-byte boolean result, read through the U1 attribute
                                        /// as in the other tables.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the activity uid that the draft belongs to.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate PTActivityUid__Internal Func_Get_ActivityUid(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the user-supplied creation time as a date-time
                                        /// wrapper by value.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_UserCreatedAt(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid of the user recorded on the draft.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate UserUid__Internal Func_Get_UserUid(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the logged value as a 32-bit float; a float
                                        /// return travels by value, so no marshalling attribute is
                                        /// needed.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate float Func_Get_Value(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Native 32-bit hash, consistent with the draft's
                                        /// Func_Equals.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Builds a draft from activity uid, value, user uid and
                                        /// creation time with no receiver; Func_Copy takes the same
                                        /// four values after thiz.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTProgressLogDraftModel__Internal Func_PTProgressLogDraftModel(PTActivityUid__Internal activityUid, float value, UserUid__Internal userUid, DatetimeAbsoluteDateTime__Internal userCreatedAt);

                                        /// <summary>
                                        /// Text form comes back as a raw nint.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ModelsProgressTrackingPTProgressLogDraftModel__Internal thiz);

                                        /// <summary>
                                        /// Parameterless type query for the draft type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                        /// <summary>
                                        /// Fourteen pointer slots in sequential layout; component1
                                        /// to component4 lie between get_ValuePtr and copyPtr
                                        /// without properties, so they must stay in place for
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr to keep
                                        /// their offsets.
                                        /// </summary>
                                        private System.IntPtr typePtr, pTProgressLogDraftModelPtr, get_ActivityUidPtr, get_UserCreatedAtPtr, get_UserUidPtr, get_ValuePtr, component1, component2, component3, component4, copyPtr, equalsPtr, hashCodePtr, toStringPtr;
                                        /// <summary>
                                        /// Each accessor here builds a fresh delegate on every read
                                        /// and throws ArgumentNullException if its slot is zero.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_PTProgressLogDraftModel PTProgressLogDraftModel => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PTProgressLogDraftModel>(pTProgressLogDraftModelPtr);

                                        /// <summary>
                                        /// Wraps the activity uid getter slot.
                                        /// </summary>
                                        public Func_Get_ActivityUid Get_ActivityUid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ActivityUid>(get_ActivityUidPtr);

                                        public Func_Get_UserCreatedAt Get_UserCreatedAt => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserCreatedAt>(get_UserCreatedAtPtr);

                                        public Func_Get_UserUid Get_UserUid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserUid>(get_UserUidPtr);

                                        /// <summary>
                                        /// Wraps the float value getter.
                                        /// </summary>
                                        public Func_Get_Value Get_Value => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                        /// <summary>
                                        /// Wraps the four-field copy slot that follows the
                                        /// component slots.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// KotlinEquals avoids clashing with the inherited struct
                                        /// Equals.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Calls the native text form and yields a raw nint.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    }
#pragma warning restore CA1707, CS0169, CS0649, IDE1006
#pragma warning disable CA1707, CS0169, CS0649, IDE1006
                                    internal unsafe partial struct PTProgressLogModelVTable
                                    {
                                        /// <summary>
                                        /// Copy takes the receiver and six field values.
                                        /// userCreatedAt and createdAt have the same wrapper type,
                                        /// so swapping those two arguments still compiles but
                                        /// stores each time in the other field; the same holds for
                                        /// keeping uid, activityUid and createdBy in their distinct
                                        /// types and order.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProgressTrackingPTProgressLogModel__Internal Func_Copy(ModelsProgressTrackingPTProgressLogModel__Internal thiz, PTProgressLogUid__Internal uid, PTActivityUid__Internal activityUid, float value, UserUid__Internal createdBy, DatetimeAbsoluteDateTime__Internal userCreatedAt, DatetimeAbsoluteDateTime__Internal createdAt);
                                        /// <summary>
                                        /// Eighteen pointer slots in sequential layout: six
                                        /// getters, six component slots without properties, then
                                        /// copy, equals, hash and text form. Each pointer's offset
                                        /// depends on every field before it, so the order must
                                        /// track the native table exactly.
                                        /// </summary>
                                        private System.IntPtr typePtr, pTProgressLogModelPtr, get_ActivityUidPtr, get_CreatedAtPtr, get_CreatedByPtr, get_UidPtr, get_UserCreatedAtPtr, get_ValuePtr, component1, component2, component3, component4, component5, component6, copyPtr, equalsPtr, hashCodePtr, toStringPtr;
                                        /// <summary>
                                        /// Builds a new delegate on each read; a zero slot makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Wraps the constructor-style slot that builds a log model
                                        /// without a receiver.
                                        /// </summary>
                                        public Func_PTProgressLogModel PTProgressLogModel => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_PTProgressLogModel>(pTProgressLogModelPtr);

                                        public Func_Get_ActivityUid Get_ActivityUid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ActivityUid>(get_ActivityUidPtr);

                                        /// <summary>
                                        /// Wraps the getter for the record's createdAt time, a
                                        /// separate slot from the user-supplied creation time at
                                        /// get_UserCreatedAtPtr.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);

                                        /// <summary>
                                        /// Wraps the getter for the creator's user uid.
                                        /// </summary>
                                        public Func_Get_CreatedBy Get_CreatedBy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);

                                        /// <summary>
                                        /// Wraps the getter for the log's own uid, which the draft
                                        /// table has no slot for.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// Wraps the user-supplied creation time getter.
                                        /// </summary>
                                        public Func_Get_UserCreatedAt Get_UserCreatedAt => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserCreatedAt>(get_UserCreatedAtPtr);

                                        /// <summary>
                                        /// Wraps the float value getter.
                                        /// </summary>
                                        public Func_Get_Value Get_Value => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                        /// <summary>
                                        /// Wraps the six-field copy slot located after the six
                                        /// component slots.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// KotlinEquals keeps clear of the inherited struct Equals.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// KotlinHashCode calls the native hash rather than the
                                        /// managed GetHashCode.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Returns the native text form as a raw nint for the
                                        /// caller to convert.
                                        /// </summary>
                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    }
#pragma warning restore CA1707, CS0169, CS0649, IDE1006
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
