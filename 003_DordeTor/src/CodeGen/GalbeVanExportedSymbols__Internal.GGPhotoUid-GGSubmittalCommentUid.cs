/*
 * Declares vtable structs for several UID types, each a block of raw native function pointers
 * exposed as typed delegates that can be called from C#. A table's pointer fields are read in
 * declaration order under sequential layout. Each public property turns one stored pointer into a
 * delegate through Marshal.GetDelegateForFunctionPointer, and the caller then invokes it, usually
 * passing the __Internal value it acts on as thiz. The delegate types fix the calling convention
 * to cdecl, pass strings in as UTF-8, return booleans as one byte and hand text results back as
 * raw pointers.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
#pragma warning disable 1591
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

                            internal partial struct GGPhotoUidVTable 
                            {
                                /// <summary>
                                /// The getter converts equalsPtr on every read rather than storing
                                /// a delegate. If the slot holds IntPtr.Zero,
                                /// GetDelegateForFunctionPointer throws ArgumentNullException, so
                                /// an empty slot fails when the property is read, before any native
                                /// call is made.
                                /// </summary>
                                public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                /// <summary>
                                /// Same wrapping as KotlinEquals, but for hashCodePtr; the
                                /// resulting delegate returns a plain Int32 with no further
                                /// conversion.
                                /// </summary>
                                public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                /// <summary>
                                /// The delegate built here returns an IntPtr, not a string, so
                                /// reading the text is left to whoever calls it.
                                /// </summary>
                                public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                /// <summary>
                                /// Func_Copy takes the receiver as thiz plus one string and returns
                                /// a value of the same __Internal type. The marshaler copies the
                                /// managed string into a temporary null-terminated UTF-8 buffer
                                /// that lives only for the call, and a null string is passed as a
                                /// null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGPhotoUid__Internal Func_Copy(GGPhotoUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGPhotoUid);
                                /// <summary>
                                /// With U1 the native return is read as a single byte, and any
                                /// nonzero byte becomes true. Default bool marshaling would read a
                                /// four-byte value, which picks up stray upper bytes when the
                                /// native side returns one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGPhotoUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// This creator takes no arguments. Its name differs from the next
                                /// delegate only by the trailing underscore, which is how the two
                                /// creators are kept apart.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGPhotoUid__Internal Func_GGPhotoUid();
                                /// <summary>
                                /// The string-taking creator, with the same UTF-8 conversion and
                                /// null handling as Func_Copy.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGPhotoUid__Internal Func_GGPhotoUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGPhotoUid);
                                /// <summary>
                                /// Returning IntPtr means the marshaler neither converts nor frees
                                /// the result; the caller gets the address as it is and decides how
                                /// to read it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(GGPhotoUid__Internal thiz);
                                /// <summary>
                                /// Takes only the receiver and returns a 32-bit hash, which passes
                                /// through unchanged.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(GGPhotoUid__Internal thiz);
                                /// <summary>
                                /// Like Func_Get_UidString, the text comes back as a raw IntPtr
                                /// with no conversion applied.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(GGPhotoUid__Internal thiz);
                                /// <summary>
                                /// Func_Type takes no receiver, so it can be called without any
                                /// instance value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                            internal partial struct GGRootCauseCategoryUidVTable 
                            {
                                /// <summary>
                                /// Field order sets the slot offsets. With 8-byte pointers on a
                                /// 64-bit process, typePtr sits at 0, the creators at 8 and 16,
                                /// get_UidStringPtr at 24, and so on up to toStringPtr at 56,
                                /// making 64 bytes. Reordering, inserting or removing a field
                                /// shifts every later slot.
                                /// </summary>
                                private System.IntPtr typePtr;
                                /// <summary>
                                /// Slot for the creator that takes no arguments, read by the
                                /// GGRootCauseCategoryUid property.
                                /// </summary>
                                private System.IntPtr gGRootCauseCategoryUidPtr;
                                /// <summary>
                                /// Slot for the creator that takes a string, told apart from the
                                /// one above only by the trailing underscore.
                                /// </summary>
                                private System.IntPtr gGRootCauseCategoryUid_Ptr;
                                private System.IntPtr get_UidStringPtr;
                                /// <summary>
                                /// Copy slot; its delegate needs both the receiver and a
                                /// replacement string.
                                /// </summary>
                                private System.IntPtr copyPtr;
                                /// <summary>
                                /// The equals, hash and toString slots come last, in that order, so
                                /// their offsets are 40, 48 and 56 on a 64-bit process.
                                /// </summary>
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr toStringPtr;
                                /// <summary>
                                /// Each property reads its slot and wraps it in the delegate type
                                /// declared below, so a slot and its delegate signature must match.
                                /// A wrong signature is not caught here and only misbehaves when
                                /// the delegate is invoked.
                                /// </summary>
                                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                public Func_GGRootCauseCategoryUid GGRootCauseCategoryUid { get => Marshal.GetDelegateForFunctionPointer<Func_GGRootCauseCategoryUid>(gGRootCauseCategoryUidPtr); }
                                public Func_GGRootCauseCategoryUid_ GGRootCauseCategoryUid_ { get => Marshal.GetDelegateForFunctionPointer<Func_GGRootCauseCategoryUid_>(gGRootCauseCategoryUid_Ptr); }
                                public Func_Get_UidString Get_UidString { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                /// <summary>
                                /// The Kotlin prefix keeps these three properties apart from the
                                /// Equals, GetHashCode and ToString that every C# struct inherits
                                /// from object.
                                /// </summary>
                                public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                /// <summary>
                                /// Same shape as the photo copy delegate: the string goes in as
                                /// temporary UTF-8, and the copy comes back by value as
                                /// GGRootCauseCategoryUid__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGRootCauseCategoryUid__Internal Func_Copy(GGRootCauseCategoryUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGRootCauseCategoryUid);
                                /// <summary>
                                /// The other operand is typed as KotlinAny__Internal rather than as
                                /// this UID type. The one-byte return rule also applies here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGRootCauseCategoryUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGRootCauseCategoryUid__Internal Func_GGRootCauseCategoryUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGRootCauseCategoryUid__Internal Func_GGRootCauseCategoryUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGRootCauseCategoryUid);
                                /// <summary>
                                /// The raw pointer result leaves reading and any freeing to the
                                /// caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(GGRootCauseCategoryUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(GGRootCauseCategoryUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(GGRootCauseCategoryUid__Internal thiz);
                                /// <summary>
                                /// Like the other Func_Type delegates, this one has no thiz, so it
                                /// can run before any instance exists.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                            internal partial struct GGRootCauseUidVTable 
                            {
                                /// <summary>
                                /// Same eight-slot order as the category table: type, two creators,
                                /// uid string, copy, equals, hash and toString. On a 64-bit process
                                /// that gives 64 bytes, and on a 32-bit process 32.
                                /// </summary>
                                private System.IntPtr typePtr;
                                private System.IntPtr gGRootCauseUidPtr;
                                private System.IntPtr gGRootCauseUid_Ptr;
                                private System.IntPtr get_UidStringPtr;
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr toStringPtr;
                                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                /// <summary>
                                /// Reads the parameterless creator slot; pairing it with
                                /// gGRootCauseUid_Ptr instead would call the native function with
                                /// the wrong arguments.
                                /// </summary>
                                public Func_GGRootCauseUid GGRootCauseUid { get => Marshal.GetDelegateForFunctionPointer<Func_GGRootCauseUid>(gGRootCauseUidPtr); }
                                public Func_GGRootCauseUid_ GGRootCauseUid_ { get => Marshal.GetDelegateForFunctionPointer<Func_GGRootCauseUid_>(gGRootCauseUid_Ptr); }
                                public Func_Get_UidString Get_UidString { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                /// <summary>
                                /// Each delegate here is bound to GGRootCauseUid__Internal, so
                                /// instances from other tables cannot be passed without a compile
                                /// error.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGRootCauseUid__Internal Func_Copy(GGRootCauseUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGRootCauseUid);
                                /// <summary>
                                /// One-byte boolean return, read as true for any nonzero byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGRootCauseUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGRootCauseUid__Internal Func_GGRootCauseUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGRootCauseUid__Internal Func_GGRootCauseUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGRootCauseUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(GGRootCauseUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(GGRootCauseUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(GGRootCauseUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                            internal partial struct GGSubmittalAttachmentUidVTable 
                            {
                                /// <summary>
                                /// This attachment table repeats the same slot sequence; its
                                /// offsets match the tables above only because the fields are
                                /// declared in the same order.
                                /// </summary>
                                private System.IntPtr typePtr;
                                private System.IntPtr gGSubmittalAttachmentUidPtr;
                                private System.IntPtr gGSubmittalAttachmentUid_Ptr;
                                private System.IntPtr get_UidStringPtr;
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr toStringPtr;
                                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                /// <summary>
                                /// The creator slot is converted on each read, and a zero slot
                                /// throws when the property is read.
                                /// </summary>
                                public Func_GGSubmittalAttachmentUid GGSubmittalAttachmentUid { get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalAttachmentUid>(gGSubmittalAttachmentUidPtr); }
                                public Func_GGSubmittalAttachmentUid_ GGSubmittalAttachmentUid_ { get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalAttachmentUid_>(gGSubmittalAttachmentUid_Ptr); }
                                public Func_Get_UidString Get_UidString { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                /// <summary>
                                /// Copy takes the receiver and a UTF-8 string and returns a new
                                /// attachment UID value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalAttachmentUid__Internal Func_Copy(GGSubmittalAttachmentUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalAttachmentUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(GGSubmittalAttachmentUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalAttachmentUid__Internal Func_GGSubmittalAttachmentUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate GGSubmittalAttachmentUid__Internal Func_GGSubmittalAttachmentUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string gGSubmittalAttachmentUid);
                                /// <summary>
                                /// The uid text comes back as an unconverted IntPtr.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_UidString(GGSubmittalAttachmentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.Int32 Func_HashCode(GGSubmittalAttachmentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_ToString(GGSubmittalAttachmentUid__Internal thiz);
                                /// <summary>
                                /// The type query again takes no receiver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();
                            }

                            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                            internal partial struct GGSubmittalCommentUidVTable 
                            {
                                /// <summary>
                                /// The comment table keeps the same eight-slot order, so it has the
                                /// same 64-byte size on a 64-bit process.
                                /// </summary>
                                private System.IntPtr typePtr;
                                private System.IntPtr gGSubmittalCommentUidPtr;
                                private System.IntPtr gGSubmittalCommentUid_Ptr;
                                private System.IntPtr get_UidStringPtr;
                                private System.IntPtr copyPtr;
                                private System.IntPtr equalsPtr;
                                private System.IntPtr hashCodePtr;
                                private System.IntPtr toStringPtr;
                                /// <summary>
                                /// These properties resolve the delegates named here in the same
                                /// way as in the tables above, one conversion per read.
                                /// </summary>
                                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                public Func_GGSubmittalCommentUid GGSubmittalCommentUid { get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCommentUid>(gGSubmittalCommentUidPtr); }
                                public Func_GGSubmittalCommentUid_ GGSubmittalCommentUid_ { get => Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCommentUid_>(gGSubmittalCommentUid_Ptr); }
                                public Func_Get_UidString Get_UidString { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr); }
                                public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                /// <summary>
                                /// The toString slot is the last one, at offset 56 on a 64-bit
                                /// process.
                                /// </summary>
                                public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                            }
                        }
                    }
                }
            }
        }
    }
#pragma warning restore 1591
}
