/*
 * Mirrors native function tables for a reports service's create-report body, response and result
 * types, so managed code can call exported native functions through typed delegates. Each vtable
 * struct stores raw function pointers in a fixed field order. Its properties wrap a stored pointer
 * in a Cdecl delegate through Marshal.GetDelegateForFunctionPointer each time they are read.
 * Nested tables, such as the serializer, companion, error and success tables, are embedded by
 * value, so their slots sit inline after the parent's own pointers. Instances cross the boundary
 * as *__Internal handle structs. Strings go in as UTF-8 but come back as raw pointers.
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
                            internal partial struct ReportsNamespace
                            {
                                internal partial struct ReportsServiceVTable
                                {
                                    internal partial struct CreateReportBodyVTable
                                    {
                                        /// <summary>
                                        /// Hash of a create-report body, computed natively for the
                                        /// handle passed as thiz and returned as a plain Int32.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ReportsReportsServiceCreateReportBody__Internal thiz);

                                        /// <summary>
                                        /// Returns the text as a raw pointer rather than a
                                        /// marshalled String, so the caller has to read it into
                                        /// managed text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ReportsReportsServiceCreateReportBody__Internal thiz);

                                        /// <summary>
                                        /// Takes no instance argument; it describes the type itself
                                        /// and hands back a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Function table for the response type. Declaration order is
                                    /// the struct's sequential memory layout, so reordering, adding
                                    /// or removing a field shifts the offset of every field after
                                    /// it.
                                    /// </summary>
                                    internal struct ResponseVTable
                                    {
                                        /// <summary>
                                        /// First slot, read by the Type property.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Constructor entry for the form with a bitmask and a
                                        /// serialization marker, exposed as Response.
                                        /// </summary>
                                        private IntPtr responsePtr;

                                        /// <summary>
                                        /// Second constructor entry, taking just the four field
                                        /// values, exposed as Response_.
                                        /// </summary>
                                        private IntPtr response_Ptr;

                                        /// <summary>
                                        /// Getter slots for the four response fields; each getter
                                        /// takes the response handle as thiz.
                                        /// </summary>
                                        private IntPtr get_ErrorMessagePtr;

                                        private IntPtr get_IdPtr;

                                        /// <summary>
                                        /// The status getter hands back a report-status handle
                                        /// instead of a string pointer.
                                        /// </summary>
                                        private IntPtr get_StatusPtr;

                                        private IntPtr get_UrlPtr;

                                        /// <summary>
                                        /// Holds its place in the table; removing it would move
                                        /// copyPtr and every later pointer to the wrong offset.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// Same as component1: a fixed slot that keeps the later
                                        /// offsets aligned.
                                        /// </summary>
                                        private IntPtr component2;

                                        private IntPtr component3;

                                        /// <summary>
                                        /// Last of the four component slots; copyPtr follows it
                                        /// directly.
                                        /// </summary>
                                        private IntPtr component4;

                                        /// <summary>
                                        /// Entry that builds a new response from an existing one
                                        /// plus replacement field values.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, so the serializer table's six
                                        /// pointers follow toStringPtr directly in memory instead
                                        /// of being reached through another pointer.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// Companion table of three pointers, laid out inline after
                                        /// the serializer table.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Every read builds a fresh delegate from the stored
                                        /// pointer. Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the slot holds IntPtr.Zero,
                                        /// so an unfilled slot fails on property access rather than
                                        /// at call time.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Response(seen1, id, url, status, errorMessage, marker)
                                        /// and Response_(id, url, status, errorMessage) wrap
                                        /// different slots with different signatures, so swapping
                                        /// the two pointers would corrupt the call.
                                        /// </summary>
                                        public Func_Response Response => Marshal.GetDelegateForFunctionPointer<Func_Response>(responsePtr);

                                        /// <summary>
                                        /// Takes the four values directly and returns a new
                                        /// response handle.
                                        /// </summary>
                                        public Func_Response_ Response_ => Marshal.GetDelegateForFunctionPointer<Func_Response_>(response_Ptr);

                                        /// <summary>
                                        /// Returns the error message as a string pointer that the
                                        /// caller converts.
                                        /// </summary>
                                        public Func_Get_ErrorMessage Get_ErrorMessage => Marshal.GetDelegateForFunctionPointer<Func_Get_ErrorMessage>(get_ErrorMessagePtr);

                                        public Func_Get_Id Get_Id => Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);

                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);

                                        /// <summary>
                                        /// Like the other string getters, returns a pointer rather
                                        /// than a String.
                                        /// </summary>
                                        public Func_Get_Url Get_Url => Marshal.GetDelegateForFunctionPointer<Func_Get_Url>(get_UrlPtr);

                                        /// <summary>
                                        /// Copy needs all four values. To change one field, the
                                        /// caller passes the current values of the other three,
                                        /// read through the getters above.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// A property named Equals would hide the inherited
                                        /// object.Equals, hence the Kotlin prefix; this one
                                        /// compares natively against any handle passed as other.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// The native hash is unrelated to the struct's own
                                        /// GetHashCode.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Returns a string pointer, like the create-report body's
                                        /// ToString.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Function table for the response serializer, kept in the
                                        /// same ordered-slot layout as its parent.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Instance takes no arguments and returns a serializer
                                            /// handle, which is a way to obtain the thiz value the
                                            /// other serializer calls require.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Backs ChildSerializers, which returns a Kotlin array
                                            /// handle.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Deserialize slot; it pairs with serializePtr, which
                                            /// comes next.
                                            /// </summary>
                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            /// <summary>
                                            /// Returns an array handle whose elements are not typed
                                            /// on this side.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Hands back the child serializers wrapped in a Kotlin
                                            /// array handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ReportsReportsServiceResponseSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads one response from the decoder and returns it
                                            /// as a response handle; it is the reverse of
                                            /// Func_Serialize.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportsServiceResponse__Internal Func_Deserialize(ReportsReportsServiceResponseSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns the serial descriptor handle for this
                                            /// serializer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ReportsReportsServiceResponseSerializer__Internal thiz);

                                            /// <summary>
                                            /// Needs no handle, so it can be called before any
                                            /// serializer instance exists.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportsServiceResponseSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns void because the output goes into the
                                            /// encoder passed in, along with the serializer handle
                                            /// and the response to write.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ReportsReportsServiceResponseSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ReportsReportsServiceResponse__Internal value);

                                            /// <summary>
                                            /// Type entry for the serializer, separate from the
                                            /// response's own Type slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Companion table: the type, instance and serializer
                                        /// slots, in that order.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Backs Serializer, which needs a companion handle as
                                            /// thiz.
                                            /// </summary>
                                            private IntPtr serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Requires the handle that Instance returns.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            /// <summary>
                                            /// Yields the companion handle that Func_Serializer
                                            /// takes as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportsServiceResponseCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns a general KSerializer handle, not the
                                            /// specific response serializer type used in
                                            /// SerializerVTable.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ReportsReportsServiceResponseCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Each string is marshalled as a NUL-terminated UTF-8
                                        /// buffer for the duration of the call, and a null String
                                        /// goes across as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportsServiceResponse__Internal Func_Copy(ReportsReportsServiceResponse__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] String id, [MarshalAs(UnmanagedType.LPUTF8Str)] String url, ReportsReportReportStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] String errorMessage);

                                        /// <summary>
                                        /// U1 makes the return a one-byte bool; without it,
                                        /// delegate marshalling would read a four-byte Win32 BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate Boolean Func_Equals(ReportsReportsServiceResponse__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The error message comes back as a pointer; converting it
                                        /// is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ErrorMessage(ReportsReportsServiceResponse__Internal thiz);

                                        /// <summary>
                                        /// The id comes back as a raw string pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Id(ReportsReportsServiceResponse__Internal thiz);

                                        /// <summary>
                                        /// Unlike the string getters, status returns a typed
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportReportStatus__Internal Func_Get_Status(ReportsReportsServiceResponse__Internal thiz);

                                        /// <summary>
                                        /// The URL comes back as a raw string pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Url(ReportsReportsServiceResponse__Internal thiz);

                                        /// <summary>
                                        /// Native hash of the response, returned as Int32.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(ReportsReportsServiceResponse__Internal thiz);

                                        /// <summary>
                                        /// seen1 and the marker match the constructor form
                                        /// kotlinx.serialization generates for deserialization,
                                        /// where seen1 is a bitmask of which properties were
                                        /// present.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportsServiceResponse__Internal Func_Response(Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] String id, [MarshalAs(UnmanagedType.LPUTF8Str)] String url, ReportsReportReportStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] String errorMessage, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Plain constructor that takes the four values directly,
                                        /// with no bitmask or marker.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ReportsReportsServiceResponse__Internal Func_Response_([MarshalAs(UnmanagedType.LPUTF8Str)] String id, [MarshalAs(UnmanagedType.LPUTF8Str)] String url, ReportsReportReportStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] String errorMessage);

                                        /// <summary>
                                        /// Returns the text form as a pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ReportsReportsServiceResponse__Internal thiz);

                                        /// <summary>
                                        /// Type entry with no instance argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct ResultVTable
                                    {
                                        /// <summary>
                                        /// Result table: two slots of its own, then the error and
                                        /// success tables embedded inline in that order.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Backs the Result property.
                                        /// </summary>
                                        private IntPtr resultPtr;

                                        /// <summary>
                                        /// The error table's eight pointers sit directly after
                                        /// resultPtr.
                                        /// </summary>
                                        public ErrorVTable error;

                                        /// <summary>
                                        /// Follows the error table, so the size of the error table
                                        /// decides where the success slots begin.
                                        /// </summary>
                                        public SuccessVTable success;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Each read creates a new delegate, so a caller that
                                        /// invokes it repeatedly can keep the returned delegate.
                                        /// </summary>
                                        public Func_Result Result => Marshal.GetDelegateForFunctionPointer<Func_Result>(resultPtr);

                                        /// <summary>
                                        /// Table for the error case, which carries a single value,
                                        /// the error message.
                                        /// </summary>
                                        internal struct ErrorVTable
                                        {
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Constructor slot for an error result.
                                            /// </summary>
                                            private IntPtr errorPtr;

                                            private IntPtr get_ErrorMessagePtr;

                                            /// <summary>
                                            /// Keeps copyPtr and the later entries at their
                                            /// expected offsets.
                                            /// </summary>
                                            private IntPtr component1;

                                            /// <summary>
                                            /// Copy slot; its delegate takes only the message.
                                            /// </summary>
                                            private IntPtr copyPtr;

                                            private IntPtr equalsPtr;

                                            private IntPtr hashCodePtr;

                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// Same access pattern as the response table: a fresh
                                            /// delegate on each read.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Creates an error result from a message string.
                                            /// </summary>
                                            public Func_Error Error => Marshal.GetDelegateForFunctionPointer<Func_Error>(errorPtr);

                                            public Func_Get_ErrorMessage Get_ErrorMessage => Marshal.GetDelegateForFunctionPointer<Func_Get_ErrorMessage>(get_ErrorMessagePtr);

                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Copy takes only errorMessage because the error case
                                            /// holds no other value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportsServiceResultError__Internal Func_Copy(ReportsReportsServiceResultError__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] String errorMessage);

                                            /// <summary>
                                            /// U1 keeps the bool return one byte wide here as well.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate Boolean Func_Equals(ReportsReportsServiceResultError__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Builds an error result directly from a UTF-8
                                            /// message.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ReportsReportsServiceResultError__Internal Func_Error([MarshalAs(UnmanagedType.LPUTF8Str)] String errorMessage);

                                            /// <summary>
                                            /// Returns the message as a raw pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_ErrorMessage(ReportsReportsServiceResultError__Internal thiz);

                                            /// <summary>
                                            /// Native hash of the error value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ReportsReportsServiceResultError__Internal thiz);

                                            /// <summary>
                                            /// Text form returned as a pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ReportsReportsServiceResultError__Internal thiz);

                                            /// <summary>
                                            /// Type entry for the error case.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal partial struct SuccessVTable
                                        {
                                            /// <summary>
                                            /// Mirrors the error table's eight-slot order, with
                                            /// get_ResponsePtr in place of the message getter.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Constructor slot for a success result.
                                            /// </summary>
                                            private IntPtr successPtr;

                                            /// <summary>
                                            /// Getter for the wrapped response.
                                            /// </summary>
                                            private IntPtr get_ResponsePtr;

                                            /// <summary>
                                            /// Fixed slot that keeps copyPtr at its offset.
                                            /// </summary>
                                            private IntPtr component1;

                                            /// <summary>
                                            /// Copy slot for the success case.
                                            /// </summary>
                                            private IntPtr copyPtr;

                                            private IntPtr equalsPtr;

                                            private IntPtr hashCodePtr;

                                            /// <summary>
                                            /// Last slot, so the success table, and the result
                                            /// table around it, end after this pointer.
                                            /// </summary>
                                            private IntPtr toStringPtr;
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
