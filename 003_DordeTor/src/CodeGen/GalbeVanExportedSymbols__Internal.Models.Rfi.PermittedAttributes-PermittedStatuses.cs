/*
 * Mirrors, as C# structs of raw pointers, the tables of unmanaged functions for the
 * permitted-attributes and permitted-statuses models under
 * kotlin.com.dordetor.galbevan.models.rfi, with a serializer table and a companion table nested
 * beside each. Every struct keeps its function addresses in private IntPtr slots in declaration
 * order. Each public property turns one slot into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer at the moment it is read. The delegate types fix the Cdecl
 * calling convention and how strings and booleans cross the boundary, and many of them take a
 * native object handle as their first argument. A caller reads a property from a table, then
 * invokes the returned delegate with the handles its signature expects.
 */
using CodeGen;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;

#region Exported symbols from the framework
namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        /// <summary>
        /// Reflecting Kotlin namespaces, classes and methods
        /// </summary>
        internal partial struct KotlinNamespace
        {
            /// <summary>id: kotlin</summary>
            internal partial struct RootNamespace
            {
                /// <summary>id: kotlin.com</summary>
                internal partial struct ComNamespace
                {
                    /// <summary>id: kotlin.com.dordetor</summary>
                    internal partial struct DordetorNamespace
                    {
                        /// <summary>id: kotlin.com.dordetor.galbevan</summary>
                        internal partial struct GalbevanNamespace
                        {
                            /// <summary>id: kotlin.com.dordetor.galbevan.models</summary>
                            internal partial struct ModelsNamespace
                            {
                                /// <summary>id: kotlin.com.dordetor.galbevan.models.rfi</summary>
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct PermittedAttributesVTable
                                    {
                                        /// <summary>
                                        /// Each private slot holds one unmanaged function address.
                                        /// A struct made only of IntPtr fields is laid out
                                        /// sequentially, so declaration order is the memory layout.
                                        /// Inserting, removing or reordering a field shifts every
                                        /// later slot onto the wrong function. With these six slots
                                        /// the table spans 48 bytes in a 64-bit process and 24
                                        /// bytes in a 32-bit one.
                                        /// </summary>
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_ValuesPtr;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Each read converts the stored address again; nothing is
                                        /// cached in the struct. A slot left at zero makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException rather than return null.
                                        /// </summary>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Values Get_Values => Marshal.GetDelegateForFunctionPointer<Func_Get_Values>(get_ValuesPtr);
                                        /// <summary>
                                        /// Copy takes the existing handle plus a replacement name
                                        /// and values list, and returns the handle of the object
                                        /// the native side produces.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// These three call native functions. They are separate
                                        /// from the Equals, GetHashCode and ToString the struct
                                        /// inherits from ValueType, which would compare or hash the
                                        /// pointer slots themselves rather than the native objects.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// KotlinToString yields a raw pointer, so, as with
                                        /// Get_Name, the caller has to read the text from native
                                        /// memory.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Nested table for the serializer object, with its own
                                        /// sequential layout of six slots. Its receiver-taking
                                        /// delegates expect a serializer handle, not a model
                                        /// handle.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// The type and instance slots point at functions that
                                            /// take no arguments, so they can be called before any
                                            /// serializer handle is known; Instance is how that
                                            /// handle is first obtained.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;
                                            /// <summary>
                                            /// Properties are not fields and take no space, so
                                            /// their order has no effect on layout; each property
                                            /// reads only its own slot.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            /// <summary>
                                            /// ChildSerializers returns a native array handle whose
                                            /// element type the signature does not state, so the
                                            /// caller must know what the array holds.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiPermittedAttributesSerializer__Internal thiz);
                                            /// <summary>
                                            /// Deserialize reads from a decoder handle and returns
                                            /// a model handle. It is the counterpart of Serialize,
                                            /// which writes a model handle into an encoder handle
                                            /// and returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiPermittedAttributes__Internal Func_Deserialize(ModelsRfiPermittedAttributesSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiPermittedAttributesSerializer__Internal thiz);
                                            /// <summary>
                                            /// Instance has no receiver parameter and is the entry
                                            /// point for reaching the other serializer functions,
                                            /// which all take the handle it returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiPermittedAttributesSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiPermittedAttributesSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiPermittedAttributes__Internal value);
                                            /// <summary>
                                            /// Type takes no arguments and returns a raw pointer
                                            /// that this code does not interpret further.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// Companion table with three slots in the order type,
                                        /// instance, serializer. Instance yields the companion
                                        /// handle, and Serializer maps that handle to a serializer
                                        /// handle. Slot order carries the same layout rule as the
                                        /// tables above.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Serializer returns the general KSerializer handle
                                            /// type, not the model-specific serializer type that
                                            /// SerializerVTable.Instance returns, so the two ways
                                            /// of reaching a serializer give differently typed
                                            /// handles on this side.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiPermittedAttributesCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiPermittedAttributesCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        /// <summary>
                                        /// The name is marshalled as a NUL-terminated UTF-8 buffer,
                                        /// so characters outside ASCII arrive as several bytes
                                        /// each; for example "é" becomes two bytes. The values list
                                        /// is passed as an existing native list handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedAttributes__Internal Func_Copy(ModelsRfiPermittedAttributes__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal values);
                                        /// <summary>
                                        /// The U1 return marshalling reads the result as a single
                                        /// byte, zero for false and any other value for true.
                                        /// Without it, a bool return would default to the four-byte
                                        /// Win32 BOOL and read the wrong width.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiPermittedAttributes__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns a raw pointer, not a string. Unlike the UTF-8
                                        /// name parameters, the returned text is not converted
                                        /// automatically, and the caller has to decode it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsRfiPermittedAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Values(ModelsRfiPermittedAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiPermittedAttributes__Internal thiz);
                                        /// <summary>
                                        /// This constructor form takes an int and a serialization
                                        /// constructor marker in addition to the two fields.
                                        /// Func_PermittedAttributes_ below is the plain two-field
                                        /// form. Neither form has a receiver, because each creates
                                        /// the object it returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedAttributes__Internal Func_PermittedAttributes(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// The plain constructor takes the name as UTF-8 and the
                                        /// values as a native list handle, and returns the new
                                        /// object's handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedAttributes__Internal Func_PermittedAttributes_([MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal values);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsRfiPermittedAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    internal partial struct PermittedStatusesVTable
                                    {
                                        /// <summary>
                                        /// The statuses table uses the same slot-per-function
                                        /// scheme with eleven pointer slots: the type slot and two
                                        /// constructor slots come first, ahead of the accessor and
                                        /// data-class slots and the embedded tables.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr permittedStatusesPtr;
                                        private IntPtr permittedStatuses_Ptr;
                                        private IntPtr get_RequiredAttributesPtr;
                                        private IntPtr get_StatusPtr;
                                        /// <summary>
                                        /// component1 and component2 have no delegate property, but
                                        /// each still occupies one pointer-sized slot. Removing
                                        /// either would shift copyPtr and every slot after it.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// serializer and companion are embedded by value, not
                                        /// referenced, so their slots continue the same block of
                                        /// memory. Counting the eleven pointers above, serializer
                                        /// begins 88 bytes in on a 64-bit process, and companion
                                        /// follows its six slots at 136.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Delegate type names such as Func_Copy are looked up from
                                        /// this struct outward, so they never bind to the
                                        /// same-named types nested in the sibling
                                        /// PermittedAttributesVTable.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_PermittedStatuses PermittedStatuses => Marshal.GetDelegateForFunctionPointer<Func_PermittedStatuses>(permittedStatusesPtr);
                                        public Func_PermittedStatuses_ PermittedStatuses_ => Marshal.GetDelegateForFunctionPointer<Func_PermittedStatuses_>(permittedStatuses_Ptr);
                                        public Func_Get_RequiredAttributes Get_RequiredAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_RequiredAttributes>(get_RequiredAttributesPtr);
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// The statuses serializer table has the same six-slot
                                        /// order as the attributes serializer table. Its delegates
                                        /// are typed on statuses serializer and model handles, so
                                        /// the two tables are not interchangeable despite their
                                        /// matching layouts.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            /// <summary>
                                            /// ChildSerializers again returns an untyped native
                                            /// array handle, read against the statuses serializer
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiPermittedStatusesSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiPermittedStatuses__Internal Func_Deserialize(ModelsRfiPermittedStatusesSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiPermittedStatusesSerializer__Internal thiz);
                                            /// <summary>
                                            /// As in the attributes serializer table, Instance
                                            /// takes no arguments and supplies the handle the other
                                            /// serializer delegates take as their receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiPermittedStatusesSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiPermittedStatusesSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiPermittedStatuses__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// The three slots follow the same order as the
                                            /// attributes companion table, type, instance,
                                            /// serializer, and must stay in that order for the same
                                            /// layout reason.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            /// <summary>
                                            /// Instance needs no receiver and returns the statuses
                                            /// companion handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiPermittedStatusesCompanion__Internal Func_Instance();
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
#endregion
