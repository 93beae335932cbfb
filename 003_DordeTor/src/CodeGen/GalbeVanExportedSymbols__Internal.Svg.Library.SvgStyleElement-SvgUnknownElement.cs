/*
 * Gives managed code typed access to tables of native function pointers for two element types and
 * for each one's serializer and companion objects. Each table is a sequentially laid out struct,
 * so its fields must match the native table slot for slot, in order and in size. The serializer
 * and companion tables sit inside an element table by value, right after its own pointer slots.
 * Each accessor property converts its stored pointer into a Cdecl delegate when it is read, and
 * nothing is cached. Instance entries take the object handle as their first argument.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    using global::System.Collections.Generic;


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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct SvgNamespace
                            {
                                internal partial struct LibraryNamespace
                                {
                                    internal partial struct SvgStyleElementVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer. The Cdecl
                                        /// attribute tells the marshaler how the native side passes
                                        /// arguments and cleans the stack; a mismatch corrupts the
                                        /// stack on 32-bit x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// This is the constructor shape that kotlinx.serialization
                                        /// generates for its deserializer, where seen1 is a bitmask
                                        /// of the properties that were decoded and the marker only
                                        /// tells this overload apart from the plain one below.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgStyleElement__Internal Func_SvgStyleElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal sheet, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// Plain construction from an attribute map and a sheet
                                        /// list, returning the new element handle by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgStyleElement__Internal Func_SvgStyleElement_(KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal sheet);
                                        /// <summary>
                                        /// Property reads take the element handle as their only
                                        /// argument and return a map or list handle, not a managed
                                        /// collection.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgStyleElement__Internal thiz);
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Sheet(Av2foundationSvgLibrarySvgStyleElement__Internal thiz);
                                        /// <summary>
                                        /// Both new values must be passed, because the delegate has
                                        /// no optional parameters. To keep one unchanged, read it
                                        /// first with Func_Get_Attributes or Func_Get_Sheet and
                                        /// pass it back.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgStyleElement__Internal Func_Copy(Av2foundationSvgLibrarySvgStyleElement__Internal thiz, KotlinCollectionsMap__Internal attributes, KotlinCollectionsList__Internal sheet);
                                        /// <summary>
                                        /// U1 makes the marshaler read a one-byte boolean. The
                                        /// default bool marshaling reads a four-byte Win32 BOOL and
                                        /// would take in whatever the native side left in the upper
                                        /// bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgStyleElement__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the native 32-bit hash, which is separate from
                                        /// the C# struct's own GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgStyleElement__Internal thiz);
                                        /// <summary>
                                        /// Returns the text as a raw IntPtr, so the marshaler
                                        /// neither converts nor frees it, and the caller must turn
                                        /// the pointer into a string itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationSvgLibrarySvgStyleElement__Internal thiz);
                                        /// <summary>
                                        /// Reads the native entry, unlike the struct's inherited
                                        /// ToString, which only describes the C# struct.
                                        /// </summary>
                                        public Func_ToString KotlinToString { get {
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the slot holds zero, so
                                            // an unfilled slot fails here rather than inside
                                            // native code.
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            } }
                                        /// <summary>
                                        /// Takes the element first and the new attribute map
                                        /// second, and returns an element handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgStyleElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgStyleElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        public Func_UpdateAttributes UpdateAttributes { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateAttributes>(updateAttributesPtr);
                                            } }
                                        /// <summary>
                                        /// On a 64-bit process each of the six slots is 8 bytes, so
                                        /// serializePtr sits at offset 40 and the whole struct
                                        /// spans 48 bytes.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// The slots are private so that only the typed
                                            /// accessors read them. Sequential layout places them
                                            /// in declaration order, so reordering them would make
                                            /// each accessor call a different native entry.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            public Func_Type Type { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                } }
                                            /// <summary>
                                            /// Takes no arguments and returns the serializer handle
                                            /// that every entry below receives as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStyleElementSerializer__Internal Func_Instance();
                                            public Func_Instance Instance { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                } }
                                            /// <summary>
                                            /// Returns a descriptor handle for the serializer
                                            /// passed in.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgStyleElementSerializer__Internal thiz);
                                            public Func_Get_Descriptor Get_Descriptor { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                } }
                                            /// <summary>
                                            /// Returns an array handle rather than a managed array,
                                            /// so the caller walks it through the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgStyleElementSerializer__Internal thiz);
                                            public Func_ChildSerializers ChildSerializers { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                } }
                                            /// <summary>
                                            /// Builds an element from what the decoder yields and
                                            /// returns its handle by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStyleElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgStyleElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            public Func_Deserialize Deserialize { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                } }
                                            /// <summary>
                                            /// Returns nothing, and the element comes last, after
                                            /// the encoder, so the argument order must stay
                                            /// serializer, encoder, value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgStyleElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgStyleElement__Internal value);
                                            public Func_Serialize Serialize { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                } }
                                        }
                                        /// <summary>
                                        /// Three pointer slots: on a 64-bit process serializerPtr
                                        /// is at offset 16 and the struct spans 24 bytes, placed
                                        /// directly after SerializerVTable inside the element
                                        /// table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            public Func_Type Type { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                } }
                                            /// <summary>
                                            /// Takes no arguments and returns the companion handle
                                            /// that Serializer expects as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgStyleElementCompanion__Internal Func_Instance();
                                            public Func_Instance Instance { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                } }
                                            /// <summary>
                                            /// Gives back a general KSerializer handle, not the
                                            /// element-specific serializer handle that
                                            /// SerializerVTable.Instance returns, even though both
                                            /// concern the same element type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgStyleElementCompanion__Internal thiz);
                                            public Func_Serializer Serializer { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                } }
                                        }
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SvgUnknownElementVTable
                                    {
                                        /// <summary>
                                        /// Ten pointer slots come first. On a 64-bit process
                                        /// typePtr is at offset 0 and updateAttributesPtr at 72, so
                                        /// the native table must list its entries in exactly this
                                        /// order.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// The two construction slots are read by SvgUnknownElement
                                        /// and SvgUnknownElement_ respectively, and swapping them
                                        /// would call the wrong constructor shape.
                                        /// </summary>
                                        private IntPtr svgUnknownElementPtr;
                                        private IntPtr svgUnknownElement_Ptr;
                                        private IntPtr get_AttributesPtr;
                                        /// <summary>
                                        /// This slot keeps its pointer-sized place in the order;
                                        /// removing or moving it would shift every later slot, for
                                        /// example copyPtr from offset 40 to 32.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        private IntPtr updateAttributesPtr;
                                        /// <summary>
                                        /// Held by value rather than by pointer, so its six slots
                                        /// follow the ten above: on 64-bit it starts at offset 80
                                        /// and ends at 128, where companion begins, giving a total
                                        /// of 152 bytes.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// The companion's three slots close the table, from offset
                                        /// 128 to 152 on 64-bit.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Each read yields a fresh delegate over typePtr, and the
                                        /// struct itself keeps no state besides the pointers.
                                        /// </summary>
                                        public Func_Type Type { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            } }
                                        /// <summary>
                                        /// Reads the slot at offset 8 on 64-bit, the first of the
                                        /// two construction entries.
                                        /// </summary>
                                        public Func_SvgUnknownElement SvgUnknownElement { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SvgUnknownElement>(svgUnknownElementPtr);
                                            } }
                                        /// <summary>
                                        /// Reads the second construction slot at offset 16 on
                                        /// 64-bit, which sits directly before get_AttributesPtr.
                                        /// </summary>
                                        public Func_SvgUnknownElement_ SvgUnknownElement_ { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_SvgUnknownElement_>(svgUnknownElement_Ptr);
                                            } }
                                        /// <summary>
                                        /// Takes this element type's handle, not the style
                                        /// element's, so the two tables' delegates cannot be
                                        /// swapped for each other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgUnknownElement__Internal thiz);
                                        public Func_Get_Attributes Get_Attributes { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);
                                            } }
                                        /// <summary>
                                        /// Unlike the style element's Copy, only an attribute map
                                        /// is passed, matching the single property that this table
                                        /// reads.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgUnknownElement__Internal Func_Copy(Av2foundationSvgLibrarySvgUnknownElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                                        public Func_Copy Copy { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            } }
                                        /// <summary>
                                        /// One-byte boolean return, read as U1 for the same reason
                                        /// as in the style element's Func_Equals.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgUnknownElement__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Named KotlinEquals so that it stands apart from the
                                        /// struct's inherited Equals, which compares the C# struct
                                        /// values.
                                        /// </summary>
                                        public Func_Equals KotlinEquals { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            } }
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgUnknownElement__Internal thiz);
                                        /// <summary>
                                        /// Reads hashCodePtr at offset 56 on 64-bit and returns the
                                        /// native 32-bit hash.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            } }
                                        /// <summary>
                                        /// Reads toStringPtr at offset 64 on 64-bit; the delegate
                                        /// returns a raw pointer that the caller converts.
                                        /// </summary>
                                        public Func_ToString KotlinToString { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            } }
                                        /// <summary>
                                        /// Reads updateAttributesPtr, the last own slot at offset
                                        /// 72 on 64-bit, right before the embedded serializer
                                        /// table.
                                        /// </summary>
                                        public Func_UpdateAttributes UpdateAttributes { get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateAttributes>(updateAttributesPtr);
                                            } }
                                        /// <summary>
                                        /// Same six-slot order and 48-byte size as the style
                                        /// element's serializer table, with delegates typed for
                                        /// this element's handles.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct SerializerVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            public Func_Type Type { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                } }
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgUnknownElementSerializer__Internal Func_Instance();
                                            public Func_Instance Instance { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                } }
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgUnknownElementSerializer__Internal thiz);
                                            public Func_Get_Descriptor Get_Descriptor { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                } }
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgUnknownElementSerializer__Internal thiz);
                                            public Func_ChildSerializers ChildSerializers { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                } }
                                            /// <summary>
                                            /// Returns this element type's handle decoded from the
                                            /// decoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgUnknownElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgUnknownElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            public Func_Deserialize Deserialize { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                } }
                                            /// <summary>
                                            /// Argument order is serializer, encoder, value, and
                                            /// nothing is returned.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgUnknownElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgUnknownElement__Internal value);
                                            public Func_Serialize Serialize { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                } }
                                        }
                                        /// <summary>
                                        /// Three slots, 24 bytes on 64-bit, ending the element
                                        /// table at offset 152.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr serializerPtr;
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            public Func_Type Type { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                } }
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal Func_Instance();
                                            public Func_Instance Instance { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                } }
                                            /// <summary>
                                            /// Takes the companion handle, such as the one Instance
                                            /// returns, and gives back a general KSerializer
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgUnknownElementCompanion__Internal thiz);
                                            public Func_Serializer Serializer { get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                } }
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
