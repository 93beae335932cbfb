/*
 * Describes tables of native function pointers for three model structs in the ProgressTracking
 * namespace, plus the Cdecl delegate signatures used to call through them. Each table keeps its
 * entries as raw nint fields, and a read-only property turns one entry into a callable delegate
 * with Marshal.GetDelegateForFunctionPointer each time it is read. Delegates for instance members
 * take the model handle as their first argument, thiz. The constructor and Type entries take no
 * handle. Entries are plain fields read by position, so their order and every signature must match
 * the native side exactly.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CA1049,CA1060,CA1707,CA1717,CA1719,CA1720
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
                                    internal partial struct PTActivityModelVTable
                                    {
                                        /// <summary>
                                        /// Each read builds a delegate from equalsPtr rather than
                                        /// caching one. Hot loops should read the property once and
                                        /// keep the delegate. If the pointer is zero,
                                        /// GetDelegateForFunctionPointer throws instead of
                                        /// returning a null delegate.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// Same lookup pattern as KotlinEquals; the native hash
                                        /// comes back as a 32-bit int.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// The native toString result is handed over as a raw
                                        /// pointer (see Func_ToString), not as a managed string.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Takes the source handle plus a full set of field values
                                        /// and returns a new handle, so callers must pass every
                                        /// field, including the unchanged ones. The parameter order
                                        /// here is uid, activityTypeUid, objectUid, which differs
                                        /// from the progress model's Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTActivityModel__Internal Func_Copy(ModelsProgressTrackingPTActivityModel__Internal thiz, PTActivityUid__Internal uid, PTActivityTypeUid__Internal activityTypeUid, PTObjectUid__Internal objectUid, float maxValue);

                                        /// <summary>
                                        /// U1 makes the marshaller read the return as a single
                                        /// byte, where zero is false and anything else is true.
                                        /// Without it the default four-byte BOOL marshaling would
                                        /// read bytes the native function never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsProgressTrackingPTActivityModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the id struct by value, so the native side and
                                        /// this declaration must agree on that struct's size and
                                        /// layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTActivityTypeUid__Internal Func_Get_ActivityTypeUid(ModelsProgressTrackingPTActivityModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_MaxValue(ModelsProgressTrackingPTActivityModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectUid__Internal Func_Get_ObjectUid(ModelsProgressTrackingPTActivityModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTActivityUid__Internal Func_Get_Uid(ModelsProgressTrackingPTActivityModel__Internal thiz);

                                        /// <summary>
                                        /// Cdecl means the caller pops the arguments; declaring a
                                        /// different convention would unbalance the stack on
                                        /// return.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsProgressTrackingPTActivityModel__Internal thiz);

                                        /// <summary>
                                        /// Constructor entry: it takes no thiz and builds a new
                                        /// model from its four values, in the same order as Copy's
                                        /// value arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTActivityModel__Internal Func_PTActivityModel(PTActivityUid__Internal uid, PTActivityTypeUid__Internal activityTypeUid, PTObjectUid__Internal objectUid, float maxValue);

                                        /// <summary>
                                        /// Returns a pointer rather than a string, so no automatic
                                        /// conversion or freeing happens here. Reading the text is
                                        /// left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsProgressTrackingPTActivityModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments because it describes the model type
                                        /// itself, not an instance, and returns that description as
                                        /// an opaque pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// This struct holds its own entries in full, so it can be read
                                    /// on its own as one complete pointer table.
                                    /// </summary>
                                    internal struct PTActivityProgressModelVTable
                                    {
                                        /// <summary>
                                        /// Struct fields are laid out sequentially by default, so
                                        /// each field's position fixes the offset its pointer comes
                                        /// from. Inserting, removing or reordering a field shifts
                                        /// every entry after it.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint pTActivityProgressModelPtr;
                                        private nint get_ActivityTypeUidPtr;
                                        private nint get_ColorPtr;
                                        private nint get_IsCompletedPtr;
                                        private nint get_MaxValuePtr;
                                        private nint get_NamePtr;
                                        private nint get_ObjectUidPtr;
                                        private nint get_SortPtr;
                                        private nint get_UidPtr;
                                        private nint get_ValuePtr;
                                        /// <summary>
                                        /// The eight component slots have no accessor properties,
                                        /// but they still take up space, which keeps copyPtr and
                                        /// the later entries at their expected offsets.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Every property below follows one rule: convert the
                                        /// stored pointer on each read, using the delegate type
                                        /// declared further down in this struct.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Exposes the constructor entry, which builds a new
                                        /// progress model from the eight values listed in
                                        /// Func_PTActivityProgressModel.
                                        /// </summary>
                                        public Func_PTActivityProgressModel PTActivityProgressModel => Marshal.GetDelegateForFunctionPointer<Func_PTActivityProgressModel>(pTActivityProgressModelPtr);

                                        public Func_Get_ActivityTypeUid Get_ActivityTypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ActivityTypeUid>(get_ActivityTypeUidPtr);

                                        public Func_Get_Color Get_Color => Marshal.GetDelegateForFunctionPointer<Func_Get_Color>(get_ColorPtr);

                                        /// <summary>
                                        /// Reads the completion flag through a delegate that
                                        /// marshals a one-byte boolean.
                                        /// </summary>
                                        public Func_Get_IsCompleted Get_IsCompleted => Marshal.GetDelegateForFunctionPointer<Func_Get_IsCompleted>(get_IsCompletedPtr);

                                        public Func_Get_MaxValue Get_MaxValue => Marshal.GetDelegateForFunctionPointer<Func_Get_MaxValue>(get_MaxValuePtr);

                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        public Func_Get_ObjectUid Get_ObjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectUid>(get_ObjectUidPtr);

                                        public Func_Get_Sort Get_Sort => Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);

                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                        /// <summary>
                                        /// Copy expects the same eight values as the constructor
                                        /// plus the source handle, in the same order.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Here uid comes before objectUid and activityTypeUid, the
                                        /// reverse of the activity model's Copy. Because the two
                                        /// ids have distinct struct types, swapping them at a call
                                        /// site fails to compile. The name and color strings are
                                        /// converted to null-terminated UTF-8 buffers that exist
                                        /// only during the call, and a null string is passed as a
                                        /// null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTActivityProgressModel__Internal Func_Copy(ModelsProgressTrackingPTActivityProgressModel__Internal thiz, PTActivityUid__Internal uid, PTObjectUid__Internal objectUid, PTActivityTypeUid__Internal activityTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, int sort, [MarshalAs(UnmanagedType.LPUTF8Str)] string color, float maxValue, float value);

                                        /// <summary>
                                        /// Same one-byte boolean return as the activity model's
                                        /// Equals; other is passed as a generic handle, so it may
                                        /// refer to any object type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsProgressTrackingPTActivityProgressModel__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTActivityTypeUid__Internal Func_Get_ActivityTypeUid(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        /// <summary>
                                        /// Color and name come back as raw pointers even though
                                        /// they go in as UTF-8 strings, so reading them back needs
                                        /// explicit pointer-to-string handling.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Color(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsCompleted(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_MaxValue(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectUid__Internal Func_Get_ObjectUid(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        /// <summary>
                                        /// Sort travels as a plain 32-bit int in both directions:
                                        /// into the constructor and Copy, and out of this getter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Sort(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTActivityUid__Internal Func_Get_Uid(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        /// <summary>
                                        /// Value and MaxValue are separate float entries, and this
                                        /// declaration puts no ordering or range rule on them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Value(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        /// <summary>
                                        /// The argument order must match the native constructor
                                        /// exactly. For example, putting sort after color would
                                        /// make the native side read a string pointer as the int
                                        /// and the int as a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTActivityProgressModel__Internal Func_PTActivityProgressModel(PTActivityUid__Internal uid, PTObjectUid__Internal objectUid, PTActivityTypeUid__Internal activityTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, int sort, [MarshalAs(UnmanagedType.LPUTF8Str)] string color, float maxValue, float value);

                                        /// <summary>
                                        /// Returns a raw pointer like the other text-returning
                                        /// entries in this struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsProgressTrackingPTActivityProgressModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no handle; it describes the model type itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct PTActivityTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Same sequential-layout rule as the progress table:
                                        /// position decides which pointer each field receives,
                                        /// starting with the type entry and then the constructor.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint pTActivityTypeModelPtr;
                                        private nint get_ColorPtr;
                                        private nint get_NamePtr;
                                        private nint get_ObjectTypeUidPtr;
                                        private nint get_ProgressTypePtr;
                                        private nint get_ProgressUnitPtr;
                                        private nint get_SortPtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// Seven component slots have no accessors but still hold
                                        /// the spacing that keeps copyPtr, equalsPtr, hashCodePtr
                                        /// and toStringPtr at their offsets.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        /// <summary>
                                        /// The last four entries follow the same copy, equals,
                                        /// hashCode, toString order as the other two tables.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// As in the other tables, each property converts its
                                        /// pointer on every read, and a zero pointer makes the
                                        /// conversion throw.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Exposes the constructor entry for this model, which
                                        /// needs no existing handle.
                                        /// </summary>
                                        public Func_PTActivityTypeModel PTActivityTypeModel => Marshal.GetDelegateForFunctionPointer<Func_PTActivityTypeModel>(pTActivityTypeModelPtr);

                                        public Func_Get_Color Get_Color => Marshal.GetDelegateForFunctionPointer<Func_Get_Color>(get_ColorPtr);

                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        /// <summary>
                                        /// Exposes the object-type id getter, which appears only in
                                        /// this table.
                                        /// </summary>
                                        public Func_Get_ObjectTypeUid Get_ObjectTypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectTypeUid>(get_ObjectTypeUidPtr);

                                        /// <summary>
                                        /// ProgressType and ProgressUnit are further entries that
                                        /// appear only in this table; each is converted only when
                                        /// its property is read.
                                        /// </summary>
                                        public Func_Get_ProgressType Get_ProgressType => Marshal.GetDelegateForFunctionPointer<Func_Get_ProgressType>(get_ProgressTypePtr);

                                        public Func_Get_ProgressUnit Get_ProgressUnit => Marshal.GetDelegateForFunctionPointer<Func_Get_ProgressUnit>(get_ProgressUnitPtr);

                                        public Func_Get_Sort Get_Sort => Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);

                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// Copy returns a new handle built from the source handle
                                        /// and the values passed in, the same way Copy works in the
                                        /// other two tables.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// The last accessor maps the last field; a property added
                                        /// here must point at a field whose position matches its
                                        /// native slot.
                                        /// </summary>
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
