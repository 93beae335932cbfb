/*
 * Exposes tables of native function pointers as typed managed delegates for a WebSocket protocol
 * error, a request record and a response record, each with a serializer and a companion table.
 * Each table is a struct of private IntPtr fields that this code never assigns, so their values
 * come from however the struct is filled; with C#'s default sequential layout, declaration order
 * fixes every field's offset. Every public property turns its stored pointer into a Cdecl delegate
 * with Marshal.GetDelegateForFunctionPointer on each read, and the caller then invokes that
 * delegate. Instance operations take an opaque handle struct as the thiz argument, usually one
 * returned earlier by a constructor or Instance delegate from the same table.
 */
using System;
using System.Runtime.InteropServices;
using DordeTor;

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
                            internal partial struct NetworkNamespace
                            {
                                internal partial struct WebSocketProtocolErrorVTable
                                {
                                    /// <summary>
                                    /// Builds a fresh delegate over typePtr on every read, so
                                    /// callers that invoke it often can keep the returned delegate.
                                    /// If the slot holds IntPtr.Zero, Marshal throws
                                    /// ArgumentNullException instead of returning null.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The Cdecl attribute must match how the native function was
                                    /// compiled; a mismatch corrupts the stack on x86. The IntPtr
                                    /// return is passed through raw with no marshalling or
                                    /// conversion.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Gives the native entry that builds an error object from a
                                    /// message string. The result comes back as an opaque handle
                                    /// struct, not as a managed exception.
                                    /// </summary>
                                    public Func_WebSocketProtocolError WebSocketProtocolError
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_WebSocketProtocolError>(webSocketProtocolErrorPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The marshaller copies the message into a temporary
                                    /// null-terminated UTF-8 buffer that lives only for the call,
                                    /// so the native side must copy it if it keeps it. A null
                                    /// message is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate NetworkWebSocketProtocolError__Internal Func_WebSocketProtocolError([MarshalAs(UnmanagedType.LPUTF8Str)] string message);
                                }
                            }
                            internal partial struct OfflinetestsNamespace
                            {
                                /// <summary>
                                /// These four tables are embedded by value, so they sit one after
                                /// another in memory. Reordering them, or inserting a field between
                                /// them, shifts the offset of every later table.
                                /// </summary>
                                public RequestRecordVTable requestRecord;
                                public ResponseRecordVTable responseRecord;
                                public ClientNamespace client;
                                public CoreNamespace core;
                                /// <summary>
                                /// Table for a record holding host, method and path. The thirteen
                                /// pointer slots come first, followed inline by the serializer and
                                /// companion tables, and this exact order is what makes each
                                /// pointer land in the right field.
                                /// </summary>
                                internal struct RequestRecordVTable
                                {
                                    /// <summary>
                                    /// Used by the Type property, which returns a raw pointer from
                                    /// the native side.
                                    /// </summary>
                                    private readonly IntPtr typePtr;
                                    /// <summary>
                                    /// Used by RequestRecord, the four-argument constructor variant
                                    /// that also takes an int and a serialization marker.
                                    /// </summary>
                                    private readonly IntPtr requestRecordPtr;
                                    /// <summary>
                                    /// Used by RequestRecord_, the plain constructor that takes
                                    /// only host, method and path.
                                    /// </summary>
                                    private readonly IntPtr requestRecord_Ptr;
                                    private readonly IntPtr get_HostPtr;
                                    private readonly IntPtr get_MethodPtr;
                                    private readonly IntPtr get_PathPtr;
                                    /// <summary>
                                    /// No property reads component1 to component3 here, but they
                                    /// still fill three pointer-sized slots. Removing them would
                                    /// move copyPtr and every later field onto the wrong pointers.
                                    /// </summary>
                                    private readonly IntPtr component1;
                                    private readonly IntPtr component2;
                                    private readonly IntPtr component3;
                                    private readonly IntPtr copyPtr;
                                    private readonly IntPtr equalsPtr;
                                    private readonly IntPtr hashCodePtr;
                                    private readonly IntPtr toStringPtr;
                                    /// <summary>
                                    /// Laid out inline right after toStringPtr, so its six pointers
                                    /// follow on from the thirteen above.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Serializer table: Instance returns the serializer handle,
                                    /// and Get_Descriptor, ChildSerializers, Deserialize and
                                    /// Serialize all take that handle as thiz.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        private readonly IntPtr typePtr;
                                        private readonly IntPtr instancePtr;
                                        private readonly IntPtr get_DescriptorPtr;
                                        private readonly IntPtr childSerializersPtr;
                                        private readonly IntPtr deserializePtr;
                                        private readonly IntPtr serializePtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Call this first to get the handle the other serializer
                                        /// delegates need as their thiz argument.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Takes no arguments and returns the serializer object as
                                        /// an opaque handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsRequestRecordSerializer__Internal Func_Instance();
                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the serializer's descriptor as a handle. The
                                        /// same serializer handle must be passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(OfflinetestsRequestRecordSerializer__Internal thiz);
                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the child serializers as a single array handle,
                                        /// not a managed array; reading its elements needs that
                                        /// array type's own table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(OfflinetestsRequestRecordSerializer__Internal thiz);
                                        public Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads one record from the given decoder handle and
                                        /// returns it as a new record handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsRequestRecord__Internal Func_Deserialize(OfflinetestsRequestRecordSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        public Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Writes value to the encoder handle. Nothing is returned,
                                        /// so any result of the write stays on the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(OfflinetestsRequestRecordSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, OfflinetestsRequestRecord__Internal value);
                                    }
                                    /// <summary>
                                    /// Companion table: Instance returns the companion handle, and
                                    /// Serializer, given that handle, returns a serializer handle.
                                    /// Calling them in that order gives a way to reach a serializer
                                    /// without the SerializerVTable.Instance entry.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        private readonly IntPtr typePtr;
                                        private readonly IntPtr instancePtr;
                                        private readonly IntPtr serializerPtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Takes no arguments and returns the companion object that
                                        /// Serializer expects as thiz.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OfflinetestsRequestRecordCompanion__Internal Func_Instance();
                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the general serializer interface handle, not the
                                        /// record-specific serializer handle that
                                        /// SerializerVTable.Instance gives.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(OfflinetestsRequestRecordCompanion__Internal thiz);
                                    }
                                    /// <summary>
                                    /// Reads requestRecordPtr, the variant that takes more than the
                                    /// three record values.
                                    /// </summary>
                                    public Func_RequestRecord RequestRecord
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RequestRecord>(requestRecordPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Besides host, method and path, this takes an int and a
                                    /// serialization-constructor marker handle, and both are passed
                                    /// straight through to the native side. Both strings go through
                                    /// the same UTF-8 marshalling as the message argument above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OfflinetestsRequestRecord__Internal Func_RequestRecord(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string host, NetworkRequestMethod__Internal method, [MarshalAs(UnmanagedType.LPUTF8Str)] string path, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// The trailing underscore tells this plain constructor apart
                                    /// from RequestRecord, since both map to constructors with
                                    /// different parameter lists.
                                    /// </summary>
                                    public Func_RequestRecord_ RequestRecord_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RequestRecord_>(requestRecord_Ptr);
                                        }
                                    }
                                    /// <summary>
                                    /// Builds a record from host, method and path only. The method
                                    /// value is a handle, so it has to be obtained from the
                                    /// request-method table first.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OfflinetestsRequestRecord__Internal Func_RequestRecord_([MarshalAs(UnmanagedType.LPUTF8Str)] string host, NetworkRequestMethod__Internal method, [MarshalAs(UnmanagedType.LPUTF8Str)] string path);
                                    public Func_Get_Host Get_Host
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Host>(get_HostPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns the host as a raw pointer, not a string, so turning
                                    /// it into managed text is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Host(OfflinetestsRequestRecord__Internal thiz);
                                    public Func_Get_Method Get_Method
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Method>(get_MethodPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns the method as a handle that can be passed back into
                                    /// RequestRecord_ or Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate NetworkRequestMethod__Internal Func_Get_Method(OfflinetestsRequestRecord__Internal thiz);
                                    public Func_Get_Path Get_Path
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Path>(get_PathPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Like Get_Host, this returns a raw pointer that the caller
                                    /// has to convert.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Path(OfflinetestsRequestRecord__Internal thiz);
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Takes the source record plus all three values; no parameter
                                    /// is optional, so to change one field the caller passes the
                                    /// other two read through the getters above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OfflinetestsRequestRecord__Internal Func_Copy(OfflinetestsRequestRecord__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string host, NetworkRequestMethod__Internal method, [MarshalAs(UnmanagedType.LPUTF8Str)] string path);
                                    /// <summary>
                                    /// The Kotlin prefix keeps these three members apart from the
                                    /// Equals, GetHashCode and ToString that every C# struct
                                    /// inherits, so calling the inherited ones never reaches the
                                    /// native side.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// U1 reads the bool return as a single byte. The default bool
                                    /// marshalling reads four bytes, and bytes the native side
                                    /// never set could then turn a false into a true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(OfflinetestsRequestRecord__Internal thiz, KotlinAny__Internal other);
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns the record's hash as a 32-bit int, with no
                                    /// marshalling step.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(OfflinetestsRequestRecord__Internal thiz);
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns the text as a raw pointer, which the caller converts
                                    /// just like Get_Host.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(OfflinetestsRequestRecord__Internal thiz);
                                }
                                internal partial struct ResponseRecordVTable
                                {
                                    /// <summary>
                                    /// Slot order here is type, two constructors, six getters, six
                                    /// component slots, copy, equals, hash and toString, followed
                                    /// by the embedded serializer and companion tables. Each
                                    /// property below depends on that order to read the right
                                    /// pointer.
                                    /// </summary>
                                    private readonly IntPtr typePtr;
                                    private readonly IntPtr responseRecordPtr;
                                    private readonly IntPtr responseRecord_Ptr;
                                    private readonly IntPtr get_HostPtr;
                                    private readonly IntPtr get_MethodPtr;
                                    private readonly IntPtr get_PathPtr;
                                    private readonly IntPtr get_ResponseBodyPtr;
                                    private readonly IntPtr get_ResponseCodePtr;
                                    private readonly IntPtr get_ResponseHeadersPtr;
                                    /// <summary>
                                    /// component1 to component6 only hold their six slots so that
                                    /// copyPtr and the later fields keep their offsets. No property
                                    /// here reads them.
                                    /// </summary>
                                    private readonly IntPtr component1;
                                    private readonly IntPtr component2;
                                    private readonly IntPtr component3;
                                    private readonly IntPtr component4;
                                    private readonly IntPtr component5;
                                    private readonly IntPtr component6;
                                    private readonly IntPtr copyPtr;
                                    private readonly IntPtr equalsPtr;
                                    private readonly IntPtr hashCodePtr;
                                    private readonly IntPtr toStringPtr;
                                    /// <summary>
                                    /// Embedded by value after toStringPtr, just as in
                                    /// RequestRecordVTable, so a change to either nested table
                                    /// moves companion along with it.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads responseRecordPtr, one of two constructor entries. It
                                    /// is kept separate from ResponseRecord_ in the same way as the
                                    /// pair in RequestRecordVTable.
                                    /// </summary>
                                    public Func_ResponseRecord ResponseRecord
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ResponseRecord>(responseRecordPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads the second constructor slot, which comes straight
                                    /// after responseRecordPtr.
                                    /// </summary>
                                    public Func_ResponseRecord_ ResponseRecord_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ResponseRecord_>(responseRecord_Ptr);
                                        }
                                    }
                                    /// <summary>
                                    /// These three getters read the same kinds of values as in
                                    /// RequestRecordVTable, but at this table's own offsets.
                                    /// </summary>
                                    public Func_Get_Host Get_Host
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Host>(get_HostPtr);
                                        }
                                    }
                                    public Func_Get_Method Get_Method
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Method>(get_MethodPtr);
                                        }
                                    }
                                    public Func_Get_Path Get_Path
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Path>(get_PathPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads the fourth value slot, the one that follows the three
                                    /// request fields.
                                    /// </summary>
                                    public Func_Get_ResponseBody Get_ResponseBody
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseBody>(get_ResponseBodyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads the response-code slot, which sits between the body
                                    /// and headers slots.
                                    /// </summary>
                                    public Func_Get_ResponseCode Get_ResponseCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseCode>(get_ResponseCodePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads the headers slot, the last of the six getters and the
                                    /// one just before the component slots begin.
                                    /// </summary>
                                    public Func_Get_ResponseHeaders Get_ResponseHeaders
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ResponseHeaders>(get_ResponseHeadersPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Sits after all six component slots, so its offset depends on
                                    /// every field declared above it.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Like its counterpart in RequestRecordVTable, this is kept
                                    /// apart by name from the Equals that every struct inherits.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads hashCodePtr, which comes straight after equalsPtr.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reads toStringPtr, the last pointer slot before the embedded
                                    /// serializer table.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
