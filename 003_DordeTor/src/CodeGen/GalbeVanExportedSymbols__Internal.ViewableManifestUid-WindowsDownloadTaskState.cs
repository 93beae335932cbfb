#pragma warning disable CS1591

namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct ViewableManifestUidVTable
                            {
                                /// <summary>
                                /// Entry that takes a managed string: for the length of the call
                                /// the marshaler passes a null-terminated UTF-8 copy of
                                /// viewableManifestUid, and a null string goes out as a null
                                /// pointer. The result comes back by value as a
                                /// ViewableManifestUid__Internal handle. Cdecl makes the caller
                                /// clear the arguments from the stack, so the native function must
                                /// use that same convention or the stack is left unbalanced after
                                /// each call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.ViewableManifestUid__Internal Func_ViewableManifestUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string viewableManifestUid);
                            }

                            /// <summary>
                            /// Eight pointer slots, 8 bytes apart from offset 0 to 56, so the table
                            /// spans 64 bytes. The struct has no constructor and no setters, so its
                            /// fields hold pointers only when its bytes are copied from, or read in
                            /// place over, memory that already holds the table. A default instance
                            /// has every slot zero.
                            /// </summary>
                            [StructLayout(LayoutKind.Explicit)]
                            internal struct ViewableSceneUidVTable
                            {
                                /// <summary>
                                /// Slot 0. FieldOffset fixes where the field lives, so moving this
                                /// declaration elsewhere in the struct changes nothing, but
                                /// changing the number makes the property read a different slot.
                                /// </summary>
                                [FieldOffset(0)]
                                private global::System.IntPtr typePtr;

                                /// <summary>
                                /// Each read calls Marshal.GetDelegateForFunctionPointer again and
                                /// nothing here caches the result, so a caller that invokes the
                                /// entry many times can keep the returned delegate. A zero slot, as
                                /// in a default instance, makes that call throw
                                /// ArgumentNullException instead of returning null.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 1 at offset 8 (1 × 8): the argument-free entry, typed by
                                /// Func_ViewableSceneUid, that returns a new handle.
                                /// </summary>
                                [FieldOffset(8)]
                                private global::System.IntPtr viewableSceneUidPtr;

                                /// <summary>
                                /// Same pattern as Type: the delegate type named in the generic
                                /// argument must match the native signature exactly, since the
                                /// marshaler trusts it to lay out arguments and read the result.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_ViewableSceneUid ViewableSceneUid
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_ViewableSceneUid>(viewableSceneUidPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 2 at offset 16 holds the entry that takes a string. The
                                /// trailing underscore on its field, property and delegate names is
                                /// the only thing keeping them apart from the argument-free entry
                                /// in slot 1.
                                /// </summary>
                                [FieldOffset(16)]
                                private global::System.IntPtr viewableSceneUid_Ptr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_ViewableSceneUid_ ViewableSceneUid_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_ViewableSceneUid_>(viewableSceneUid_Ptr);
                                    }
                                }

                                /// <summary>
                                /// Slot 3 at offset 24: the uid getter. Its delegate returns a raw
                                /// IntPtr rather than a string, so no text conversion and no
                                /// freeing happen inside the call.
                                /// </summary>
                                [FieldOffset(24)]
                                private global::System.IntPtr get_UidStringPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Get_UidString Get_UidString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Get_UidString>(get_UidStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 4 at offset 32: Copy takes the existing handle plus a new
                                /// viewableSceneUid string and returns another handle of the same
                                /// type.
                                /// </summary>
                                [FieldOffset(32)]
                                private global::System.IntPtr copyPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Copy>(copyPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 5 at offset 40. The property name KotlinEquals does not
                                /// clash with the Equals method every struct inherits from
                                /// ValueType, which a property named Equals would hide.
                                /// </summary>
                                [FieldOffset(40)]
                                private global::System.IntPtr equalsPtr;

                                /// <summary>
                                /// Returns a delegate that compares two native objects; calling
                                /// ValueType.Equals on this struct instead compares the table's
                                /// pointer fields, which is a different question.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_Equals>(equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 6 at offset 48; the name KotlinHashCode likewise leaves the
                                /// inherited GetHashCode in place.
                                /// </summary>
                                [FieldOffset(48)]
                                private global::System.IntPtr hashCodePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_HashCode>(hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 7 at offset 56 is the last one, so the table ends at 64
                                /// bytes; a slot added after it would go at offset 64.
                                /// </summary>
                                [FieldOffset(56)]
                                private global::System.IntPtr toStringPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable.Func_ToString>(toStringPtr);
                                    }
                                }

                                /// <summary>
                                /// The thiz argument is the receiver handle, passed by value. The
                                /// string is marshaled as a temporary UTF-8 copy that the marshaler
                                /// frees once the call returns, so the native side cannot keep that
                                /// pointer past the call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.ViewableSceneUid__Internal Func_Copy(global::CodeGen.ViewableSceneUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string viewableSceneUid);

                                /// <summary>
                                /// U1 makes the marshaler read a one-byte native boolean. Without
                                /// it a bool return defaults to a four-byte Win32 BOOL, and the
                                /// three extra bytes read back could turn a false result into true.
                                /// The other argument takes any object handle, not only another
                                /// ViewableSceneUid.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(global::CodeGen.ViewableSceneUid__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                /// <summary>
                                /// Returns the native string pointer unconverted; turning it into a
                                /// managed string, with a routine such as Marshal.PtrToStringUTF8
                                /// if the text is UTF-8, is left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_UidString(global::CodeGen.ViewableSceneUid__Internal thiz);

                                /// <summary>
                                /// Returns a 32-bit int, the same width as GetHashCode's result, so
                                /// a managed override could pass the value straight through.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(global::CodeGen.ViewableSceneUid__Internal thiz);

                                /// <summary>
                                /// Like Func_Get_UidString, this returns a pointer rather than a
                                /// marshaled string; nothing here frees it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ViewableSceneUid__Internal thiz);

                                /// <summary>
                                /// Takes no receiver at all: the type entry is called without an
                                /// instance and returns a pointer-sized value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Argument-free entry that produces a new handle by value; it
                                /// differs from Func_ViewableSceneUid_ only in taking no string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.ViewableSceneUid__Internal Func_ViewableSceneUid();

                                /// <summary>
                                /// Same result type as Func_ViewableSceneUid, plus one UTF-8 string
                                /// argument that is copied for the call and freed after it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.ViewableSceneUid__Internal Func_ViewableSceneUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string viewableSceneUid);
                            }

                            /// <summary>
                            /// Five slots from offset 0 to 32, so 40 bytes in all. Apart from the
                            /// type slot, every entry here takes the callback handle as thiz and
                            /// returns nothing.
                            /// </summary>
                            [StructLayout(LayoutKind.Explicit)]
                            internal struct WebSocketClientCallbackVTable
                            {
                                /// <summary>
                                /// Slot 0 carries the type entry, as in the other two tables in
                                /// this file with explicit layout.
                                /// </summary>
                                [FieldOffset(0)]
                                private global::System.IntPtr typePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Slots 1 to 4 run in alphabetical order of entry name (binary
                                /// received, connected, disconnected, string received), not in the
                                /// order such events would happen, so only the offsets decide which
                                /// pointer each property reads.
                                /// </summary>
                                [FieldOffset(8)]
                                private global::System.IntPtr onBinaryReceivedPtr;

                                /// <summary>
                                /// Each read builds a delegate over the stored pointer; invoking it
                                /// calls into native code with the thiz handle supplied by the
                                /// caller.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnBinaryReceived OnBinaryReceived
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnBinaryReceived>(onBinaryReceivedPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 2 at offset 16: the connected entry, which takes only the
                                /// receiver.
                                /// </summary>
                                [FieldOffset(16)]
                                private global::System.IntPtr onConnectedPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnConnected OnConnected
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnConnected>(onConnectedPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 3 at offset 24: the disconnected entry, which also takes a
                                /// close reason.
                                /// </summary>
                                [FieldOffset(24)]
                                private global::System.IntPtr onDisconnectedPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnDisconnected OnDisconnected
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnDisconnected>(onDisconnectedPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 4 at offset 32 is the last, so the struct ends at 40 bytes.
                                /// </summary>
                                [FieldOffset(32)]
                                private global::System.IntPtr onStringReceivedPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnStringReceived OnStringReceived
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable.Func_OnStringReceived>(onStringReceivedPtr);
                                    }
                                }

                                /// <summary>
                                /// The data pointer is passed through as a plain address with no
                                /// marshaling, so no buffer is copied on the way. The length
                                /// travels beside it as a separate int; nothing in this delegate
                                /// relates it to the buffer or checks it.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnBinaryReceived(global::CodeGen.WebSocketClientCallback__Internal thiz, global::System.IntPtr data, int length);

                                /// <summary>
                                /// Receiver-only signature; nothing comes back, so the caller
                                /// learns of no result from this call.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnConnected(global::CodeGen.WebSocketClientCallback__Internal thiz);

                                /// <summary>
                                /// The close reason is passed by value as its own handle type,
                                /// NetworkWebSocketCloseReason__Internal, after the receiver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnDisconnected(global::CodeGen.WebSocketClientCallback__Internal thiz, global::CodeGen.NetworkWebSocketCloseReason__Internal reason);

                                /// <summary>
                                /// The managed string goes out as a temporary null-terminated UTF-8
                                /// copy, and a null string becomes a null pointer; the copy is
                                /// freed after the call returns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_OnStringReceived(global::CodeGen.WebSocketClientCallback__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string data);

                                /// <summary>
                                /// Same shape as the type entries of the other tables: no arguments
                                /// and a pointer-sized result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();
                            }

                            /// <summary>
                            /// Sixteen slots from offset 0 to 120, so the table spans 128 bytes.
                            /// Worked example: the toString slot is index 15, and 15 × 8 = 120. The
                            /// type and constructor entries take slots 0 and 1, five getters slots
                            /// 2 to 6, five component fields slots 7 to 11, then copy, equals,
                            /// hashCode and toString slots 12 to 15.
                            /// </summary>
                            [StructLayout(LayoutKind.Explicit)]
                            internal struct WebSocketClientInteropVTable
                            {
                                [FieldOffset(0)]
                                private global::System.IntPtr typePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 1 at offset 8 holds the constructor entry, which takes the
                                /// five implementation pointers and returns a new handle.
                                /// </summary>
                                [FieldOffset(8)]
                                private global::System.IntPtr webSocketClientInteropPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_WebSocketClientInterop WebSocketClientInterop
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_WebSocketClientInterop>(webSocketClientInteropPtr);
                                    }
                                }

                                /// <summary>
                                /// Slots 2 to 6 run close, connect, create, destroy, send, which is
                                /// not the create, destroy, connect, send, close order of the
                                /// constructor and Copy parameters; match getters to parameters by
                                /// name, never by position.
                                /// </summary>
                                [FieldOffset(16)]
                                private global::System.IntPtr get_CloseImplPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_CloseImpl Get_CloseImpl
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_CloseImpl>(get_CloseImplPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 3 at offset 24: the connect getter.
                                /// </summary>
                                [FieldOffset(24)]
                                private global::System.IntPtr get_ConnectImplPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_ConnectImpl Get_ConnectImpl
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_ConnectImpl>(get_ConnectImplPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 4 at offset 32: the create getter, although create is the
                                /// first parameter of the constructor.
                                /// </summary>
                                [FieldOffset(32)]
                                private global::System.IntPtr get_CreateImplPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_CreateImpl Get_CreateImpl
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_CreateImpl>(get_CreateImplPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 5 at offset 40: the destroy getter.
                                /// </summary>
                                [FieldOffset(40)]
                                private global::System.IntPtr get_DestroyImplPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_DestroyImpl Get_DestroyImpl
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_DestroyImpl>(get_DestroyImplPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 6 at offset 48 is the last getter; the component fields
                                /// follow at offset 56.
                                /// </summary>
                                [FieldOffset(48)]
                                private global::System.IntPtr get_SendImplPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_SendImpl Get_SendImpl
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Get_SendImpl>(get_SendImplPtr);
                                    }
                                }

                                /// <summary>
                                /// Slots 7 to 11 (offsets 56 to 88) have fields but no delegate
                                /// properties, so nothing in this struct reads them. Under explicit
                                /// layout, removing them would leave copyPtr at 96 anyway; reading
                                /// one would need a delegate type this struct does not declare.
                                /// </summary>
                                [FieldOffset(56)]
                                private global::System.IntPtr component1;

                                [FieldOffset(64)]
                                private global::System.IntPtr component2;

                                [FieldOffset(72)]
                                private global::System.IntPtr component3;

                                [FieldOffset(80)]
                                private global::System.IntPtr component4;

                                /// <summary>
                                /// component5 at 88 ends the run; 88 + 8 = 96 is where copyPtr
                                /// begins, so the slots leave no gap.
                                /// </summary>
                                [FieldOffset(88)]
                                private global::System.IntPtr component5;

                                /// <summary>
                                /// Slot 12 at offset 96, the first entry after the component
                                /// fields.
                                /// </summary>
                                [FieldOffset(96)]
                                private global::System.IntPtr copyPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Copy>(copyPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 13 at offset 104; the name KotlinEquals keeps
                                /// ValueType.Equals visible on this struct.
                                /// </summary>
                                [FieldOffset(104)]
                                private global::System.IntPtr equalsPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_Equals>(equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 14 at offset 112.
                                /// </summary>
                                [FieldOffset(112)]
                                private global::System.IntPtr hashCodePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_HashCode>(hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 15 at offset 120 is the last, closing the table at 128
                                /// bytes.
                                /// </summary>
                                [FieldOffset(120)]
                                private global::System.IntPtr toStringPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable.Func_ToString>(toStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Copy takes the receiver and then all five pointers in the
                                /// constructor's order (create, destroy, connect, send, close) and
                                /// returns a new handle; none of the pointer arguments is marshaled
                                /// or checked here.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WebSocketClientInterop__Internal Func_Copy(global::CodeGen.WebSocketClientInterop__Internal thiz, global::System.IntPtr createImpl, global::System.IntPtr destroyImpl, global::System.IntPtr connectImpl, global::System.IntPtr sendImpl, global::System.IntPtr closeImpl);

                                /// <summary>
                                /// U1 reads the native boolean as a single byte; the other argument
                                /// may be any object handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(global::CodeGen.WebSocketClientInterop__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                /// <summary>
                                /// Each of the five getters returns its stored pointer as a raw
                                /// IntPtr. Turning one into something callable would need another
                                /// GetDelegateForFunctionPointer call with a delegate type that
                                /// this struct does not declare.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_CloseImpl(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_ConnectImpl(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_CreateImpl(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_DestroyImpl(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Get_SendImpl(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                /// <summary>
                                /// Returns a 32-bit int, the same width as GetHashCode's result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                /// <summary>
                                /// Returns a pointer left unconverted; making it a managed string
                                /// is up to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_ToString(global::CodeGen.WebSocketClientInterop__Internal thiz);

                                /// <summary>
                                /// No receiver and a pointer-sized result, as in the other type
                                /// entries.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::System.IntPtr Func_Type();

                                /// <summary>
                                /// Constructor entry: the parameter order is create, destroy,
                                /// connect, send, close, the same order Copy uses after thiz, and
                                /// different from the getter slot order.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WebSocketClientInterop__Internal Func_WebSocketClientInterop(global::System.IntPtr createImpl, global::System.IntPtr destroyImpl, global::System.IntPtr connectImpl, global::System.IntPtr sendImpl, global::System.IntPtr closeImpl);
                            }

                            [StructLayout(LayoutKind.Explicit)]
                            internal partial struct WindowsDownloadTaskStateVTable
                            {
                                /// <summary>
                                /// Slot 0 of eleven slots from offset 0 to 80, so 88 bytes in all.
                                /// </summary>
                                [FieldOffset(0)]
                                private global::System.IntPtr typePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Type>(typePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 1 at offset 8 holds the constructor entry.
                                /// </summary>
                                [FieldOffset(8)]
                                private global::System.IntPtr windowsDownloadTaskStatePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_WindowsDownloadTaskState WindowsDownloadTaskState
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_WindowsDownloadTaskState>(windowsDownloadTaskStatePtr);
                                    }
                                }

                                /// <summary>
                                /// Slots 2 and 3 hold int getters. The completed count and the size
                                /// are read by two separate native calls, and nothing here makes
                                /// the pair atomic.
                                /// </summary>
                                [FieldOffset(16)]
                                private global::System.IntPtr get_CompletedCountPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Get_CompletedCount Get_CompletedCount
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Get_CompletedCount>(get_CompletedCountPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 3 at offset 24: the size getter, which takes only the
                                /// receiver.
                                /// </summary>
                                [FieldOffset(24)]
                                private global::System.IntPtr get_SizePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Get_Size Get_Size
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Get_Size>(get_SizePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 4 at offset 32: ContainsKey, like Get and IsComplete, takes
                                /// a SyncProjectDownloadTask__Internal key by value.
                                /// </summary>
                                [FieldOffset(32)]
                                private global::System.IntPtr containsKeyPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_ContainsKey ContainsKey
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_ContainsKey>(containsKeyPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 5 at offset 40: Copy takes the receiver and a map handle
                                /// named downloadTaskStateMap.
                                /// </summary>
                                [FieldOffset(40)]
                                private global::System.IntPtr copyPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Copy Copy
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Copy>(copyPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 6 at offset 48, with the name KotlinEquals keeping the
                                /// inherited Equals visible.
                                /// </summary>
                                [FieldOffset(48)]
                                private global::System.IntPtr equalsPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Equals KotlinEquals
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Equals>(equalsPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 7 at offset 56. In each table here, after the type slot,
                                /// the constructor slots and the property getters, the remaining
                                /// slots run in alphabetical order of entry name, which is why get
                                /// falls between equals and hashCode.
                                /// </summary>
                                [FieldOffset(56)]
                                private global::System.IntPtr getPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Get Get
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_Get>(getPtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 8 at offset 64.
                                /// </summary>
                                [FieldOffset(64)]
                                private global::System.IntPtr hashCodePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_HashCode KotlinHashCode
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_HashCode>(hashCodePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 9 at offset 72: IsComplete, which takes a key.
                                /// </summary>
                                [FieldOffset(72)]
                                private global::System.IntPtr isCompletePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_IsComplete IsComplete
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_IsComplete>(isCompletePtr);
                                    }
                                }

                                /// <summary>
                                /// Slot 10 at offset 80 is the last, so the table ends at 88 bytes.
                                /// </summary>
                                [FieldOffset(80)]
                                private global::System.IntPtr toStringPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_ToString KotlinToString
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable.Func_ToString>(toStringPtr);
                                    }
                                }

                                /// <summary>
                                /// Returns a one-byte bool; the key is a task handle passed by
                                /// value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_ContainsKey(global::CodeGen.WindowsDownloadTaskState__Internal thiz, global::CodeGen.SyncProjectDownloadTask__Internal key);

                                /// <summary>
                                /// Returns a new state handle; as in every Copy here, the receiver
                                /// comes first.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.WindowsDownloadTaskState__Internal Func_Copy(global::CodeGen.WindowsDownloadTaskState__Internal thiz, global::CodeGen.KotlinCollectionsMap__Internal downloadTaskStateMap);

                                /// <summary>
                                /// The one-byte return keeps the result from picking up stray bytes
                                /// beyond the native boolean.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(global::CodeGen.WindowsDownloadTaskState__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                /// <summary>
                                /// Get returns a run-state handle for the key. Nothing here calls
                                /// ContainsKey first, so a caller that needs to know whether the
                                /// key is present must make that call itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate global::CodeGen.SyncProjectDownloadTaskRunState__Internal Func_Get(global::CodeGen.WindowsDownloadTaskState__Internal thiz, global::CodeGen.SyncProjectDownloadTask__Internal key);

                                /// <summary>
                                /// The completed count comes back as a plain 32-bit int, taking
                                /// only the receiver.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_Get_CompletedCount(global::CodeGen.WindowsDownloadTaskState__Internal thiz);

                                /// <summary>
                                /// The size also comes back as a 32-bit int; it is a separate call
                                /// from the completed count.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_Get_Size(global::CodeGen.WindowsDownloadTaskState__Internal thiz);

                                /// <summary>
                                /// Returns a 32-bit int, the width of GetHashCode's result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(global::CodeGen.WindowsDownloadTaskState__Internal thiz);

                                /// <summary>
                                /// IsComplete takes a key, so it answers for one task, unlike
                                /// Get_CompletedCount, which takes only the receiver; the bool is
                                /// read as one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_IsComplete(global::CodeGen.WindowsDownloadTaskState__Internal thiz, global::CodeGen.SyncProjectDownloadTask__Internal key);
                            }
                        }
                    }
                }
            }
        }
    }
}
