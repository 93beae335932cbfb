/*
 * Declares cdecl delegate signatures and pointer-slot layouts for the native function tables of
 * four progress-tracking model types. Each table struct is a run of IntPtr slots whose declaration
 * order is the binary layout, and most slots have a property that turns the stored address into a
 * callable delegate through Marshal.GetDelegateForFunctionPointer. A typical call path first
 * invokes a table's constructor slot or Copy to obtain a model handle. That handle is then passed
 * as thiz to the getter, Equals, HashCode and ToString slots. Strings go in as UTF-8 and come back
 * as raw IntPtr values.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                                    internal unsafe partial struct PTActivityTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Takes an existing model as thiz plus a complete set of
                                        /// field values and returns a model handle; all seven
                                        /// values must be supplied. Each string argument is
                                        /// marshalled to a null-terminated UTF-8 buffer that lives
                                        /// only for the duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTActivityTypeModel__Internal Func_Copy(ModelsProgressTrackingPTActivityTypeModel__Internal thiz, PTActivityTypeUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string color, int sort, ModelsProgressTrackingProgressType__Internal progressType, [MarshalAs(UnmanagedType.LPUTF8Str)] string progressUnit);
                                        /// <summary>
                                        /// The result is marshalled as a single byte (U1). Without
                                        /// that attribute, default bool marshalling reads a
                                        /// four-byte value, so a one-byte native result would be
                                        /// mixed with whatever sits in the upper bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsProgressTrackingPTActivityTypeModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// String getters return a raw pointer rather than a
                                        /// string, so the caller must decode it, for example with
                                        /// Marshal.PtrToStringUTF8; nothing in this file frees it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Color(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        /// <summary>
                                        /// PTObjectTypeUid__Internal is also the objectTypeUid
                                        /// parameter type in every constructor here, so a value
                                        /// from one model can be passed to another without
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectTypeUid__Internal Func_Get_ObjectTypeUid(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingProgressType__Internal Func_Get_ProgressType(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ProgressUnit(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit int, matching the sort parameter of the
                                        /// constructor and Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Sort(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTActivityTypeUid__Internal Func_Get_Uid(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        /// <summary>
                                        /// Unlike Copy, there is no thiz; the parameters are Copy's
                                        /// parameters after thiz, in the same order. name, color
                                        /// and progressUnit are all strings, so swapping two of
                                        /// them still compiles and would silently store the wrong
                                        /// values.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTActivityTypeModel__Internal Func_PTActivityTypeModel(PTActivityTypeUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string color, int sort, ModelsProgressTrackingProgressType__Internal progressType, [MarshalAs(UnmanagedType.LPUTF8Str)] string progressUnit);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsProgressTrackingPTActivityTypeModel__Internal thiz);
                                        /// <summary>
                                        /// Func_Type is the only signature that takes no argument
                                        /// at all, neither an instance nor field values; it returns
                                        /// a bare IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// C# structs default to sequential layout, so each IntPtr
                                    /// field is one pointer-sized slot at index times IntPtr.Size.
                                    /// Example: copyPtr is field index 8, at offset 8 * 8 = 64 in a
                                    /// 64-bit process. Reordering, inserting or deleting a field
                                    /// moves every slot after it.
                                    /// </summary>
                                    internal unsafe struct PTObjectModelVTable
                                    {
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Converts the stored address each time the property is
                                        /// read; a zero slot makes GetDelegateForFunctionPointer
                                        /// throw ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Constructor slot, called without an existing instance.
                                        /// </summary>
                                        private IntPtr pTObjectModelPtr;

                                        public Func_PTObjectModel PTObjectModel => Marshal.GetDelegateForFunctionPointer<Func_PTObjectModel>(pTObjectModelPtr);

                                        /// <summary>
                                        /// In each table here, the getter slots follow alphabetical
                                        /// order of the property name: ObjectTypeName,
                                        /// ObjectTypeUid, Uid.
                                        /// </summary>
                                        private IntPtr get_ObjectTypeNamePtr;

                                        public Func_Get_ObjectTypeName Get_ObjectTypeName => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectTypeName>(get_ObjectTypeNamePtr);

                                        private IntPtr get_ObjectTypeUidPtr;

                                        public Func_Get_ObjectTypeUid Get_ObjectTypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectTypeUid>(get_ObjectTypeUidPtr);

                                        private IntPtr get_UidPtr;

                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// This slot has no accessor but must stay. Removing it
                                        /// would shift copyPtr and every later slot down one
                                        /// position, and Copy would then invoke the wrong native
                                        /// function. There are three component slots, one for each
                                        /// of the three fields uid, objectTypeUid and
                                        /// objectTypeName.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Copy sits at index 8, after the three component slots.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals, because a
                                        /// property called Equals would hide object.Equals on this
                                        /// struct.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// The same naming avoids hiding object.GetHashCode.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Returns a raw pointer like the other string-producing
                                        /// slots, and the caller must decode it.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Takes thiz plus all three field values; every value is
                                        /// required even when only one differs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTObjectModel__Internal Func_Copy(ModelsProgressTrackingPTObjectModel__Internal thiz, PTObjectUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string objectTypeName);
                                        /// <summary>
                                        /// other is typed KotlinAny__Internal rather than this
                                        /// model's own handle type, so the call site can pass a
                                        /// handle of any model kind.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsProgressTrackingPTObjectModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Raw UTF-8 pointer result; see the string note on the
                                        /// activity getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ObjectTypeName(ModelsProgressTrackingPTObjectModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectTypeUid__Internal Func_Get_ObjectTypeUid(ModelsProgressTrackingPTObjectModel__Internal thiz);
                                        /// <summary>
                                        /// Returns PTObjectUid__Internal, which is distinct from
                                        /// PTActivityTypeUid__Internal, so object and activity-type
                                        /// uids cannot be mixed without an explicit conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectUid__Internal Func_Get_Uid(ModelsProgressTrackingPTObjectModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsProgressTrackingPTObjectModel__Internal thiz);
                                        /// <summary>
                                        /// Same three parameters, in the same order, as Copy after
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTObjectModel__Internal Func_PTObjectModel(PTObjectUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string objectTypeName);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsProgressTrackingPTObjectModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Same layout scheme as PTObjectModelVTable with one more
                                    /// field, activities. This adds a getter slot and a fourth
                                    /// component slot, which pushes copyPtr to index 10, at offset
                                    /// 80 in a 64-bit process.
                                    /// </summary>
                                    internal unsafe struct PTObjectProgressModelVTable
                                    {
                                        private IntPtr typePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Constructor slot at index 1, the same position as in the
                                        /// other tables.
                                        /// </summary>
                                        private IntPtr pTObjectProgressModelPtr;

                                        public Func_PTObjectProgressModel PTObjectProgressModel => Marshal.GetDelegateForFunctionPointer<Func_PTObjectProgressModel>(pTObjectProgressModelPtr);

                                        private IntPtr get_ActivitiesPtr;

                                        /// <summary>
                                        /// Yields a KotlinCollectionsList__Internal handle, not a
                                        /// managed collection, so elements must be read through
                                        /// that handle's own functions.
                                        /// </summary>
                                        public Func_Get_Activities Get_Activities => Marshal.GetDelegateForFunctionPointer<Func_Get_Activities>(get_ActivitiesPtr);

                                        private IntPtr get_ObjectTypeNamePtr;

                                        public Func_Get_ObjectTypeName Get_ObjectTypeName => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectTypeName>(get_ObjectTypeNamePtr);

                                        private IntPtr get_ObjectTypeUidPtr;

                                        public Func_Get_ObjectTypeUid Get_ObjectTypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectTypeUid>(get_ObjectTypeUidPtr);

                                        private IntPtr get_UidPtr;

                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// Four component slots, one for each field: uid,
                                        /// objectTypeUid, objectTypeName and activities. Like the
                                        /// others they have no accessor but hold later slots at
                                        /// their offsets.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        /// <summary>
                                        /// Removing this slot would make Copy read the Equals
                                        /// address.
                                        /// </summary>
                                        private IntPtr component4;

                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Index 10; every slot after it depends on the ten fields
                                        /// before it.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        private IntPtr equalsPtr;

                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        private IntPtr hashCodePtr;

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        private IntPtr toStringPtr;

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// The activities argument is passed as a list handle by
                                        /// value, so the caller must already hold such a handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTObjectProgressModel__Internal Func_Copy(ModelsProgressTrackingPTObjectProgressModel__Internal thiz, PTObjectUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string objectTypeName, KotlinCollectionsList__Internal activities);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsProgressTrackingPTObjectProgressModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the list handle stored on the model rather than
                                        /// a copied managed list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Activities(ModelsProgressTrackingPTObjectProgressModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ObjectTypeName(ModelsProgressTrackingPTObjectProgressModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectTypeUid__Internal Func_Get_ObjectTypeUid(ModelsProgressTrackingPTObjectProgressModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate PTObjectUid__Internal Func_Get_Uid(ModelsProgressTrackingPTObjectProgressModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsProgressTrackingPTObjectProgressModel__Internal thiz);
                                        /// <summary>
                                        /// Parameter order matches Copy after thiz: uid,
                                        /// objectTypeUid, objectTypeName, activities.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsProgressTrackingPTObjectProgressModel__Internal Func_PTObjectProgressModel(PTObjectUid__Internal uid, PTObjectTypeUid__Internal objectTypeUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string objectTypeName, KotlinCollectionsList__Internal activities);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsProgressTrackingPTObjectProgressModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments and returns a bare IntPtr, like
                                        /// Func_Type in the other tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal unsafe partial struct PTObjectTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Ten slots in sequential order, taking 10 * 8 = 80 bytes
                                        /// in a 64-bit process. Type is at index 0 and the
                                        /// constructor at index 1; the getters Name and Uid are at
                                        /// 2 and 3, the components at 4 and 5, then Copy, Equals,
                                        /// HashCode and ToString.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Constructor slot; the struct is partial, and the
                                        /// delegate types these properties return are declared
                                        /// under the same nested names.
                                        /// </summary>
                                        private IntPtr pTObjectTypeModelPtr;

                                        public Func_PTObjectTypeModel PTObjectTypeModel => Marshal.GetDelegateForFunctionPointer<Func_PTObjectTypeModel>(pTObjectTypeModelPtr);

                                        private IntPtr get_NamePtr;

                                        /// <summary>
                                        /// Result is a raw pointer as with the other name getters,
                                        /// and the caller decodes it.
                                        /// </summary>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        private IntPtr get_UidPtr;

                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// Two component slots match the two getter fields, Name
                                        /// and Uid. They carry no accessor, but deleting either one
                                        /// misaligns Copy and every slot after it.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Index 6, immediately after the two component slots.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// KotlinEquals avoids hiding object.Equals, as in the
                                        /// other tables.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Index 8; the HashCode delegate returns the native hash
                                        /// code as an int.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// The last slot, index 9; a slot added after it would not
                                        /// move any existing offset.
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
