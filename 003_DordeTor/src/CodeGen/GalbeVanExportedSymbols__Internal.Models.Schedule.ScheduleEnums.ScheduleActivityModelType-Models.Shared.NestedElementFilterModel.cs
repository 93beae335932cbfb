 /*
  * Describes, as nested value types, tables of native function pointers for two exported model
  * types and their serializer and companion objects, along with the delegate signatures those
  * pointers are called through. Each table struct stores raw nint slots, and the order they are
  * declared in fixes the offset each slot is read from. Each public property turns one slot into a
  * callable delegate with Marshal.GetDelegateForFunctionPointer on every read. A caller reads a
  * property, invokes the returned delegate with handle structs as arguments, and gets back another
  * handle, a primitive, or a raw nint for text results. The nesting of partial structs spells out
  * a namespace path, so other parts of the same partial structs can add members at any level.
  */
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct ScheduleNamespace
                                {
                                    internal partial struct ScheduleEnumsNamespace
                                    {
                                        internal partial struct ScheduleActivityModelTypeVTable
                                        {
                                            internal partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Reads one ScheduleActivityModelType value from the
                                                /// decoder handle, using the serializer handle passed
                                                /// as thiz; the Cdecl attribute tells the marshaller
                                                /// which native calling convention to use when a
                                                /// pointer is wrapped in this delegate type.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal Func_Deserialize(ModelsScheduleScheduleEnumsScheduleActivityModelTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Returns the descriptor handle for the serializer
                                                /// given as thiz; like the other delegates here, it
                                                /// passes handles by value and does no conversion of
                                                /// its own.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsScheduleScheduleEnumsScheduleActivityModelTypeSerializer__Internal thiz);

                                                /// <summary>
                                                /// Takes no receiver and returns the serializer
                                                /// handle, so it can be called before any other
                                                /// serializer handle exists.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelTypeSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Writes value through the encoder handle; it
                                                /// returns nothing, so any failure has to surface on
                                                /// the native side.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsScheduleScheduleEnumsScheduleActivityModelTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal value);

                                                /// <summary>
                                                /// Takes no arguments and returns a raw pointer-sized
                                                /// value that the caller has to interpret itself.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// Holds three pointer slots in the order type,
                                            /// instance, serializer, which is 24 bytes on a 64-bit
                                            /// process and 12 on a 32-bit one; reordering the
                                            /// fields changes which native function each property
                                            /// calls.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Slot 0, read by the Type property.
                                                /// </summary>
                                                private nint typePtr;
                                                /// <summary>
                                                /// Slot 1, read by the Instance property; this slot's
                                                /// signature takes no arguments.
                                                /// </summary>
                                                private nint instancePtr;
                                                /// <summary>
                                                /// Slot 2, read by the Serializer property; this
                                                /// slot's signature needs the companion handle.
                                                /// </summary>
                                                private nint serializerPtr;

                                                public Func_Type Type
                                                {
                                                    // Marshal.GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when the slot is zero, so a
                                                    // table that was never filled fails when the
                                                    // property is read, not when the delegate is
                                                    // invoked.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                }

                                                public Func_Instance Instance
                                                {
                                                    // Each read builds the delegate again from the slot;
                                                    // if a delegate is needed repeatedly, keeping the
                                                    // result avoids calling the marshaller each time.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                }

                                                public Func_Serializer Serializer
                                                {
                                                    // To get a serializer handle, first call the
                                                    // delegate from Instance to obtain the companion
                                                    // handle, then pass that handle as thiz to the
                                                    // delegate returned here.
                                                    get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                }

                                                /// <summary>
                                                /// Instance binds to this Func_Instance and not to
                                                /// the one in SerializerVTable, because name lookup
                                                /// searches the nearest enclosing struct first; this
                                                /// one returns the companion handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelTypeCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Returns a general serializer handle rather than
                                                /// the enum-specific serializer handle returned by
                                                /// SerializerVTable.Func_Instance.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsScheduleScheduleEnumsScheduleActivityModelTypeCompanion__Internal thiz);

                                                /// <summary>
                                                /// CompanionVTable.Type resolves to this nested
                                                /// Func_Type; the one declared at table level below
                                                /// is a separate type with the same signature.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// Func_Type at the level of
                                            /// ScheduleActivityModelTypeVTable; it is distinct from
                                            /// the Func_Type types nested in the serializer and
                                            /// companion structs.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                    }
                                }

                                /// <summary>
                                /// Unlike the neighbouring schedule structs, this one is not
                                /// partial, so all its members appear here.
                                /// </summary>
                                internal struct SharedNamespace
                                {
                                    /// <summary>
                                    /// Embedded by value, so the whole model table is stored inline
                                    /// at offset 0 of SharedNamespace, and its size counts toward
                                    /// SharedNamespace's size.
                                    /// </summary>
                                    public NestedElementFilterModelVTable nestedElementFilterModel;

                                    /// <summary>
                                    /// Lays out 19 pointer slots, then a 6-slot serializer table
                                    /// and a 3-slot companion table, all inline: 28 slots, or 224
                                    /// bytes on a 64-bit process.
                                    /// </summary>
                                    internal struct NestedElementFilterModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, read by the Type property.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Slot 1, read by the constructor that takes seen1 and a
                                        /// serialization constructor marker.
                                        /// </summary>
                                        private nint nestedElementFilterModelPtr;
                                        /// <summary>
                                        /// Slot 2, read by the constructor that takes only the six
                                        /// field values.
                                        /// </summary>
                                        private nint nestedElementFilterModel_Ptr;
                                        /// <summary>
                                        /// Slots 3 to 8 are the six getters, one per field.
                                        /// </summary>
                                        private nint get_AutoSelectedPtr;
                                        private nint get_HasChildrenPtr;
                                        private nint get_NamePtr;
                                        private nint get_ParentPtr;
                                        private nint get_ParentIdsPtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// Slots 9 to 14 have no property; each still takes one
                                        /// pointer-sized slot, so every slot from copyPtr on sits
                                        /// after all six of them.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        /// <summary>
                                        /// Slot 15: that is 15 × 8 = 120 bytes into the table on a
                                        /// 64-bit process, or 15 × 4 = 60 on a 32-bit one.
                                        /// </summary>
                                        private nint copyPtr;
                                        /// <summary>
                                        /// Slots 16 to 18 are the equality, hash and text functions
                                        /// used by the Kotlin-prefixed properties.
                                        /// </summary>
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Starts after 19 slots, at 19 × 8 = 152 bytes on a 64-bit
                                        /// process, and its 6 slots run to byte 200.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Starts at byte 200 on a 64-bit process; its 3 slots end
                                        /// the table at 224 bytes.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        public Func_Type Type
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }

                                        public Func_NestedElementFilterModel NestedElementFilterModel
                                        {
                                            // Returns the constructor whose first argument is
                                            // seen1 and whose last is the serialization
                                            // constructor marker.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_NestedElementFilterModel>(nestedElementFilterModelPtr); }
                                        }

                                        public Func_NestedElementFilterModel_ NestedElementFilterModel_
                                        {
                                            // Returns the constructor that takes only uid, name,
                                            // parent, hasChildren, parentIds and autoSelected, in
                                            // that order.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_NestedElementFilterModel_>(nestedElementFilterModel_Ptr); }
                                        }

                                        public Func_Get_AutoSelected Get_AutoSelected
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_AutoSelected>(get_AutoSelectedPtr); }
                                        }

                                        public Func_Get_HasChildren Get_HasChildren
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_HasChildren>(get_HasChildrenPtr); }
                                        }

                                        public Func_Get_Name Get_Name
                                        {
                                            // The delegate returned here yields a raw nint, not a
                                            // managed string; see Func_Get_Name for what the
                                            // caller must do with it.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr); }
                                        }

                                        public Func_Get_Parent Get_Parent
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Parent>(get_ParentPtr); }
                                        }

                                        public Func_Get_ParentIds Get_ParentIds
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_ParentIds>(get_ParentIdsPtr); }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                        }

                                        public Func_Copy Copy
                                        {
                                            // The returned delegate needs all six field values, so
                                            // a caller who wants to change one field still has to
                                            // pass the current values of the other five.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                        }

                                        public Func_Equals KotlinEquals
                                        {
                                            // The Kotlin prefix keeps these three accessors apart
                                            // from the Equals, GetHashCode and ToString members
                                            // every struct inherits, which a property of the same
                                            // name would hide.
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                        }

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                        }

                                        public Func_ToString KotlinToString
                                        {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                        }

                                        /// <summary>
                                        /// Six slots in the order type, instance, descriptor, child
                                        /// serializers, deserialize, serialize; the properties
                                        /// below read them by name, so the field order alone
                                        /// decides the offsets.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;

                                            public Func_Type Type
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            }

                                            public Func_Instance Instance
                                            {
                                                // The delegate returned here takes no receiver; its
                                                // result is the thiz handle expected by every other
                                                // delegate in this table.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                            }

                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                            }

                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                // Returns a delegate that yields a KotlinArray
                                                // handle, not a managed array, so its elements must
                                                // be read through whatever functions that handle
                                                // type offers.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                            }

                                            public Func_Deserialize Deserialize
                                            {
                                                // Deserialize and Serialize both need a serializer
                                                // handle from Instance and a decoder or encoder
                                                // handle supplied by the caller.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                            }

                                            public Func_Serialize Serialize
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                            }

                                            /// <summary>
                                            /// Takes the serializer handle as thiz, like every
                                            /// instance-bound delegate in this table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSharedNestedElementFilterModelSerializer__Internal thiz);

                                            /// <summary>
                                            /// Builds a model handle from the decoder handle; this
                                            /// is the model-specific counterpart of the enum
                                            /// Deserialize signature above.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSharedNestedElementFilterModel__Internal Func_Deserialize(ModelsSharedNestedElementFilterModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSharedNestedElementFilterModelSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSharedNestedElementFilterModelSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Writes the model handle value through the encoder
                                            /// handle; it returns nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSharedNestedElementFilterModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSharedNestedElementFilterModel__Internal value);

                                            /// <summary>
                                            /// This table's own Func_Type, picked up by its Type
                                            /// property because name lookup finds the nearest
                                            /// enclosing declaration first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Same three-slot layout as the schedule companion table:
                                        /// type, instance, serializer.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            public Func_Type Type
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            }

                                            public Func_Instance Instance
                                            {
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                            }

                                            public Func_Serializer Serializer
                                            {
                                                // Call the delegate from Instance first and pass the
                                                // companion handle it returns as thiz to this
                                                // delegate.
                                                get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                            }

                                            /// <summary>
                                            /// Shadows the serializer table's Func_Instance within
                                            /// this struct, so Instance here returns the companion
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSharedNestedElementFilterModelCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the general serializer handle for the model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSharedNestedElementFilterModelCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// LPUTF8Str makes the marshaller copy each string into a
                                        /// temporary null-terminated UTF-8 buffer for the duration
                                        /// of the call, and a null string is passed as a null
                                        /// pointer; the argument order is the same as both
                                        /// constructors.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSharedNestedElementFilterModel__Internal Func_Copy(ModelsSharedNestedElementFilterModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string parent, [MarshalAs(UnmanagedType.U1)] bool hasChildren, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentIds, [MarshalAs(UnmanagedType.U1)] bool autoSelected);

                                        /// <summary>
                                        /// U1 marshals the return as a single byte, where zero is
                                        /// false and any other value is true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSharedNestedElementFilterModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The single-byte boolean return must match the native
                                        /// function; a wider default boolean would read bytes that
                                        /// the function did not set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_AutoSelected(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_HasChildren(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        /// <summary>
                                        /// The result is a raw nint, so the marshaller neither
                                        /// decodes nor frees the native text; the caller has to
                                        /// read it, for example with Marshal.PtrToStringUTF8, and
                                        /// handle ownership itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Parent(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ParentIds(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        /// <summary>
                                        /// The same raw-pointer rule as Func_Get_Name applies to
                                        /// the uid result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Uid(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit hash as a plain int, so no marshalling
                                        /// attribute is needed.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Takes an int seen1 before the six field values and a
                                        /// serialization constructor marker handle after them;
                                        /// apart from these two, its parameters match
                                        /// Func_NestedElementFilterModel_.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSharedNestedElementFilterModel__Internal Func_NestedElementFilterModel(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string parent, [MarshalAs(UnmanagedType.U1)] bool hasChildren, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentIds, [MarshalAs(UnmanagedType.U1)] bool autoSelected, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Builds a model from the six field values alone; the
                                        /// strings are marshalled the same way as in Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSharedNestedElementFilterModel__Internal Func_NestedElementFilterModel_([MarshalAs(UnmanagedType.LPUTF8Str)] string uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string parent, [MarshalAs(UnmanagedType.U1)] bool hasChildren, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentIds, [MarshalAs(UnmanagedType.U1)] bool autoSelected);

                                        /// <summary>
                                        /// Returns the text form as a raw nint; the caller decodes
                                        /// it the same way as the getter results.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSharedNestedElementFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer-sized
                                        /// value, read through this table's Type property.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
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
