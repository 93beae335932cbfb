/*
 * Declares function-pointer tables for calling into a native runtime. Each table struct holds raw
 * IntPtr slots in a fixed order, and the expression-bodied properties turn one slot into a typed
 * Cdecl delegate through Marshal.GetDelegateForFunctionPointer. The nested partial structs group
 * the tables by namespace, so other parts of the same partial types can add members. Values cross
 * the boundary as the *__Internal handle structs, UTF-8 strings, one-byte booleans, ints and raw
 * pointers. A caller reads a table, takes a property and invokes the returned delegate, passing
 * the object handle as thiz where the signature has one.
 */
namespace CodeGen {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A struct representing the VTables and function symbols used by Kotlin/Native at runtime.
///
/// This is the implementation detail used by the Kotlin compiler,
/// and can change from release to release.
/// External use is unsupported.
/// </summary>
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
                        internal partial struct KeyValueStoreInteropVTable
                        {
                            /// <summary>
                            /// The result is marshaled as a single byte (U1), so the native
                            /// function must return a one-byte boolean; with the default four-byte
                            /// BOOL marshaling it would be read at the wrong width. Any nonzero
                            /// byte becomes true.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Equals(KeyValueStoreInterop__Internal thiz, KotlinAny__Internal other);

                            /// <summary>
                            /// The six Get_*Impl delegates each take only the object handle and
                            /// hand back a raw pointer unchanged. Nothing here converts that
                            /// pointer, so the caller decides what it points to and how to use it.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_GetIntImpl(KeyValueStoreInterop__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_GetStringImpl(KeyValueStoreInterop__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_HasKeyImpl(KeyValueStoreInterop__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_PutIntImpl(KeyValueStoreInterop__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_PutStringImpl(KeyValueStoreInterop__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_RemoveImpl(KeyValueStoreInterop__Internal thiz);

                            /// <summary>
                            /// The hash code comes back as a plain 32-bit int, which needs no
                            /// marshaling attribute.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_HashCode(KeyValueStoreInterop__Internal thiz);

                            /// <summary>
                            /// Builds an instance from six raw pointers in the order hasKey,
                            /// remove, putInt, getInt, putString, getString, which differs from the
                            /// alphabetical order of the getters above. All six are IntPtr, so
                            /// swapping two arguments still compiles but binds the wrong
                            /// implementation.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KeyValueStoreInterop__Internal Func_KeyValueStoreInterop(IntPtr hasKeyImpl, IntPtr removeImpl, IntPtr putIntImpl, IntPtr getIntImpl, IntPtr putStringImpl, IntPtr getStringImpl);

                            /// <summary>
                            /// Returns the text as a raw pointer rather than a marshaled string, so
                            /// decoding it is left to the caller.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_ToString(KeyValueStoreInterop__Internal thiz);

                            /// <summary>
                            /// Takes no handle, so it describes the type as a whole rather than one
                            /// instance.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Eight-slot table: type, two constructors, the uid getter, copy, equals,
                        /// hashCode and toString, each wrapped by a property below.
                        /// </summary>
                        internal struct LayerUidVTable
                        {
                            /// <summary>
                            /// Slots are read in declaration order. A C# struct uses sequential
                            /// layout by default, so each IntPtr sits at the offset set by its
                            /// position: typePtr at 0, layerUidPtr one pointer later, 8 bytes apart
                            /// in a 64-bit process. Reordering, adding or removing a field shifts
                            /// every later slot.
                            /// </summary>
                            private IntPtr typePtr;
                            private IntPtr layerUidPtr;
                            /// <summary>
                            /// The trailing underscore keeps this second constructor slot apart
                            /// from layerUidPtr; its signature is Func_LayerUid_, the form that
                            /// takes the uid text.
                            /// </summary>
                            private IntPtr layerUid_Ptr;
                            private IntPtr get_UidStringPtr;
                            private IntPtr copyPtr;
                            private IntPtr equalsPtr;
                            private IntPtr hashCodePtr;
                            private IntPtr toStringPtr;

                            /// <summary>
                            /// Every access calls GetDelegateForFunctionPointer anew, so a caller
                            /// invoking in a loop can keep the delegate in a local. A zero slot
                            /// makes that call throw ArgumentNullException at the moment the
                            /// property is read.
                            /// </summary>
                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                            public Func_LayerUid LayerUid => Marshal.GetDelegateForFunctionPointer<Func_LayerUid>(layerUidPtr);

                            public Func_LayerUid_ LayerUid_ => Marshal.GetDelegateForFunctionPointer<Func_LayerUid_>(layerUid_Ptr);

                            public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                            /// <summary>
                            /// The Kotlin prefix keeps these property names distinct from the
                            /// Equals and ToString members the struct inherits from object.
                            /// </summary>
                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                            /// <summary>
                            /// Takes the source handle plus a uid string and returns a
                            /// LayerUid__Internal handle. The string is converted to
                            /// null-terminated UTF-8 only for the duration of the call.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate LayerUid__Internal Func_Copy(LayerUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string layerUid);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Equals(LayerUid__Internal thiz, KotlinAny__Internal other);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_UidString(LayerUid__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_HashCode(LayerUid__Internal thiz);

                            /// <summary>
                            /// No-argument constructor. Compare Func_LayerUid_, which takes the uid
                            /// text.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate LayerUid__Internal Func_LayerUid();

                            /// <summary>
                            /// LPUTF8Str encodes the managed string as UTF-8; a null string is
                            /// passed as a null pointer.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate LayerUid__Internal Func_LayerUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string layerUid);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_ToString(LayerUid__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Same eight-slot shape and order as LayerUidVTable, but with
                        /// LinkUid__Internal handles. The delegate parameter types differ, so the
                        /// two tables keep separate delegate declarations.
                        /// </summary>
                        internal struct LinkUidVTable
                        {
                            /// <summary>
                            /// The order binds here just as in LayerUidVTable: type, the two
                            /// constructors, the uid getter, copy, equals, hashCode, toString.
                            /// </summary>
                            private IntPtr typePtr;
                            private IntPtr linkUidPtr;
                            private IntPtr linkUid_Ptr;
                            private IntPtr get_UidStringPtr;
                            private IntPtr copyPtr;
                            private IntPtr equalsPtr;
                            private IntPtr hashCodePtr;
                            private IntPtr toStringPtr;

                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                            public Func_LinkUid LinkUid => Marshal.GetDelegateForFunctionPointer<Func_LinkUid>(linkUidPtr);

                            /// <summary>
                            /// Wraps the string-taking constructor slot; LinkUid above wraps the
                            /// no-argument one.
                            /// </summary>
                            public Func_LinkUid_ LinkUid_ => Marshal.GetDelegateForFunctionPointer<Func_LinkUid_>(linkUid_Ptr);

                            public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);

                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                            /// <summary>
                            /// Like the constructor's argument, the linkUid string is marshaled as
                            /// UTF-8 for this call.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate LinkUid__Internal Func_Copy(LinkUid__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string linkUid);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal delegate bool Func_Equals(LinkUid__Internal thiz, KotlinAny__Internal other);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get_UidString(LinkUid__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_HashCode(LinkUid__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate LinkUid__Internal Func_LinkUid();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate LinkUid__Internal Func_LinkUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string linkUid);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_ToString(LinkUid__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Two-slot table: the type slot, then the single slot of the embedded
                        /// unknown_Folder struct.
                        /// </summary>
                        internal struct LocalizedStringVTable
                        {
                            private IntPtr typePtr;
                            /// <summary>
                            /// A public value-type field, so its getPtr is laid out inline right
                            /// after typePtr rather than pointing to a separate table. It is
                            /// reached as table.unknown_Folder.Get.
                            /// </summary>
                            public UnknownFolderNamespace unknown_Folder;

                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                            internal struct UnknownFolderNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                /// <summary>
                                /// Takes no arguments and returns a LocalizedString__Internal
                                /// handle for this entry.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LocalizedString__Internal Func_Get();
                            }

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Two slots: type, then a Get that resolves a LocalizedString__Internal id
                        /// through the localizer handle.
                        /// </summary>
                        internal struct LocalizerVTable
                        {
                            private IntPtr typePtr;
                            private IntPtr getPtr;

                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                            /// <summary>
                            /// The result is a raw pointer left undecoded here, not a marshaled
                            /// string.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Get(Localizer__Internal thiz, LocalizedString__Internal id);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Seven pointers in a row: typePtr followed by the one-slot structs for
                        /// each level in the fixed order verbose, perf, debug, info, warn, error.
                        /// </summary>
                        internal struct LogLevelVTable
                        {
                            private IntPtr typePtr;
                            /// <summary>
                            /// Each nested struct adds exactly one pointer at its position, so
                            /// moving one of these fields would make its Get call another level's
                            /// slot.
                            /// </summary>
                            public VerboseNamespace verbose;
                            public PerfNamespace perf;
                            public DebugNamespace debug;
                            public InfoNamespace info;
                            public WarnNamespace warn;
                            public ErrorNamespace error;

                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                            /// <summary>
                            /// Each level struct wraps a single no-argument getter that returns a
                            /// LogLevel__Internal handle. The six structs match except for their
                            /// position in the table.
                            /// </summary>
                            internal struct VerboseNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LogLevel__Internal Func_Get();
                            }

                            internal struct PerfNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                /// <summary>
                                /// As with every level, no argument is passed; the slot position
                                /// alone selects the level returned.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LogLevel__Internal Func_Get();
                            }

                            internal struct DebugNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LogLevel__Internal Func_Get();
                            }

                            internal struct InfoNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LogLevel__Internal Func_Get();
                            }

                            internal struct WarnNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LogLevel__Internal Func_Get();
                            }

                            internal struct ErrorNamespace
                            {
                                private IntPtr getPtr;

                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate LogLevel__Internal Func_Get();
                            }

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Four-slot table: type, then three log overloads.
                        /// </summary>
                        internal struct LoggerVTable
                        {
                            private IntPtr typePtr;
                            private IntPtr logPtr;
                            /// <summary>
                            /// log_Ptr and log__Ptr hold the second and third overloads, whose
                            /// shapes are Func_Log_ and Func_Log__.
                            /// </summary>
                            private IntPtr log_Ptr;
                            private IntPtr log__Ptr;

                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                            public Func_Log Log => Marshal.GetDelegateForFunctionPointer<Func_Log>(logPtr);

                            public Func_Log_ Log_ => Marshal.GetDelegateForFunctionPointer<Func_Log_>(log_Ptr);

                            public Func_Log__ Log__ => Marshal.GetDelegateForFunctionPointer<Func_Log__>(log__Ptr);

                            /// <summary>
                            /// Level, tag and message; both strings cross as UTF-8 and return
                            /// nothing.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate void Func_Log(Logger__Internal thiz, LogLevel__Internal level, [MarshalAs(UnmanagedType.LPUTF8Str)] string tag, [MarshalAs(UnmanagedType.LPUTF8Str)] string message);

                            /// <summary>
                            /// Adds a KotlinThrowable__Internal handle after the message.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate void Func_Log_(Logger__Internal thiz, LogLevel__Internal level, [MarshalAs(UnmanagedType.LPUTF8Str)] string tag, [MarshalAs(UnmanagedType.LPUTF8Str)] string message, KotlinThrowable__Internal throwable);

                            /// <summary>
                            /// Carries the throwable with no message string between tag and
                            /// throwable.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate void Func_Log__(Logger__Internal thiz, LogLevel__Internal level, [MarshalAs(UnmanagedType.LPUTF8Str)] string tag, KotlinThrowable__Internal throwable);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate IntPtr Func_Type();
                        }

                        internal partial struct MeetingAssigneeUidVTable
                        {
                            /// <summary>
                            /// The same slot order as LayerUidVTable and LinkUidVTable. All slots
                            /// must stay in this one declaration: C# defines no field order across
                            /// parts of a partial struct, so a field added in another part could
                            /// land anywhere in the layout.
                            /// </summary>
                            private IntPtr typePtr;
                            private IntPtr meetingAssigneeUidPtr;
                            private IntPtr meetingAssigneeUid_Ptr;
                            private IntPtr get_UidStringPtr;
                            private IntPtr copyPtr;
                            private IntPtr equalsPtr;
                            private IntPtr hashCodePtr;
                            private IntPtr toStringPtr;
                        }
                    }
                }
            }
        }
    }
}
}
