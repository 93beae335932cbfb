/*
 * Describes tables of native function pointers for three Rfi model types, so managed code can call
 * their constructors, accessors, copy, equality, hashing and string conversion. Each table struct
 * holds raw IntPtr slots and has properties that wrap a slot as a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer. Each delegate declared here takes the object handle
 * first, as thiz, except the constructors and Func_Type, which take none. The value table also
 * holds serializer and companion tables inline, so their slots sit in the same block as its own.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CA1707 // optional: C++ style naming
#pragma warning disable CC0021 // optional: use expression body for properties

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiCustomAttributeDBModelVTable
                                    {
                                        /// <summary>
                                        /// Takes the receiver and a full set of field values and
                                        /// returns a new handle. Every argument must be supplied,
                                        /// so changing only the name means reading the other six
                                        /// fields through the getters and passing them back. The
                                        /// marshaller passes each string as a null-terminated UTF-8
                                        /// buffer that it allocates for the call and releases
                                        /// afterwards.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiCustomAttributeDBModel__Internal Func_Copy(ModelsRfiRfiCustomAttributeDBModel__Internal thiz, RfiCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal status, [MarshalAs(UnmanagedType.U1)] bool multipleChoice, KotlinCollectionsList__Internal possibleValues);
                                        /// <summary>
                                        /// other is typed KotlinAny__Internal, so the receiver can
                                        /// be compared with a handle of any type. The U1 return
                                        /// reads a one-byte bool, where default bool marshalling
                                        /// would read four bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsRfiRfiCustomAttributeDBModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the text as a raw pointer that the marshaller
                                        /// neither converts nor frees, so the caller must turn it
                                        /// into a string. Get_Name and ToString return text the
                                        /// same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_Description(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Get_MultipleChoice(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_Name(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_Get_PossibleValues(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal Func_Get_Status(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal Func_Get_Type(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        /// <summary>
                                        /// The uid comes back by value as a struct, not as a
                                        /// pointer, so the caller gets its own copy of the fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate RfiCustomAttributeUid__Internal Func_Get_Uid(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit int, which is the width of a Kotlin
                                        /// hashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        /// <summary>
                                        /// Constructor entry with the same seven values as Copy, in
                                        /// the same order, minus the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiCustomAttributeDBModel__Internal Func_RfiCustomAttributeDBModel(RfiCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsRfiRfiEnumsRfiCustomAttributeTypeInternal__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal status, [MarshalAs(UnmanagedType.U1)] bool multipleChoice, KotlinCollectionsList__Internal possibleValues);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsRfiRfiCustomAttributeDBModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, so it can be called before any
                                        /// instance exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Each read of these properties calls
                                        /// GetDelegateForFunctionPointer again and builds a new
                                        /// delegate over the same slot, so a caller making many
                                        /// calls can keep the delegate in a local. If a slot is
                                        /// zero, the read throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    /// <summary>
                                    /// Sequential layout keeps the fields in declaration order,
                                    /// each one pointer wide, so the struct can be read over a
                                    /// native table. Inserting, removing or reordering a field
                                    /// shifts every later slot and binds properties to the wrong
                                    /// functions. For example, in a 64-bit process copyPtr is the
                                    /// fourteenth field, so it sits at offset 13 × 8 = 104.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct RfiCustomAttributeModelVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr rfiCustomAttributeModelPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_PossibleValuesPtr;
                                        /// <summary>
                                        /// Selected values have both a getter and a setter slot,
                                        /// and the two must stay adjacent in this order.
                                        /// </summary>
                                        private IntPtr get_SelectedValuesPtr;
                                        private IntPtr set_SelectedValuesPtr;
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// There are five component slots, one for each constructor
                                        /// parameter. Each takes a pointer-sized slot, so removing
                                        /// one moves copyPtr and every later slot.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Unlike the DB model's Copy, this one takes five values
                                        /// and no description, status or multiple-choice flag. Its
                                        /// type argument is RfiCustomAttributeType__Internal, not
                                        /// the TypeInternal enum of the DB model, so the two enums
                                        /// cannot be swapped between the tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiCustomAttributeModel__Internal Func_Copy(ModelsRfiRfiCustomAttributeModel__Internal thiz, RfiCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsRfiRfiEnumsRfiCustomAttributeType__Internal type, KotlinCollectionsList__Internal possibleValues, KotlinCollectionsList__Internal selectedValues);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsRfiRfiCustomAttributeModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_Name(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_Get_PossibleValues(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinCollectionsList__Internal Func_Get_SelectedValues(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiEnumsRfiCustomAttributeType__Internal Func_Get_Type(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate RfiCustomAttributeUid__Internal Func_Get_Uid(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the five values in the same order as Copy, but
                                        /// without a receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsRfiRfiCustomAttributeModel__Internal Func_RfiCustomAttributeModel(RfiCustomAttributeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, ModelsRfiRfiEnumsRfiCustomAttributeType__Internal type, KotlinCollectionsList__Internal possibleValues, KotlinCollectionsList__Internal selectedValues);
                                        /// <summary>
                                        /// Returns nothing and replaces the selected list with the
                                        /// given one. Among the delegates of the two model tables,
                                        /// it is the only one that changes an existing instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void Func_Set_SelectedValues(ModelsRfiRfiCustomAttributeModel__Internal thiz, KotlinCollectionsList__Internal set);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsRfiRfiCustomAttributeModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Each property wraps the slot of the matching name. The
                                        /// property order does not matter, because only the field
                                        /// order fixes the offsets.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_RfiCustomAttributeModel RfiCustomAttributeModel => Marshal.GetDelegateForFunctionPointer<Func_RfiCustomAttributeModel>(rfiCustomAttributeModelPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_PossibleValues Get_PossibleValues => Marshal.GetDelegateForFunctionPointer<Func_Get_PossibleValues>(get_PossibleValuesPtr);
                                        public Func_Get_SelectedValues Get_SelectedValues => Marshal.GetDelegateForFunctionPointer<Func_Get_SelectedValues>(get_SelectedValuesPtr);
                                        public Func_Set_SelectedValues Set_SelectedValues => Marshal.GetDelegateForFunctionPointer<Func_Set_SelectedValues>(set_SelectedValuesPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct RfiCustomAttributeValueVTable
                                    {
                                        /// <summary>
                                        /// The same positional rule applies here: these eleven
                                        /// pointer slots come first, and the two embedded tables
                                        /// follow them in memory.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr rfiCustomAttributeValuePtr;
                                        /// <summary>
                                        /// A second constructor slot, separate from the one before
                                        /// it and wrapped by its own property.
                                        /// </summary>
                                        private IntPtr rfiCustomAttributeValue_Ptr;
                                        private IntPtr get_IdPtr;
                                        private IntPtr get_NamePtr;
                                        /// <summary>
                                        /// Two component slots, the same number as the Get_Id and
                                        /// Get_Name getters. Like the others, they keep copyPtr and
                                        /// the later slots at their offsets.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, not through a pointer, so the
                                        /// serializer's slots start right after toStringPtr and the
                                        /// companion's slots follow the serializer's. Changing the
                                        /// size of either nested struct moves everything after it.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Sequential order fixes each slot's offset inside the
                                            /// embedded serializer table, just as it does in the
                                            /// outer tables.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr instancePtr;
                                            private IntPtr get_DescriptorPtr;
                                            private IntPtr childSerializersPtr;
                                            private IntPtr deserializePtr;
                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Every read builds a new delegate from the matching
                                            /// slot, as in the outer tables.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        }

                                        /// <summary>
                                        /// The same wrapping as in the other tables. A zero slot
                                        /// throws when the property is read, not when the delegate
                                        /// is called.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_RfiCustomAttributeValue RfiCustomAttributeValue => Marshal.GetDelegateForFunctionPointer<Func_RfiCustomAttributeValue>(rfiCustomAttributeValuePtr);
                                        /// <summary>
                                        /// Reads the second constructor slot. It differs from
                                        /// RfiCustomAttributeValue only in the pointer it wraps and
                                        /// the delegate type it builds.
                                        /// </summary>
                                        public Func_RfiCustomAttributeValue_ RfiCustomAttributeValue_ => Marshal.GetDelegateForFunctionPointer<Func_RfiCustomAttributeValue_>(rfiCustomAttributeValue_Ptr);
                                        public Func_Get_Id Get_Id => Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these properties apart from the
                                        /// Equals, GetHashCode and ToString members that every
                                        /// struct inherits from object.
                                        /// </summary>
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
    }
}
