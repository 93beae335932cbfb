/*
 * Managed bindings that call into a native library through tables of function pointers, one table
 * per variant of the RFI update status model: OpenRev2, StatusWithComment, StatusWithResponse and
 * Submitted. Each table struct stores raw pointers in private IntPtr fields, and the order in
 * which those fields are declared fixes their offsets. Each public property turns one stored
 * pointer into a typed delegate through Marshal.GetDelegateForFunctionPointer. The nested delegate
 * types fix the signature and calling convention of every slot, including how strings cross the
 * boundary: UTF-8 going in, raw pointers coming out. A caller reads a table, takes a property and
 * invokes the delegate it returns, passing the handle struct first for instance calls and no
 * handle for Type or the building functions.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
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
                                internal unsafe partial struct RfiNamespace
                                {
                                    internal unsafe partial struct RfiUpdateStatusModelVTable
                                    {
                                        internal unsafe partial struct OpenRev2VTable
                                        {
                                            /// <summary>
                                            /// Every delegate here is marked Cdecl, and that must
                                            /// agree with how the native function was compiled. On
                                            /// 32-bit x86 a mismatch leaves the stack unbalanced
                                            /// after the call, while x64 has one convention and
                                            /// ignores the setting. The receiver thiz is the handle
                                            /// struct passed by value, and the uid comes back by
                                            /// value as an RfiUid__Internal.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz);
                                            /// <summary>
                                            /// The hash is a 32-bit int computed on the native side
                                            /// from the receiver. It has no tie to the managed
                                            /// GetHashCode that the handle struct inherits from
                                            /// ValueType.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz);
                                            /// <summary>
                                            /// Takes no receiver and builds a new value from uid,
                                            /// assignedTo and coReviewers. For the duration of the
                                            /// call the marshaller passes assignedTo as a temporary
                                            /// null-terminated UTF-8 copy and frees it afterwards,
                                            /// so the native side must not hold on to that pointer.
                                            /// A null string is passed as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelOpenRev2__Internal Func_OpenRev2(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo, KotlinCollectionsList__Internal coReviewers);
                                            /// <summary>
                                            /// The text comes back as a bare IntPtr, so the
                                            /// marshaller neither converts nor frees it. The caller
                                            /// turns it into a string and settles its lifetime
                                            /// according to the native side's rules.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments at all, so it describes the type
                                            /// rather than any one instance and can be called
                                            /// without a handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Holds twelve pointer-sized slots: 96 bytes in a 64-bit
                                        /// process and 48 bytes in a 32-bit one. Unlike its
                                        /// siblings it is not partial, so its whole layout is the
                                        /// field list below.
                                        /// </summary>
                                        internal unsafe struct StatusWithCommentVTable
                                        {
                                            /// <summary>
                                            /// Copy takes the receiver plus a full set of field
                                            /// values and returns a new handle, so the caller must
                                            /// supply uid, status and comment even when only one of
                                            /// them changes. The comment string is marshalled the
                                            /// same way as in the building function.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal Func_Copy(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string comment);
                                            /// <summary>
                                            /// The U1 attribute makes the marshaller read the
                                            /// result as a single byte. Without it, a bool return
                                            /// value defaults to the four-byte Win32 BOOL, and any
                                            /// stray bits above the low byte would be read as part
                                            /// of the answer. Because other is typed as
                                            /// KotlinAny__Internal, any native object handle can be
                                            /// compared, not only another StatusWithComment.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the comment as a raw pointer rather than a
                                            /// string, so conversion and lifetime stay with the
                                            /// caller, as with Func_ToString.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Comment(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz);
                                            /// <summary>
                                            /// The status comes back by value as the enum's handle
                                            /// struct, not as a managed enum, so comparing it means
                                            /// going through that struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz);
                                            /// <summary>
                                            /// Has no receiver: it builds a value from uid, status
                                            /// and comment, which are the same three values Copy
                                            /// asks for after its receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal Func_StatusWithComment(RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string comment);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsRfiRfiUpdateStatusModelStatusWithComment__Internal thiz);
                                            /// <summary>
                                            /// Reads the type descriptor pointer without needing an
                                            /// instance.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            /// <summary>
                                            /// C# structs use sequential layout by default, so each
                                            /// slot's offset is its position times the pointer
                                            /// width. typePtr sits at offset 0, and reordering,
                                            /// inserting or removing a field shifts every slot
                                            /// after it.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Offset 8 in a 64-bit process. This slot holds the
                                            /// building function that returns a fresh
                                            /// StatusWithComment handle.
                                            /// </summary>
                                            private System.IntPtr statusWithCommentPtr;
                                            private System.IntPtr get_CommentPtr;
                                            private System.IntPtr get_StatusPtr;
                                            /// <summary>
                                            /// get_UidPtr is the fifth slot, at offset 32 in a
                                            /// 64-bit process.
                                            /// </summary>
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 to component3 fill slots six to eight and
                                            /// no property reads them. They must stay: deleting all
                                            /// three would move copyPtr from offset 64 to 40 in a
                                            /// 64-bit process, and every later property would then
                                            /// call the wrong native function.
                                            /// </summary>
                                            private System.IntPtr component1;
                                            private System.IntPtr component2;
                                            private System.IntPtr component3;
                                            /// <summary>
                                            /// copyPtr sits at offset 64: eight earlier slots times
                                            /// 8 bytes.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            private System.IntPtr equalsPtr;
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// The last slot, at offset 88 in a 64-bit process,
                                            /// which makes the struct 96 bytes in total.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// Each read of a property resolves the stored pointer
                                            /// again through Marshal.GetDelegateForFunctionPointer.
                                            /// A pointer that is zero makes that call throw
                                            /// ArgumentNullException. The generic delegate type
                                            /// supplies the calling convention and parameter
                                            /// marshalling, so the pointer and the delegate type
                                            /// must match exactly. Properties do not affect layout,
                                            /// which is why their order can differ from the fields'
                                            /// order.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// Returns the delegate that builds a StatusWithComment
                                            /// from its three values, read from the second slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_StatusWithComment StatusWithComment => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_StatusWithComment>(statusWithCommentPtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Get_Comment Get_Comment => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Get_Comment>(get_CommentPtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Get_Status>(get_StatusPtr);
                                            /// <summary>
                                            /// Resolves the fifth slot, get_UidPtr, skipping
                                            /// nothing: the component slots lie after it.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Get_Uid>(get_UidPtr);
                                            /// <summary>
                                            /// Copy reads slot nine, copyPtr, which is why the
                                            /// three component slots in front of it must keep their
                                            /// places.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// The Kotlin prefix keeps this property from hiding
                                            /// the Equals method that every struct inherits from
                                            /// ValueType. KotlinHashCode and KotlinToString do the
                                            /// same for GetHashCode and ToString. Calling plain
                                            /// Equals on this table compares the table structs
                                            /// themselves, not native values.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_Equals>(equalsPtr);
                                            /// <summary>
                                            /// Invoking the delegate gives the native hash of a
                                            /// handle. It is resolved from the eleventh slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_HashCode>(hashCodePtr);
                                            /// <summary>
                                            /// The delegate returns a raw pointer, so the caller
                                            /// still has to convert the result to a string.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithCommentVTable.Func_ToString>(toStringPtr);
                                        }

                                        /// <summary>
                                        /// Same twelve-slot layout and offsets as
                                        /// StatusWithCommentVTable, 96 bytes in a 64-bit process.
                                        /// Only the text value differs: it is officialResponse
                                        /// instead of comment, and its getter sits in the third
                                        /// slot.
                                        /// </summary>
                                        internal unsafe struct StatusWithResponseVTable
                                        {
                                            /// <summary>
                                            /// The caller must pass every value again, and
                                            /// officialResponse crosses as a temporary UTF-8 copy
                                            /// that exists only for the duration of the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal Func_Copy(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse);
                                            /// <summary>
                                            /// A one-byte boolean result, for the same reason as in
                                            /// StatusWithCommentVTable: the default four-byte BOOL
                                            /// read would include bits the native side never set.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the official response as a raw pointer,
                                            /// which the caller converts and manages.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_OfficialResponse(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz);
                                            /// <summary>
                                            /// Returns the status as the enum's handle struct by
                                            /// value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz);
                                            /// <summary>
                                            /// Returns the uid by value, read through the fifth
                                            /// slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz);
                                            /// <summary>
                                            /// Has no receiver: it builds a StatusWithResponse from
                                            /// uid, status and officialResponse.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal Func_StatusWithResponse(RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsRfiRfiUpdateStatusModelStatusWithResponse__Internal thiz);
                                            /// <summary>
                                            /// Has no receiver and returns the type descriptor
                                            /// pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            /// <summary>
                                            /// Sequential layout again: typePtr at offset 0, and
                                            /// each later field one pointer width further on.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// Offset 8 in a 64-bit process. This slot holds the
                                            /// function that builds a StatusWithResponse.
                                            /// </summary>
                                            private System.IntPtr statusWithResponsePtr;
                                            /// <summary>
                                            /// The third slot, at offset 16. It holds the getter
                                            /// for the official response text.
                                            /// </summary>
                                            private System.IntPtr get_OfficialResponsePtr;
                                            private System.IntPtr get_StatusPtr;
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Slots six to eight have no property but hold their
                                            /// positions. Without them copyPtr would sit at 40
                                            /// instead of 64 in a 64-bit process.
                                            /// </summary>
                                            private System.IntPtr component1;
                                            private System.IntPtr component2;
                                            private System.IntPtr component3;
                                            /// <summary>
                                            /// Offset 64 in a 64-bit process, so Copy depends on
                                            /// all eight fields above it keeping their order.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            private System.IntPtr equalsPtr;
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// The final slot, at offset 88 in a 64-bit process.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// Like the other table's properties, this re-resolves
                                            /// the pointer on every read and throws if the slot is
                                            /// zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// Returns the building delegate for
                                            /// StatusWithResponse, read from the second slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_StatusWithResponse StatusWithResponse => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_StatusWithResponse>(statusWithResponsePtr);
                                            /// <summary>
                                            /// Resolves the third slot into a getter whose result
                                            /// is a raw text pointer.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Get_OfficialResponse Get_OfficialResponse => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Get_OfficialResponse>(get_OfficialResponsePtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Get_Status>(get_StatusPtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Get_Uid>(get_UidPtr);
                                            /// <summary>
                                            /// Copy is read from slot nine, behind the three
                                            /// component slots.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// The Kotlin prefix avoids hiding the Equals inherited
                                            /// from ValueType; this property returns the native
                                            /// comparison.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_Equals>(equalsPtr);
                                            /// <summary>
                                            /// Invoking the delegate gives the native 32-bit hash
                                            /// of a handle.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_HashCode>(hashCodePtr);
                                            /// <summary>
                                            /// The delegate returns text as a raw pointer that the
                                            /// caller must convert.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.StatusWithResponseVTable.Func_ToString>(toStringPtr);
                                        }

                                        internal unsafe partial struct SubmittedVTable
                                        {
                                            /// <summary>
                                            /// Copy takes the receiver, uid, assignedTo and dueDate
                                            /// and returns a new Submitted handle. dueDate is
                                            /// passed by value as its handle struct, and assignedTo
                                            /// is sent as a temporary UTF-8 copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelSubmitted__Internal Func_Copy(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo, DatetimeAbsoluteDateTime__Internal dueDate);
                                            /// <summary>
                                            /// The result is read as a single byte, the same as in
                                            /// the other two tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the assignee text as a raw pointer.
                                            /// Conversion and lifetime are left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_AssignedTo(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz);
                                            /// <summary>
                                            /// The due date comes back by value as a
                                            /// DatetimeAbsoluteDateTime__Internal handle, not as a
                                            /// managed DateTime.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz);
                                            /// <summary>
                                            /// Returns the uid by value from the fifth slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz);
                                            /// <summary>
                                            /// The hash is a native 32-bit value computed from the
                                            /// receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateStatusModelSubmitted__Internal thiz);
                                            /// <summary>
                                            /// Has no receiver: it builds a Submitted value from
                                            /// uid, assignedTo and dueDate, the same values Copy
                                            /// asks for.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelSubmitted__Internal Func_Submitted(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo, DatetimeAbsoluteDateTime__Internal dueDate);

                                            /// <summary>
                                            /// The same twelve-slot layout as the other two tables,
                                            /// starting with typePtr at offset 0.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// The second slot, at offset 8. It holds the function
                                            /// that builds a Submitted value.
                                            /// </summary>
                                            private System.IntPtr submittedPtr;
                                            /// <summary>
                                            /// The third slot, at offset 16. It holds the assignee
                                            /// getter.
                                            /// </summary>
                                            private System.IntPtr get_AssignedToPtr;
                                            /// <summary>
                                            /// The fourth slot, at offset 24. It holds the due date
                                            /// getter.
                                            /// </summary>
                                            private System.IntPtr get_DueDatePtr;
                                            private System.IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Slots six to eight keep copyPtr at offset 64 and
                                            /// toStringPtr at 88 in a 64-bit process. Removing them
                                            /// would misalign every call made through the later
                                            /// properties.
                                            /// </summary>
                                            private System.IntPtr component1;
                                            private System.IntPtr component2;
                                            private System.IntPtr component3;
                                            /// <summary>
                                            /// The ninth slot: eight pointers precede it.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            private System.IntPtr equalsPtr;
                                            private System.IntPtr hashCodePtr;
                                            private System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// Like the other properties here, this resolves the
                                            /// slot again on every read and throws
                                            /// ArgumentNullException if it holds zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// Returns the building delegate for Submitted from the
                                            /// second slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Submitted Submitted => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Submitted>(submittedPtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Get_AssignedTo Get_AssignedTo => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Get_AssignedTo>(get_AssignedToPtr);
                                            /// <summary>
                                            /// Resolves the fourth slot into the due date getter.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Get_DueDate Get_DueDate => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Get_DueDate>(get_DueDatePtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Get_Uid>(get_UidPtr);
                                            /// <summary>
                                            /// Copy comes from the ninth slot, behind the component
                                            /// slots.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// The Kotlin prefix avoids hiding the Equals that
                                            /// every struct inherits from ValueType.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_Equals>(equalsPtr);
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_HashCode>(hashCodePtr);
                                            /// <summary>
                                            /// Resolves the twelfth and last slot. The delegate it
                                            /// returns gives text back as a raw pointer.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiUpdateStatusModelVTable.SubmittedVTable.Func_ToString>(toStringPtr);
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
