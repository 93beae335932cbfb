/*
 * Binds native Cdecl functions for two submittal model types so managed code can call them. Each
 * public property reads a stored function pointer and turns it into a typed delegate with
 * Marshal.GetDelegateForFunctionPointer on every access. The spec model table covers construction,
 * per-property getters, copy, and the equality, hash and text methods. A separate field table
 * holds one getter pointer per property, each returning a field handle. The status filter table
 * pairs its own pointer slots with delegate types of the same names declared on that struct, and
 * values cross the boundary as handle structs, with managed strings passed in as UTF-8 and text
 * returned as raw pointers.
 */
namespace CodeGen;

using System;
using System.Runtime.InteropServices;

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
                            internal partial struct SubmittalNamespace
                            {
                                internal partial struct GGSubmittalSpecModelVTable
                                {
                                    /// <summary>
                                    /// Every delegate here is marked Cdecl, and that must match how
                                    /// the native export was built, or arguments and return values
                                    /// are handled wrongly on platforms where calling conventions
                                    /// differ. Func_Type takes no arguments and returns a raw
                                    /// pointer that nothing in this code dereferences.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// The conversion runs on each read of the property, so a
                                    /// caller invoking it in a loop can read it once into a local.
                                    /// A zero pointer makes GetDelegateForFunctionPointer throw
                                    /// rather than return a delegate.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// The constructor takes the uid handle, four strings and two
                                    /// date-time handles in an interleaved order: createdBy comes
                                    /// before createdAt, and updatedAt before updatedBy. Positional
                                    /// arguments must follow that exact sequence. Each string is
                                    /// marshalled as a null-terminated UTF-8 buffer that lives only
                                    /// for the call, and a null string is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalGGSubmittalSpecModel__Internal Func_GGSubmittalSpecModel(GGSubmittalSpecUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string identifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);
                                    public Func_GGSubmittalSpecModel GGSubmittalSpecModel => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalSpecModel>(gGSubmittalSpecModelPtr);
                                    /// <summary>
                                    /// Each getter takes the model handle by value as thiz. The
                                    /// date-time getters return another handle struct, not a
                                    /// managed DateTime.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                    /// <summary>
                                    /// Returning IntPtr rather than string stops the marshaler from
                                    /// converting and freeing the native buffer. The caller must
                                    /// read the text itself, for example with
                                    /// Marshal.PtrToStringUTF8, and nothing in this code releases
                                    /// the pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_CreatedBy(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Identifier(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_Identifier Get_Identifier => Marshal.GetDelegateForFunctionPointer<Func_Get_Identifier>(get_IdentifierPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Title(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                    /// <summary>
                                    /// Get_Uid returns the same uid handle type that the
                                    /// constructor and Copy accept, so a value read here can be
                                    /// passed back unchanged.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate GGSubmittalSpecUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_UpdatedBy(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                    /// <summary>
                                    /// Copy takes the existing model handle first, then the
                                    /// constructor's full argument list in the same order. There
                                    /// are no optional parameters, so to change one property the
                                    /// caller passes the others as read through the getters, for
                                    /// example Get_Title for an unchanged title.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalGGSubmittalSpecModel__Internal Func_Copy(ModelsSubmittalGGSubmittalSpecModel__Internal thiz, GGSubmittalSpecUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string identifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// U1 marshals the result as one byte, where zero is false and
                                    /// any other value is true. Without it, the default four-byte
                                    /// BOOL would read bytes the native function may not set. The
                                    /// other argument is typed KotlinAny__Internal rather than the
                                    /// model handle, so handles of other types can be compared.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalSpecModel__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// The Kotlin prefix keeps these properties from clashing with
                                    /// the Equals, GetHashCode and ToString members every struct
                                    /// inherits.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    /// <summary>
                                    /// The hash comes back as a 32-bit int computed on the native
                                    /// side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    /// <summary>
                                    /// As with the string getters, the text is returned as a raw
                                    /// pointer that the caller must convert.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(ModelsSubmittalGGSubmittalSpecModel__Internal thiz);
                                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                }
                                /// <summary>
                                /// This struct declares all its fields, and C# structs default to
                                /// sequential layout, so field order fixes each pointer's offset.
                                /// The type pointer comes first, then one nested struct per
                                /// property in the same order as the constructor's parameters.
                                /// Reordering or inserting members would shift every later slot.
                                /// </summary>
                                internal struct GGSubmittalSpecModelFieldVTable
                                {
                                    /// <summary>
                                    /// This holds the type slot read by Type below, and it sits at
                                    /// offset zero.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Each nested struct wraps exactly one pointer, so it takes
                                    /// one pointer-sized slot in the table. Its Get takes no
                                    /// arguments and returns a
                                    /// ModelsSubmittalGGSubmittalSpecModelField__Internal. That
                                    /// handle type is the same for every property, so callers tell
                                    /// fields apart only by which slot they read.
                                    /// </summary>
                                    public UidNamespace uid;
                                    internal struct UidNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    public TitleNamespace title;
                                    internal struct TitleNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    public IdentifierNamespace identifier;
                                    internal struct IdentifierNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    /// <summary>
                                    /// The created_By, created_At, updated_At and updated_By
                                    /// members use underscores while their nested types do not, so
                                    /// code must use these member names exactly as written.
                                    /// </summary>
                                    public CreatedByNamespace created_By;
                                    internal struct CreatedByNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    /// <summary>
                                    /// Its slot sits between created_By and updated_At, matching
                                    /// the constructor's interleaved order.
                                    /// </summary>
                                    public CreatedAtNamespace created_At;
                                    internal struct CreatedAtNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    public UpdatedAtNamespace updated_At;
                                    internal struct UpdatedAtNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    /// <summary>
                                    /// This is the last slot of the field table, so nothing follows
                                    /// it in memory order.
                                    /// </summary>
                                    public UpdatedByNamespace updated_By;
                                    internal struct UpdatedByNamespace
                                    {
                                        private IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalSpecModelField__Internal Func_Get();
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                }
                                internal partial struct GGSubmittalStatusFilterModelVTable
                                {
                                    /// <summary>
                                    /// Each private pointer is declared directly before its
                                    /// accessor, and the declaration order sets the slot offsets as
                                    /// in the field table above.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    private IntPtr gGSubmittalStatusFilterModelPtr;
                                    public Func_GGSubmittalStatusFilterModel GGSubmittalStatusFilterModel => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalStatusFilterModel>(gGSubmittalStatusFilterModelPtr);
                                    /// <summary>
                                    /// Get_StateIds, Get_StatusForState and Get_StatusIds convert
                                    /// their slots the same way as the other accessors. Their
                                    /// parameter and return types come from the delegate
                                    /// declarations of this struct.
                                    /// </summary>
                                    private IntPtr get_StateIdsPtr;
                                    public Func_Get_StateIds Get_StateIds => Marshal.GetDelegateForFunctionPointer<Func_Get_StateIds>(get_StateIdsPtr);
                                    private IntPtr get_StatusForStatePtr;
                                    public Func_Get_StatusForState Get_StatusForState => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusForState>(get_StatusForStatePtr);
                                    private IntPtr get_StatusIdsPtr;
                                    public Func_Get_StatusIds Get_StatusIds => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusIds>(get_StatusIdsPtr);
                                    /// <summary>
                                    /// These three slots have no accessor, but they still take
                                    /// space between get_StatusIdsPtr and copyPtr. Removing them
                                    /// would move the copy, equals, hash and toString pointers to
                                    /// wrong offsets.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    /// <summary>
                                    /// Copy and the three Kotlin-prefixed members below follow the
                                    /// same pattern as the spec model table, converting their slot
                                    /// afresh on each read.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// The Equals delegate type this property converts to sets how
                                    /// its result is marshalled; in the spec model table that is a
                                    /// single byte.
                                    /// </summary>
                                    private IntPtr equalsPtr;
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    private IntPtr hashCodePtr;
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    private IntPtr toStringPtr;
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
