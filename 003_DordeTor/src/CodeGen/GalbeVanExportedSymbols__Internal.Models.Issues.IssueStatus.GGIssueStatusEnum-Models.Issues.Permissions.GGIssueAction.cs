/*
 * Lays out tables of native function pointers for an issue-status enum, an issue-status model and
 * issue-permission actions as C# structs, and turns any pointer into a callable Cdecl delegate
 * when asked. Each table keeps private IntPtr fields. Each public property passes its field to
 * Marshal.GetDelegateForFunctionPointer with a delegate type whose signature must match the native
 * function. Tables nest by value: PermissionsNamespace embeds the action, attribute and
 * permission-model tables, and GGIssueActionVTable embeds one small struct per action entry, each
 * holding a single getter pointer. Structs lay out fields in declaration order, so the place of
 * every pointer field fixes its offset in the enclosing table.
 */
using System;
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
                                internal partial struct IssuesNamespace
                                {
                                    internal partial struct IssueStatusNamespace
                                    {
                                        internal partial struct GGIssueStatusEnumVTable
                                        {
                                            internal partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Cdecl tells the marshaller that the native
                                                /// function uses the C calling convention, where the
                                                /// caller removes the arguments; on 32-bit x86 a
                                                /// mismatch with the real convention unbalances the
                                                /// stack, while 64-bit platforms use their single
                                                /// convention whatever is declared. This Func_Type
                                                /// takes no arguments and returns a raw pointer that
                                                /// the caller has to interpret itself.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate IntPtr Func_Type();
                                            }
                                            /// <summary>
                                            /// Three pointer slots in the order type, instance,
                                            /// serializer; the delegate declarations between them
                                            /// take no space, so on a 64-bit process the struct is
                                            /// 24 bytes with typePtr at 0, instancePtr at 8 and
                                            /// serializerPtr at 16. Serializer needs a companion
                                            /// handle as thiz, and Instance returns one, so a
                                            /// caller can pass the result of Instance() straight
                                            /// into Serializer(...).
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Private and read only by Type; no member of this
                                                /// struct assigns it, so it gets a value only when
                                                /// the struct as a whole is assigned or copied from
                                                /// memory, and while it is IntPtr.Zero, reading Type
                                                /// throws ArgumentNullException from
                                                /// GetDelegateForFunctionPointer.
                                                /// </summary>
                                                unsafe IntPtr typePtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate IntPtr Func_Type();
                                                /// <summary>
                                                /// Every read of Type wraps typePtr in a delegate
                                                /// again, so a caller that invokes it in a loop can
                                                /// keep the delegate in a local instead of reading
                                                /// the property each time. The full nesting path is
                                                /// spelled out because several nested structs each
                                                /// declare their own Func_Type.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusEnumVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusEnumVTable.CompanionVTable.Func_Type>(typePtr);

                                                /// <summary>
                                                /// Second slot, offset 8 on a 64-bit process; the
                                                /// same IntPtr.Zero rule as typePtr applies to
                                                /// Instance.
                                                /// </summary>
                                                unsafe IntPtr instancePtr;
                                                /// <summary>
                                                /// Takes no arguments, so the handle it returns does
                                                /// not depend on anything the caller already holds,
                                                /// and that handle is exactly the type
                                                /// Func_Serializer expects as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesIssueStatusGGIssueStatusEnumCompanion__Internal Func_Instance();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusEnumVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusEnumVTable.CompanionVTable.Func_Instance>(instancePtr);

                                                /// <summary>
                                                /// Third slot, offset 16 on a 64-bit process;
                                                /// Serializer is the only reader.
                                                /// </summary>
                                                unsafe IntPtr serializerPtr;
                                                /// <summary>
                                                /// thiz passes the receiver explicitly because a bare
                                                /// function pointer has no object bound to it; the
                                                /// result comes back by value as a
                                                /// KotlinxSerializationKSerializer__Internal.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesIssueStatusGGIssueStatusEnumCompanion__Internal thiz);
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusEnumVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusEnumVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                            }
                                            /// <summary>
                                            /// This and the next three getters share one shape: an
                                            /// enum handle as thiz in, a raw IntPtr out, whose
                                            /// target the caller must read or convert itself.
                                            /// Published and unpublished are separate entries here,
                                            /// unlike the markup colour calls below, which take the
                                            /// choice as a bool.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Get_FillPublished(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal thiz);
                                            /// <summary>
                                            /// Counterpart of Func_Get_FillPublished for the
                                            /// unpublished state; same argument and raw pointer
                                            /// result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Get_FillUnpublished(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal thiz);
                                            /// <summary>
                                            /// Text colour for the published state; same
                                            /// enum-handle-in, raw-pointer-out shape as the fill
                                            /// getters.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Get_TextColorPublished(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal thiz);
                                            /// <summary>
                                            /// Unpublished counterpart of
                                            /// Func_Get_TextColorPublished.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Get_TextColorUnpublished(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal thiz);
                                            /// <summary>
                                            /// MarshalAs(UnmanagedType.U1) sends published as one
                                            /// byte, 1 for true and 0 for false, instead of the
                                            /// default four-byte Win32 BOOL, so the native function
                                            /// must read a one-byte flag; for example published =
                                            /// true arrives as the byte 0x01. The colour comes back
                                            /// by value as Av2foundationHelpersColor__Internal, not
                                            /// as a raw pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate Av2foundationHelpersColor__Internal Func_ToMarkupBorderColor(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool published);
                                            /// <summary>
                                            /// Same one-byte bool rule and by-value colour result
                                            /// as Func_ToMarkupBorderColor, so one flag value
                                            /// selects between the published and unpublished fill.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate Av2foundationHelpersColor__Internal Func_ToMarkupFillColor(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool published);
                                            /// <summary>
                                            /// No-argument type accessor for the enum table, with
                                            /// the same shape as the companion's Func_Type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Ten IntPtr slots in declaration order, so on a 64-bit
                                        /// process the struct is 80 bytes: typePtr 0,
                                        /// gGIssueStatusModelPtr 8, get_NamePtr 16, get_OrderPtr
                                        /// 24, component1 32, component2 40, copyPtr 48, equalsPtr
                                        /// 56, hashCodePtr 64, toStringPtr 72. Inserting, removing
                                        /// or reordering a field moves every later offset and makes
                                        /// the properties read the wrong pointers.
                                        /// </summary>
                                        internal struct GGIssueStatusModelVTable
                                        {
                                            /// <summary>
                                            /// Offset 0; read only by Type, and reading Type while
                                            /// it is IntPtr.Zero throws ArgumentNullException.
                                            /// </summary>
                                            unsafe IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_Type();
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Offset 8. Unlike every later entry in this table,
                                            /// the function it points to takes no model handle, so
                                            /// it is the one entry, besides Type, that can be
                                            /// called before any model exists.
                                            /// </summary>
                                            unsafe IntPtr gGIssueStatusModelPtr;
                                            /// <summary>
                                            /// Takes an enum handle and an int order and returns a
                                            /// model handle by value; the order is passed as a
                                            /// plain 32-bit int with no conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesIssueStatusGGIssueStatusModel__Internal Func_GGIssueStatusModel(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal name, int order);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_GGIssueStatusModel GGIssueStatusModel => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_GGIssueStatusModel>(gGIssueStatusModelPtr);

                                            /// <summary>
                                            /// Offset 16; Get_Name reads it.
                                            /// </summary>
                                            unsafe IntPtr get_NamePtr;
                                            /// <summary>
                                            /// Takes a model handle and returns an enum handle, the
                                            /// same type that Func_GGIssueStatusModel accepts as
                                            /// name.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_Get_Name(ModelsIssuesIssueStatusGGIssueStatusModel__Internal thiz);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Get_Name>(get_NamePtr);

                                            /// <summary>
                                            /// Offset 24; Get_Order reads it.
                                            /// </summary>
                                            unsafe IntPtr get_OrderPtr;
                                            /// <summary>
                                            /// Returns a plain int, so nothing is marshalled beyond
                                            /// copying the 32-bit value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate int Func_Get_Order(ModelsIssuesIssueStatusGGIssueStatusModel__Internal thiz);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Get_Order Get_Order => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Get_Order>(get_OrderPtr);

                                            unsafe IntPtr component1;
                                            /// <summary>
                                            /// Takes the existing model as thiz plus a name and an
                                            /// order, and returns a model handle; the argument
                                            /// order must match the native function, with thiz
                                            /// first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsIssuesIssueStatusGGIssueStatusModel__Internal Func_Copy(ModelsIssuesIssueStatusGGIssueStatusModel__Internal thiz, ModelsIssuesIssueStatusGGIssueStatusEnum__Internal name, int order);
                                            /// <summary>
                                            /// Copy reads copyPtr, the seventh slot at offset 48 on
                                            /// a 64-bit process, not the field declared just above
                                            /// this property.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Copy>(copyPtr);

                                            unsafe IntPtr component2;
                                            /// <summary>
                                            /// Offset 48; Copy is the only reader.
                                            /// </summary>
                                            unsafe IntPtr copyPtr;
                                            /// <summary>
                                            /// Offset 56; KotlinEquals reads it.
                                            /// </summary>
                                            unsafe IntPtr equalsPtr;
                                            /// <summary>
                                            /// The return attribute makes the marshaller read the
                                            /// native result as one byte, so any nonzero byte
                                            /// becomes true. other is a KotlinAny__Internal, so any
                                            /// object handle can be compared against the model, not
                                            /// only another model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal unsafe delegate bool Func_Equals(ModelsIssuesIssueStatusGGIssueStatusModel__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// The Kotlin prefix keeps this property apart from the
                                            /// struct's inherited Equals, GetHashCode and ToString;
                                            /// calling Equals on the struct itself uses .NET value
                                            /// equality, not this native entry.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_Equals>(equalsPtr);

                                            /// <summary>
                                            /// Offset 64; KotlinHashCode reads it.
                                            /// </summary>
                                            unsafe IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Returns a plain int; two models that KotlinEquals
                                            /// reports equal are expected to give the same value
                                            /// here only as far as the native function ensures it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate int Func_HashCode(ModelsIssuesIssueStatusGGIssueStatusModel__Internal thiz);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_HashCode>(hashCodePtr);

                                            /// <summary>
                                            /// Offset 72 and the last slot in this table;
                                            /// KotlinToString reads it.
                                            /// </summary>
                                            unsafe IntPtr toStringPtr;
                                            /// <summary>
                                            /// Returns a raw IntPtr rather than a string, so the
                                            /// caller must convert the text itself; nothing in this
                                            /// struct frees it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate IntPtr Func_ToString(ModelsIssuesIssueStatusGGIssueStatusModel__Internal thiz);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.IssueStatusNamespace.GGIssueStatusModelVTable.Func_ToString>(toStringPtr);
                                        }
                                        /// <summary>
                                        /// LPUTF8Str converts the managed string to a
                                        /// null-terminated UTF-8 buffer for the duration of the
                                        /// call, so for example "é" is sent as the two bytes 0xC3
                                        /// 0xA9 followed by a zero byte, and a null string is
                                        /// passed as a null pointer. The string is named thiz,
                                        /// making it the receiver of a text-to-enum conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsIssuesIssueStatusGGIssueStatusEnum__Internal Func_ToIssueStatus([MarshalAs(UnmanagedType.LPUTF8Str)] string thiz);
                                    }
                                    internal partial struct PermissionsNamespace
                                    {
                                        /// <summary>
                                        /// First slot of this table; ToGGIssueAction reads it.
                                        /// </summary>
                                        unsafe IntPtr toGGIssueActionPtr;
                                        /// <summary>
                                        /// Second slot, one pointer width after toGGIssueActionPtr;
                                        /// ToGGIssueAttribute reads it.
                                        /// </summary>
                                        unsafe IntPtr toGGIssueAttributePtr;
                                        /// <summary>
                                        /// Embedded by value, not by pointer, so every copy of
                                        /// PermissionsNamespace carries full copies of the nested
                                        /// tables, and the offsets of gGIssueAttribute and
                                        /// gGIssuePermissionModel depend on the size of
                                        /// GGIssueActionVTable.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable gGIssueAction;
                                        /// <summary>
                                        /// Starts right after the whole action table, so any field
                                        /// added to GGIssueActionVTable moves it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable gGIssueAttribute;
                                        /// <summary>
                                        /// Last field here; its offset depends on the sizes of both
                                        /// tables embedded before it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssuePermissionModelVTable gGIssuePermissionModel;

                                        /// <summary>
                                        /// Reads the first slot; with toGGIssueActionPtr still
                                        /// IntPtr.Zero, reading this property throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.Func_ToGGIssueAction ToGGIssueAction => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.Func_ToGGIssueAction>(toGGIssueActionPtr);

                                        /// <summary>
                                        /// Reads the second slot, under the same IntPtr.Zero rule
                                        /// as ToGGIssueAction.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.Func_ToGGIssueAttribute ToGGIssueAttribute => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.Func_ToGGIssueAttribute>(toGGIssueAttributePtr);

                                        internal partial struct GGIssueActionVTable
                                        {
                                            /// <summary>
                                            /// First field of the action table; after it come eight
                                            /// action entries, each exactly one pointer wide, so
                                            /// delete sits seven pointers after unknown, followed
                                            /// by serializer and companion.
                                            /// </summary>
                                            unsafe IntPtr typePtr;
                                            /// <summary>
                                            /// Wraps typePtr on every read, like the other Type
                                            /// properties.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.Func_Type>(typePtr);

                                            /// <summary>
                                            /// Holds only getPtr, since delegate declarations take
                                            /// no space, so the struct is one pointer wide. Every
                                            /// action entry has this shape, but each declares its
                                            /// own Func_Get, so a delegate taken from one entry
                                            /// cannot be assigned to another entry's delegate type.
                                            /// </summary>
                                            internal struct UnknownNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                /// <summary>
                                                /// Takes no arguments and returns the action handle
                                                /// for this entry by value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                /// <summary>
                                                /// Reading Get builds the delegate; invoking it with
                                                /// () calls the native getter and returns the action
                                                /// handle.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.UnknownNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.UnknownNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// First action entry, one pointer after typePtr.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.UnknownNamespace unknown;

                                            /// <summary>
                                            /// Same one-pointer shape as UnknownNamespace, for the
                                            /// add-comment action.
                                            /// </summary>
                                            internal struct AddCommentNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                /// <summary>
                                                /// Invoking the returned delegate yields the
                                                /// add-comment action handle.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AddCommentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AddCommentNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Second action entry, one pointer after unknown.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AddCommentNamespace add_Comment;

                                            /// <summary>
                                            /// Same one-pointer shape as the other action entries,
                                            /// for the add-attachment action.
                                            /// </summary>
                                            internal struct AddAttachmentNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AddAttachmentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AddAttachmentNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Third action entry.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AddAttachmentNamespace add_Attachment;

                                            /// <summary>
                                            /// Same one-pointer shape, for the assign-all action.
                                            /// </summary>
                                            internal struct AssignAllNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AssignAllNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AssignAllNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Fourth action entry.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AssignAllNamespace assign_All;

                                            /// <summary>
                                            /// Same one-pointer shape, for the assign-same-company
                                            /// action.
                                            /// </summary>
                                            internal struct AssignSameCompanyNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AssignSameCompanyNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AssignSameCompanyNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Fifth action entry.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.AssignSameCompanyNamespace assign_Same_Company;

                                            /// <summary>
                                            /// Same one-pointer shape, for the clear-assignee
                                            /// action.
                                            /// </summary>
                                            internal struct ClearAssigneeNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.ClearAssigneeNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.ClearAssigneeNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Sixth action entry.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.ClearAssigneeNamespace clear_Assignee;

                                            /// <summary>
                                            /// Same one-pointer shape, for the remove-attachment
                                            /// action.
                                            /// </summary>
                                            internal struct RemoveAttachmentNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.RemoveAttachmentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.RemoveAttachmentNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Seventh action entry.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.RemoveAttachmentNamespace remove_Attachment;

                                            /// <summary>
                                            /// Same one-pointer shape, for the delete action.
                                            /// </summary>
                                            internal struct DeleteNamespace
                                            {
                                                unsafe IntPtr getPtr;
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Get();
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.DeleteNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.DeleteNamespace.Func_Get>(getPtr);
                                            }
                                            /// <summary>
                                            /// Eighth and last action entry; serializer and
                                            /// companion come after it.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.DeleteNamespace delete;
                                            internal partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Six pointer slots in the order type, instance,
                                                /// descriptor getter, child serializers, deserialize,
                                                /// serialize; Type and Instance wrap the first two.
                                                /// </summary>
                                                unsafe IntPtr typePtr;
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Type>(typePtr);

                                                /// <summary>
                                                /// Second slot; Instance reads it under the same
                                                /// IntPtr.Zero rule as Type.
                                                /// </summary>
                                                unsafe IntPtr instancePtr;
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Instance>(instancePtr);

                                                /// <summary>
                                                /// Third slot, two pointers after typePtr.
                                                /// </summary>
                                                unsafe IntPtr get_DescriptorPtr;
                                                unsafe IntPtr childSerializersPtr;
                                                unsafe IntPtr deserializePtr;
                                                /// <summary>
                                                /// Last slot of the serializer table; its place
                                                /// follows the three fields declared before it.
                                                /// </summary>
                                                unsafe IntPtr serializePtr;
                                            }
                                            /// <summary>
                                            /// Embedded by value after the eight action entries, so
                                            /// its offset in the action table depends on all of
                                            /// them.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable serializer;
                                            /// <summary>
                                            /// Embedded after serializer, so any field added to
                                            /// SerializerVTable moves the companion table.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.CompanionVTable companion;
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
