/*
 * Describes flat tables of native function pointers for two enum types and their serializer and
 * companion objects, and turns each pointer into a callable cdecl delegate when it is read. Every
 * table struct uses sequential layout. Its pointer fields, including those inside embedded
 * value-type members, sit in declaration order and must line up slot for slot with the table in
 * memory. A caller reads a filled-in table, takes a property such as Get or Instance to get a
 * delegate, and invokes it. Delegates that take a thiz argument need a handle first obtained from
 * the Instance delegate of the same nested table.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiEnumsNamespace
                                    {
                                        /// <summary>
                                        /// The nested members are value types stored inline, so
                                        /// this struct is one unbroken run of pointer-sized slots.
                                        /// On a 64-bit process that is 13 slots in 104 bytes: type
                                        /// at offset 0, the active, inactive and hidden getters at
                                        /// 8, 16 and 24, the six serializer slots at 32 through 72,
                                        /// and the three companion slots at 80, 88 and 96.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct RfiCustomAttributeStatusVTable
                                        {
                                            /// <summary>
                                            /// The raw pointer is kept private, so callers reach it
                                            /// only through the delegate property below, never as
                                            /// an address.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Converts the pointer on every access instead of
                                            /// storing a delegate, so keep the result if you call
                                            /// it in a loop. Func_Type here resolves to the
                                            /// delegate declared at the end of this struct, not to
                                            /// the same-named delegates inside the nested tables.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// The position of each entry field decides which slot
                                            /// it reads. Inserting or reordering a field among
                                            /// active, inactive and hidden shifts every later
                                            /// offset, including the whole serializer and companion
                                            /// tables.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeStatusVTable.ActiveNamespace active;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeStatusVTable.InactiveNamespace inactive;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeStatusVTable.HiddenNamespace hidden;
                                            /// <summary>
                                            /// Getter wrapper for one enum entry. The three entry
                                            /// structs have the same shape and differ only in where
                                            /// they sit in the outer table.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct ActiveNamespace
                                            {
                                                /// <summary>
                                                /// This is the only instance field, so the struct is
                                                /// exactly one pointer wide and adds nothing else to
                                                /// the outer layout.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// The resulting delegate takes no arguments and
                                                /// returns the handle of the matching entry.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// The declared convention must agree with the
                                                /// function behind getPtr, because the runtime builds
                                                /// the call from this attribute.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Same single-slot shape as the active entry, one
                                            /// pointer further into the table.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct InactiveNamespace
                                            {
                                                /// <summary>
                                                /// Occupies the slot right after active's getter.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Last of the three entry getters. The serializer
                                            /// table starts in the slot directly after it.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct HiddenNamespace
                                            {
                                                /// <summary>
                                                /// At offset 24 on a 64-bit process, just before the
                                                /// serializer's type slot.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// The serializer table is embedded inline, so its six
                                            /// pointers follow hidden's getter with no gap.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeStatusVTable.SerializerVTable serializer;
                                            /// <summary>
                                            /// Slots for the status enum's serializer object, in
                                            /// the order type, instance, descriptor, child
                                            /// serializers, deserialize and serialize. The delegate
                                            /// shapes mirror kotlinx.serialization's serializer
                                            /// members, with the receiver passed explicitly as
                                            /// thiz.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Type slot of the serializer object. Its property
                                                /// resolves to this struct's own Func_Type.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Instance takes no arguments and yields the
                                                /// serializer handle that the descriptor, child
                                                /// serializers, deserialize and serialize delegates
                                                /// all need as thiz.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                /// <summary>
                                                /// The field keeps the Get_ prefix so that the
                                                /// property can carry the same name with the Ptr
                                                /// suffix dropped.
                                                /// </summary>
                                                private IntPtr get_DescriptorPtr;
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                /// <summary>
                                                /// The result is one array handle, not a managed
                                                /// array, and nothing here unpacks it.
                                                /// </summary>
                                                private IntPtr childSerializersPtr;
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                /// <summary>
                                                /// Deserialize needs the serializer handle from
                                                /// Instance plus a decoder handle, and yields a
                                                /// status entry handle.
                                                /// </summary>
                                                private IntPtr deserializePtr;
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                /// <summary>
                                                /// Serialize is the reverse path: it takes the
                                                /// serializer handle, an encoder handle and the
                                                /// status value to write, and returns nothing.
                                                /// </summary>
                                                private IntPtr serializePtr;
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                /// <summary>
                                                /// Returns a raw pointer-sized value that nothing
                                                /// here interprets.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                                /// <summary>
                                                /// Returns the status-specific serializer handle, not
                                                /// the general KSerializer handle that the
                                                /// companion's Serializer delegate returns.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatusSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Takes the handle from Instance and returns a
                                                /// descriptor handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiCustomAttributeStatusSerializer__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiCustomAttributeStatusSerializer__Internal thiz);
                                                /// <summary>
                                                /// The decoder is passed as a handle of its own, so
                                                /// the caller must already hold one before reading a
                                                /// status value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiCustomAttributeStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// The value argument uses the same status handle
                                                /// type that the entry getters return, so a handle
                                                /// from active.Get can be passed straight in.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiCustomAttributeStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal value);
                                            }
                                            /// <summary>
                                            /// The companion table comes last in the status layout,
                                            /// with three slots starting right after the serialize
                                            /// slot.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeStatusVTable.CompanionVTable companion;
                                            /// <summary>
                                            /// Companion slots are type, instance and a serializer
                                            /// getter, read in that order.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Another type slot, with its own nested Func_Type
                                                /// of the same shape as the serializer's.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Instance returns the companion handle that
                                                /// Serializer requires as thiz, so call it first.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                /// <summary>
                                                /// The serializer getter is a second route to a
                                                /// serializer. It starts from the companion handle,
                                                /// not from SerializerVTable.Instance.
                                                /// </summary>
                                                private IntPtr serializerPtr;
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatusCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// The result is typed as the general KSerializer
                                                /// handle, so it cannot be passed where the
                                                /// status-specific serializer handle is expected
                                                /// without a conversion elsewhere.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiCustomAttributeStatusCompanion__Internal thiz);
                                            }
                                            /// <summary>
                                            /// This is the delegate behind the table's top-level
                                            /// Type property. C# allows it to be declared after its
                                            /// use inside the same type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct RfiCustomAttributeTypeVTable
                                        {
                                            /// <summary>
                                            /// The attribute type table follows the same pattern: a
                                            /// type slot, four entry getters, then the serializer
                                            /// and companion tables stored inline in declaration
                                            /// order.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Like the status table's Type, the pointer is
                                            /// converted afresh on each access.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// The entry order text, numeric, single select and
                                            /// multi select decides the slot each getter reads.
                                            /// With typePtr first, text sits one pointer in and
                                            /// multi select sits four pointers in.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeTypeVTable.TextNamespace text;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeTypeVTable.NumericNamespace numeric;
                                            /// <summary>
                                            /// The underscores in single_Select and multi_Select
                                            /// are part of the field names and must be used as
                                            /// written.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeTypeVTable.SingleSelectNamespace single_Select;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeTypeVTable.MultiSelectNamespace multi_Select;
                                            /// <summary>
                                            /// Single-slot getter wrapper for the text entry.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct TextNamespace
                                            {
                                                /// <summary>
                                                /// Each entry struct holds one pointer, so each one
                                                /// adds exactly one slot to the outer table.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Calling it with no arguments returns the handle of
                                                /// the text entry.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeType__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Getter wrapper for the numeric entry, one slot after
                                            /// text.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct NumericNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeType__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Getter wrapper for the single select entry.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct SingleSelectNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeType__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Last entry getter, directly before the serializer
                                            /// table.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct MultiSelectNamespace
                                            {
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Returns the handle of the multi select entry.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeType__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// The serializer table is embedded after the four
                                            /// entry getters.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeTypeVTable.SerializerVTable serializer;
                                            /// <summary>
                                            /// Same six-slot order as the status serializer. Only
                                            /// the handle types differ, so delegates from the two
                                            /// tables cannot be swapped.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct SerializerVTable
                                            {
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Instance supplies the thiz handle for the four
                                                /// delegates below that take one.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                private IntPtr get_DescriptorPtr;
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                private IntPtr childSerializersPtr;
                                                /// <summary>
                                                /// Returns an array handle, as in the status
                                                /// serializer.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                private IntPtr deserializePtr;
                                                /// <summary>
                                                /// Deserialize yields an attribute type handle of the
                                                /// same type that the entry getters return.
                                                /// </summary>
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                private IntPtr serializePtr;
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeSerializer__Internal Func_Instance();
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiCustomAttributeTypeSerializer__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiCustomAttributeTypeSerializer__Internal thiz);
                                                /// <summary>
                                                /// Needs both the serializer handle and a decoder
                                                /// handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCustomAttributeType__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiCustomAttributeTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// Writes one attribute type value through the
                                                /// encoder handle and returns nothing.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiCustomAttributeTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiCustomAttributeType__Internal value);
                                            }
                                            /// <summary>
                                            /// The companion table sits after the serializer's six
                                            /// slots.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiCustomAttributeTypeVTable.CompanionVTable companion;
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Type slot for the companion of the attribute type
                                                /// enum.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Instance returns the companion handle.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                /// <summary>
                                                /// Third companion slot, in the same position as the
                                                /// status companion's serializer pointer. Keep it
                                                /// after instancePtr so it lines up with the table in
                                                /// memory.
                                                /// </summary>
                                                private IntPtr serializerPtr;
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
}
