/*
 * Lays out tables of unmanaged function pointers for the task root-cause category model, the
 * root-cause model and the root-cause status, nested inside structs shaped like namespaces. Each
 * table keeps raw nint slots in a fixed order and exposes typed properties that turn a slot into a
 * Cdecl delegate through Marshal.GetDelegateForFunctionPointer. Within these declarations the
 * private slots are only read, never written. The structs use the default sequential layout and
 * contain each other by value, so the order of every field, including slots that have no property,
 * fixes the offset of every slot after it.
 */
using System.Runtime.InteropServices;
namespace CodeGen;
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
                            internal unsafe partial struct TaskNamespace
                            {
                                /// <summary>
                                /// The three tables are embedded by value in this order. Moving or
                                /// removing one shifts the position of every table declared after
                                /// it.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseCategoryModelVTable taskRootCauseCategoryModel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseModelVTable taskRootCauseModel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable taskRootCauseStatus;
                                /// <summary>
                                /// Twelve pointer-sized slots. On a 64-bit process that is 96
                                /// bytes, and a slot's offset is its index times 8. For example,
                                /// copyPtr is the ninth field, index 8, so it sits at offset 64.
                                /// </summary>
                                internal unsafe struct TaskRootCauseCategoryModelVTable
                                {
                                    /// <summary>
                                    /// Slot for a call that takes no arguments and returns a raw
                                    /// nint (see Func_Type below).
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Slot for the factory call, which takes uid, name and
                                    /// rootCauses with no receiver and returns a new model handle.
                                    /// </summary>
                                    private nint taskRootCauseCategoryModelPtr;
                                    private nint get_NamePtr;
                                    private nint get_RootCausesPtr;
                                    private nint get_UidPtr;
                                    /// <summary>
                                    /// component1 to component3 have no delegate property here, but
                                    /// they still occupy slots 5 to 7. Dropping them would move
                                    /// copyPtr, equalsPtr, hashCodePtr and toStringPtr to the wrong
                                    /// offsets.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint component3;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// Every property converts its slot on each access. If a slot
                                    /// holds zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException instead of returning a delegate.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_TaskRootCauseCategoryModel TaskRootCauseCategoryModel => Marshal.GetDelegateForFunctionPointer<Func_TaskRootCauseCategoryModel>(taskRootCauseCategoryModelPtr);
                                    public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                    public Func_Get_RootCauses Get_RootCauses => Marshal.GetDelegateForFunctionPointer<Func_Get_RootCauses>(get_RootCausesPtr);
                                    public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// The Kotlin prefix keeps these properties apart from the
                                    /// Equals, GetHashCode and ToString members that every struct
                                    /// inherits from ValueType.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// Takes the receiver plus the same three values as the
                                    /// factory, in the same order, and returns a model handle. The
                                    /// name string is marshaled as a null-terminated UTF-8 buffer
                                    /// for the duration of the call, and a null string is passed as
                                    /// a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsTaskTaskRootCauseCategoryModel__Internal Func_Copy(ModelsTaskTaskRootCauseCategoryModel__Internal thiz, TaskRootCauseCategoryUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal rootCauses);
                                    /// <summary>
                                    /// U1 makes the marshaler read a one-byte boolean, where any
                                    /// nonzero byte means true. Without it, the default bool
                                    /// marshaling would read four bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ModelsTaskTaskRootCauseCategoryModel__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Returns the name as a raw pointer rather than a marshaled
                                    /// string, so the caller must do the conversion and decide how
                                    /// long the pointer stays valid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Name(ModelsTaskTaskRootCauseCategoryModel__Internal thiz);
                                    /// <summary>
                                    /// Returns the list as an opaque collection handle, not a
                                    /// managed list.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_RootCauses(ModelsTaskTaskRootCauseCategoryModel__Internal thiz);
                                    /// <summary>
                                    /// Returns the category uid as its handle struct, passed back
                                    /// by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate TaskRootCauseCategoryUid__Internal Func_Get_Uid(ModelsTaskTaskRootCauseCategoryModel__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(ModelsTaskTaskRootCauseCategoryModel__Internal thiz);
                                    /// <summary>
                                    /// Parameters are positional: the native side receives uid,
                                    /// name and rootCauses in this order. Swapping arguments at a
                                    /// call site sends each value to the wrong native parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsTaskTaskRootCauseCategoryModel__Internal Func_TaskRootCauseCategoryModel(TaskRootCauseCategoryUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal rootCauses);
                                    /// <summary>
                                    /// Like Get_Name, the text comes back as a bare nint.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(ModelsTaskTaskRootCauseCategoryModel__Internal thiz);
                                    /// <summary>
                                    /// Takes no receiver, unlike the other calls in this table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                /// <summary>
                                /// Fourteen pointer-sized slots, which is 112 bytes on a 64-bit
                                /// process. copyPtr is at index 10, offset 80, because there are
                                /// four component slots here instead of three.
                                /// </summary>
                                internal unsafe struct TaskRootCauseModelVTable
                                {
                                    private nint typePtr;
                                    private nint taskRootCauseModelPtr;
                                    /// <summary>
                                    /// The getter slots follow the constructor slot in this order:
                                    /// categoryUid, name, status, uid. Their properties below may
                                    /// appear in any order, but these fields may not be reordered.
                                    /// </summary>
                                    private nint get_CategoryUidPtr;
                                    private nint get_NamePtr;
                                    private nint get_StatusPtr;
                                    private nint get_UidPtr;
                                    /// <summary>
                                    /// component1 to component4 have no property. They hold indices
                                    /// 6 to 9 so that the remaining four slots keep their offsets.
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
                                    /// Each access converts its slot. A zero slot throws
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_TaskRootCauseModel TaskRootCauseModel => Marshal.GetDelegateForFunctionPointer<Func_TaskRootCauseModel>(taskRootCauseModelPtr);
                                    public Func_Get_CategoryUid Get_CategoryUid => Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryUid>(get_CategoryUidPtr);
                                    public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                    public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                    public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// The argument order is uid, name, categoryUid, status, which
                                    /// matches the factory at Func_TaskRootCauseModel. The name is
                                    /// marshaled as UTF-8 only for the call; the uid, category uid
                                    /// and status are passed as handle structs by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsTaskTaskRootCauseModel__Internal Func_Copy(ModelsTaskTaskRootCauseModel__Internal thiz, TaskRootCauseUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, TaskRootCauseCategoryUid__Internal categoryUid, ModelsTaskTaskRootCauseStatus__Internal status);
                                    /// <summary>
                                    /// The result is a one-byte boolean, as in the category table.
                                    /// other is typed as KotlinAny__Internal, so it accepts a
                                    /// handle of any kind, not only another root-cause model.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ModelsTaskTaskRootCauseModel__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Returns the uid of the owning category, the same handle type
                                    /// that the category table's Get_Uid returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate TaskRootCauseCategoryUid__Internal Func_Get_CategoryUid(ModelsTaskTaskRootCauseModel__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Name(ModelsTaskTaskRootCauseModel__Internal thiz);
                                    /// <summary>
                                    /// Returns the status as a handle of the type that the status
                                    /// table's Get entries produce.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsTaskTaskRootCauseStatus__Internal Func_Get_Status(ModelsTaskTaskRootCauseModel__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate TaskRootCauseUid__Internal Func_Get_Uid(ModelsTaskTaskRootCauseModel__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(ModelsTaskTaskRootCauseModel__Internal thiz);
                                    /// <summary>
                                    /// The constructor-like entry: no receiver, four positional
                                    /// values, and a new model handle as the result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsTaskTaskRootCauseModel__Internal Func_TaskRootCauseModel(TaskRootCauseUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, TaskRootCauseCategoryUid__Internal categoryUid, ModelsTaskTaskRootCauseStatus__Internal status);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(ModelsTaskTaskRootCauseModel__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                internal unsafe partial struct TaskRootCauseStatusVTable
                                {
                                    /// <summary>
                                    /// The status table begins with its own type slot, followed by
                                    /// the embedded sub-tables in declaration order: active,
                                    /// inactive, deleted, serializer, companion.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// active, inactive and deleted are each a struct with a single
                                    /// slot. Because they are embedded by value, each adds one
                                    /// pointer to the layout rather than a reference.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable.ActiveNamespace active;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable.InactiveNamespace inactive;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable.DeletedNamespace deleted;
                                    /// <summary>
                                    /// serializer and companion come after the three single-slot
                                    /// structs. Inserting a field before them would shift every
                                    /// slot they contain.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable.SerializerVTable serializer;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable.CompanionVTable companion;
                                    /// <summary>
                                    /// Converts the status table's own type slot. It throws if the
                                    /// slot is zero.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Holds one slot, whose call takes no arguments and returns a
                                    /// status handle.
                                    /// </summary>
                                    internal unsafe struct ActiveNamespace
                                    {
                                        private nint getPtr;
                                        /// <summary>
                                        /// Converts getPtr on each access. A zero slot throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        /// <summary>
                                        /// Has the same shape as the Get delegates in
                                        /// InactiveNamespace and DeletedNamespace. The three are
                                        /// told apart only by which slot they are read from.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsTaskTaskRootCauseStatus__Internal Func_Get();
                                    }
                                    internal unsafe struct InactiveNamespace
                                    {
                                        /// <summary>
                                        /// Single slot for the inactive value, at the position
                                        /// right after the active struct.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsTaskTaskRootCauseStatus__Internal Func_Get();
                                    }
                                    internal unsafe struct DeletedNamespace
                                    {
                                        /// <summary>
                                        /// Single slot for the deleted value, the last of the three
                                        /// single-slot structs.
                                        /// </summary>
                                        private nint getPtr;
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsTaskTaskRootCauseStatus__Internal Func_Get();
                                    }
                                    internal unsafe partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Six slots in fixed order: type, instance, descriptor
                                        /// getter, child serializers, deserialize, serialize. Each
                                        /// property below reads from one of them.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint instancePtr;
                                        private nint get_DescriptorPtr;
                                        private nint childSerializersPtr;
                                        private nint deserializePtr;
                                        private nint serializePtr;
                                        /// <summary>
                                        /// Each property converts its own slot when accessed, so a
                                        /// zero slot fails only when that particular property is
                                        /// used.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                        /// <summary>
                                        /// Returns the child serializers as an opaque array handle.
                                        /// Its elements are not marshaled into managed objects.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsTaskTaskRootCauseStatusSerializer__Internal thiz);
                                        /// <summary>
                                        /// Takes the serializer handle and a decoder handle, and
                                        /// returns a status handle built from the decoder's input.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsTaskTaskRootCauseStatus__Internal Func_Deserialize(ModelsTaskTaskRootCauseStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Returns the descriptor as an opaque handle. Only the
                                        /// native side reads its contents.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsTaskTaskRootCauseStatusSerializer__Internal thiz);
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
