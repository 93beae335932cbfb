/*
 * Gives managed access to five tables of unmanaged function pointers, one for each UID kind:
 * relationship entity, relationship, Rfi attachment, Rfi comment and Rfi custom attribute. Each
 * table keeps its pointers as IntPtr slots in a fixed order. Its getters turn a slot into a typed
 * delegate through Marshal.GetDelegateForFunctionPointer. The nested delegate types set the Cdecl
 * convention and say how strings, booleans and results cross the boundary. In the delegate types
 * declared here, Type and the two constructor slots take no instance, while the other slots take
 * the matching __Internal value as their first thiz argument.
 */
namespace CodeGen
{
    using System;
    using global::System.Runtime.InteropServices;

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
                            internal partial struct RelationshipEntityUidVTable
                            {
                                /// <summary>
                                /// The property stores nothing: every read asks
                                /// Marshal.GetDelegateForFunctionPointer for a delegate over the
                                /// slot's current value, so a caller making many calls can keep the
                                /// returned delegate. The delegate returns a raw IntPtr rather than
                                /// a string, so any conversion or release of that text happens
                                /// outside this struct.
                                /// </summary>
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Copy receives the current value as thiz plus one UTF-8 string,
                                /// and hands back an __Internal value of the same kind that the
                                /// unmanaged function produces.
                                /// </summary>
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                /// <summary>
                                /// The Kotlin prefix keeps these members apart from the Equals,
                                /// GetHashCode and ToString that every struct inherits; a property
                                /// named Equals would hide the inherited method.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Cdecl has to match how the unmanaged functions were built. On
                                /// x86 a mismatch leaves the stack unbalanced after each call,
                                /// while on x64 there is a single convention and the setting has no
                                /// effect.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RelationshipEntityUid__Internal Func_Copy(RelationshipEntityUid__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String relationshipEntityUid);
                                /// <summary>
                                /// The UID text comes back as a bare pointer with no marshaling on
                                /// return, so the caller must read it, for example as UTF-8, before
                                /// the memory behind it changes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(RelationshipEntityUid__Internal thiz);
                                /// <summary>
                                /// This is the no-argument constructor slot. The trailing
                                /// underscore on the next delegate type separates the one-string
                                /// overload, since two nested types cannot share a name even when
                                /// their signatures differ.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RelationshipEntityUid__Internal Func_RelationshipEntityUid();
                                /// <summary>
                                /// LPUTF8Str makes the marshaler pass a null-terminated UTF-8 copy
                                /// that lasts only for the call. A null string goes across as a
                                /// null pointer, and a string such as "é" becomes the bytes C3 A9
                                /// plus the terminator.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RelationshipEntityUid__Internal Func_RelationshipEntityUid_([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String relationshipEntityUid);
                                /// <summary>
                                /// U1 reads the result as one byte, where 0 is false and any other
                                /// value is true. Without it, bool would marshal as a four-byte
                                /// Win32 BOOL and pick up bits the native side never set.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate global::System.Boolean Func_Equals(RelationshipEntityUid__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// The hash comes back as a plain 32-bit integer with no
                                /// conversion.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.Int32 Func_HashCode(RelationshipEntityUid__Internal thiz);
                                /// <summary>
                                /// As with the UID getter, the text comes back as a raw IntPtr that
                                /// the caller has to turn into a string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(RelationshipEntityUid__Internal thiz);
                                /// <summary>
                                /// Type takes no instance, so it can be called before any value of
                                /// this kind exists.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Structs default to sequential layout, so the order of the private
                            /// fields below fixes each slot's offset. On 64-bit every IntPtr takes
                            /// 8 bytes, giving offsets 0 to 56 and a 64-byte table. Reordering the
                            /// fields would make a getter read a different function.
                            /// </summary>
                            internal struct RelationshipUidVTable
                            {
                                /// <summary>
                                /// typePtr sits at offset 0. copyPtr, the fifth field, sits at 4 ×
                                /// IntPtr.Size, which is 32 on 64-bit and 16 on 32-bit.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr relationshipUidPtr;
                                private IntPtr relationshipUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                /// <summary>
                                /// If a slot still holds IntPtr.Zero,
                                /// Marshal.GetDelegateForFunctionPointer throws instead of
                                /// returning a delegate.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// The two constructor getters differ only in the delegate type
                                /// they ask for: RelationshipUid takes no argument, and
                                /// RelationshipUid_ takes one UTF-8 string.
                                /// </summary>
                                public Func_RelationshipUid RelationshipUid => Marshal.GetDelegateForFunctionPointer<Func_RelationshipUid>(relationshipUidPtr);
                                public Func_RelationshipUid_ RelationshipUid_ => Marshal.GetDelegateForFunctionPointer<Func_RelationshipUid_>(relationshipUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// Copy, KotlinEquals, KotlinHashCode and KotlinToString each
                                /// require a RelationshipUid__Internal as their first argument.
                                /// </summary>
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// These delegate types are nested, so
                                /// RelationshipUidVTable.Func_Copy and the Func_Copy in every other
                                /// table are separate types. That lets the same member names carry
                                /// different __Internal parameter types.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RelationshipUid__Internal Func_Copy(RelationshipUid__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String relationshipUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(RelationshipUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RelationshipUid__Internal Func_RelationshipUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RelationshipUid__Internal Func_RelationshipUid_([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String relationshipUid);
                                /// <summary>
                                /// KotlinAny__Internal as the second parameter lets a
                                /// RelationshipUid be compared with a value of any kind, not only
                                /// another RelationshipUid.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate global::System.Boolean Func_Equals(RelationshipUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.Int32 Func_HashCode(RelationshipUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(RelationshipUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Same eight-slot layout and order as RelationshipUidVTable, with
                            /// RfiAttachmentUid__Internal as the value type. A new slot has to go
                            /// at the same position as in the unmanaged table, or every later
                            /// getter reads the wrong pointer.
                            /// </summary>
                            internal struct RfiAttachmentUidVTable
                            {
                                private IntPtr typePtr;
                                private IntPtr rfiAttachmentUidPtr;
                                private IntPtr rfiAttachmentUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                /// <summary>
                                /// RfiAttachmentUid takes no argument, and RfiAttachmentUid_ passes
                                /// one string as UTF-8.
                                /// </summary>
                                public Func_RfiAttachmentUid RfiAttachmentUid => Marshal.GetDelegateForFunctionPointer<Func_RfiAttachmentUid>(rfiAttachmentUidPtr);
                                public Func_RfiAttachmentUid_ RfiAttachmentUid_ => Marshal.GetDelegateForFunctionPointer<Func_RfiAttachmentUid_>(rfiAttachmentUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RfiAttachmentUid__Internal Func_Copy(RfiAttachmentUid__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String rfiAttachmentUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(RfiAttachmentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RfiAttachmentUid__Internal Func_RfiAttachmentUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RfiAttachmentUid__Internal Func_RfiAttachmentUid_([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String rfiAttachmentUid);
                                /// <summary>
                                /// The return is read as a single byte, 0 for false and any other
                                /// value for true, matching the other tables.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate global::System.Boolean Func_Equals(RfiAttachmentUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.Int32 Func_HashCode(RfiAttachmentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(RfiAttachmentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Uses the same eight pointer slots in the same order as the
                            /// attachment and relationship tables, typed for
                            /// RfiCommentUid__Internal.
                            /// </summary>
                            internal struct RfiCommentUidVTable
                            {
                                /// <summary>
                                /// The field order from typePtr through toStringPtr decides each
                                /// offset, so a new slot must be placed where the unmanaged table
                                /// expects it.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr rfiCommentUidPtr;
                                private IntPtr rfiCommentUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_RfiCommentUid RfiCommentUid => Marshal.GetDelegateForFunctionPointer<Func_RfiCommentUid>(rfiCommentUidPtr);
                                public Func_RfiCommentUid_ RfiCommentUid_ => Marshal.GetDelegateForFunctionPointer<Func_RfiCommentUid_>(rfiCommentUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                /// <summary>
                                /// Copy takes the current comment UID as thiz and one UTF-8 string,
                                /// and returns a new RfiCommentUid__Internal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RfiCommentUid__Internal Func_Copy(RfiCommentUid__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String rfiCommentUid);
                                /// <summary>
                                /// The comment UID text is returned as an unconverted IntPtr.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(RfiCommentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RfiCommentUid__Internal Func_RfiCommentUid();
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RfiCommentUid__Internal Func_RfiCommentUid_([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] global::System.String rfiCommentUid);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate global::System.Boolean Func_Equals(RfiCommentUid__Internal thiz, KotlinAny__Internal other);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.Int32 Func_HashCode(RfiCommentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(RfiCommentUid__Internal thiz);
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            internal partial struct RfiCustomAttributeUidVTable
                            {
                                /// <summary>
                                /// These eight fields follow the same order as the other tables:
                                /// type, the two constructors, UID getter, copy, equals, hash and
                                /// string. On 64-bit they span offsets 0 through 56.
                                /// </summary>
                                private IntPtr typePtr;
                                private IntPtr rfiCustomAttributeUidPtr;
                                private IntPtr rfiCustomAttributeUid_Ptr;
                                private IntPtr get_UidStringPtr;
                                private IntPtr copyPtr;
                                private IntPtr equalsPtr;
                                private IntPtr hashCodePtr;
                                private IntPtr toStringPtr;

                                /// <summary>
                                /// Like the other getters, each read builds a delegate for the
                                /// slot's current pointer through
                                /// Marshal.GetDelegateForFunctionPointer and throws if that pointer
                                /// is IntPtr.Zero.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                public Func_RfiCustomAttributeUid RfiCustomAttributeUid => Marshal.GetDelegateForFunctionPointer<Func_RfiCustomAttributeUid>(rfiCustomAttributeUidPtr);
                                public Func_RfiCustomAttributeUid_ RfiCustomAttributeUid_ => Marshal.GetDelegateForFunctionPointer<Func_RfiCustomAttributeUid_>(rfiCustomAttributeUid_Ptr);
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                                /// <summary>
                                /// The last four getters cover the instance operations, and each of
                                /// them is called with the custom attribute UID value as its first
                                /// argument.
                                /// </summary>
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
