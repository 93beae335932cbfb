/*
 * Mirrors native function tables for several meeting model types so that managed code can call
 * into them. Each table is a sequential struct of raw function pointers. Each pointer is exposed
 * through a property that turns it into a typed Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer. A caller reads a table, takes a property such as
 * Get_SortType and invokes it, passing the object handle first as thiz for instance members.
 * Nested tables such as organizer, edit, serializer and companion are embedded as fields, so their
 * pointers sit inline in the outer table, and the order of the pointer fields fixes which function
 * each slot holds.
 */
using System;
using System.Runtime.InteropServices;
using CodeGen;

namespace CodeGen
{
#pragma warning disable 169

    // Declaration of all constructs used from the core.
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            // Root namespace '<root>'
            internal unsafe partial struct RootNamespace
            {
                // Namespace 'com'
                internal unsafe partial struct ComNamespace
                {
                    // Namespace 'dordetor'
                    internal unsafe partial struct DordetorNamespace
                    {
                        // Namespace 'galbevan'
                        internal unsafe partial struct GalbevanNamespace
                        {
                            // Namespace 'models'
                            internal unsafe partial struct ModelsNamespace
                            {
                                // Namespace 'meeting'
                                internal unsafe partial struct MeetingNamespace
                                {
                                    // Class MeetingSortModel
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MeetingSortModelVTable
                                    {
                                        /// <summary>
                                        /// Slots are read in declaration order because of the
                                        /// sequential layout: typePtr is slot 0 and toStringPtr is
                                        /// slot 9, so on a 64-bit process toStringPtr sits at byte
                                        /// offset 9 × 8 = 72. Inserting, removing or reordering a
                                        /// field shifts every later slot, and each property after
                                        /// it would then call the wrong function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr meetingSortModelPtr;
                                        /// <summary>
                                        /// The getters come sort order first, then sort type, which
                                        /// is the reverse of the parameter order that the
                                        /// constructor and Copy take.
                                        /// </summary>
                                        private IntPtr get_SortOrderPtr;
                                        private IntPtr get_SortTypePtr;
                                        /// <summary>
                                        /// component1 and component2 have no accessor property in
                                        /// this file, but they still hold their places, which keeps
                                        /// copyPtr and the slots after it at their positions.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each access converts the stored pointer again, because
                                        /// nothing is cached in the struct, so a caller that
                                        /// invokes the delegate often can keep the returned
                                        /// delegate. A zero pointer makes the conversion throw
                                        /// rather than yield a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Builds a new model from a sort type and a sort order and
                                        /// returns its handle. The arguments go in as type, then
                                        /// order.
                                        /// </summary>
                                        public Func_MeetingSortModel MeetingSortModel => Marshal.GetDelegateForFunctionPointer<Func_MeetingSortModel>(meetingSortModelPtr);

                                        /// <summary>
                                        /// Cdecl must agree with the native function's convention,
                                        /// or the stack is left unbalanced on 32-bit x86. The
                                        /// handle arguments are passed by value as wrapper structs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsMeetingMeetingSortModel__Internal Func_MeetingSortModel(ModelsMeetingMeetingSortType__Internal sortType, ModelsMeetingMeetingSortOrder__Internal sortOrder);

                                        /// <summary>
                                        /// Reads the sort order of an existing model, whose handle
                                        /// goes in as thiz.
                                        /// </summary>
                                        public Func_Get_SortOrder Get_SortOrder => Marshal.GetDelegateForFunctionPointer<Func_Get_SortOrder>(get_SortOrderPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsMeetingMeetingSortOrder__Internal Func_Get_SortOrder(ModelsMeetingMeetingSortModel__Internal thiz);

                                        /// <summary>
                                        /// Reads the sort type. Together with Get_SortOrder, it
                                        /// gives back the two values that were passed to
                                        /// MeetingSortModel or Copy.
                                        /// </summary>
                                        public Func_Get_SortType Get_SortType => Marshal.GetDelegateForFunctionPointer<Func_Get_SortType>(get_SortTypePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsMeetingMeetingSortType__Internal Func_Get_SortType(ModelsMeetingMeetingSortModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a new model built from thiz with both values
                                        /// given anew. The signature takes both values, so changing
                                        /// only one of them means passing the other one as read
                                        /// through its getter.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsMeetingMeetingSortModel__Internal Func_Copy(ModelsMeetingMeetingSortModel__Internal thiz, ModelsMeetingMeetingSortType__Internal sortType, ModelsMeetingMeetingSortOrder__Internal sortOrder);

                                        /// <summary>
                                        /// The name KotlinEquals differs from the Equals that every
                                        /// struct inherits from ValueType, so calling Equals on the
                                        /// table does not reach this slot. It compares thiz with
                                        /// any other object handle.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// The return is marshalled as a single byte (U1) instead
                                        /// of the four-byte default for bool: the native function
                                        /// returns one byte, where zero means false and any other
                                        /// value means true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsMeetingMeetingSortModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the native hash of thiz as an int. It is
                                        /// separate from the GetHashCode that the table struct
                                        /// inherits.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsMeetingMeetingSortModel__Internal thiz);

                                        /// <summary>
                                        /// Last slot of this table, read through toStringPtr at
                                        /// position 9.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct MeetingNamespace
                                {
                                    // Class MeetingParticipantType
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MeetingParticipantTypeVTable
                                    {
                                        /// <summary>
                                        /// This table holds three slots in order: typePtr, then
                                        /// organizer.getPtr and invitee.getPtr, which come from the
                                        /// embedded structs declared below.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Takes no arguments and returns a native-sized integer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        /// <summary>
                                        /// Embedded by value, so its single getPtr occupies slot 1
                                        /// of the outer table rather than pointing to a separate
                                        /// table.
                                        /// </summary>
                                        public OrganizerNamespace organizer;

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct OrganizerNamespace
                                        {
                                            /// <summary>
                                            /// Read only through Get. If the pointer is zero,
                                            /// accessing Get throws.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Takes no instance argument: the getter returns a
                                            /// MeetingParticipantType handle on its own.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingParticipantType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Slot 2 of the outer table. It is declared after
                                        /// organizer, so swapping the two fields would swap which
                                        /// handle each Get returns.
                                        /// </summary>
                                        public InviteeNamespace invitee;

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct InviteeNamespace
                                        {
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Same shape as OrganizerNamespace.Get; only the slot
                                            /// position tells the two apart.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingParticipantType__Internal Func_Get();
                                        }
                                    }

                                    internal unsafe partial struct MeetingParticipantStatusVTable
                                    {
                                        // Class MeetingParticipantStatus.Companion
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Companion table with three slots in the order
                                            /// typePtr, instancePtr, serializerPtr. The properties
                                            /// and delegates declared between them take no space in
                                            /// the layout.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Returns the companion object handle without any
                                            /// argument. That handle is what Serializer expects as
                                            /// thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingParticipantStatusCompanion__Internal Func_Instance();

                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Call Instance first to get the thiz handle; this
                                            /// then returns the KSerializer handle for
                                            /// MeetingParticipantStatus.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsMeetingMeetingParticipantStatusCompanion__Internal thiz);
                                        }
                                    }

                                    internal unsafe partial struct MeetingParticipantStatusVTable
                                    {
                                        /// <summary>
                                        /// This part adds only delegate types and no fields, so it
                                        /// does not change the table's layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        // Property 'value'
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Value(ModelsMeetingMeetingParticipantStatus__Internal thiz);
                                    }

                                    internal unsafe partial struct MeetingParticipantStatusVTable
                                    {
                                        // Class MeetingParticipantStatus.$serializer
                                        internal unsafe partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Delegate types for the serializer table. Like the
                                            /// part above, these declarations add no slots of their
                                            /// own.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingParticipantStatusSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the SerialDescriptor handle for
                                            /// MeetingParticipantStatus.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsMeetingMeetingParticipantStatusSerializer__Internal thiz);

                                            /// <summary>
                                            /// Converts childSerializersPtr into a delegate on each
                                            /// access.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            /// <summary>
                                            /// Returns a KotlinArray handle that holds the child
                                            /// serializers.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsMeetingMeetingParticipantStatusSerializer__Internal thiz);

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            /// <summary>
                                            /// Reads a MeetingParticipantStatus from a decoder
                                            /// handle; the serializer handle from Instance goes in
                                            /// as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingParticipantStatus__Internal Func_Deserialize(ModelsMeetingMeetingParticipantStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Writes value through an encoder handle and returns
                                            /// nothing, so the outcome shows only in what the
                                            /// encoder receives.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate void Func_Serialize(ModelsMeetingMeetingParticipantStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsMeetingMeetingParticipantStatus__Internal value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct MeetingNamespace
                                {
                                    // Class MeetingPermittedActions
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct MeetingPermittedActionsVTable
                                    {
                                        /// <summary>
                                        /// Counting the fields in this file, the table has 12
                                        /// pointer slots: typePtr is 0, get_KeyPtr is 1, edit is 2,
                                        /// serializer covers 3 to 8 and companion covers 9 to 11,
                                        /// which is 96 bytes on a 64-bit process. The other partial
                                        /// parts of this struct in this file add only nested types
                                        /// and delegates, so this part alone sets the field order.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        /// <summary>
                                        /// Func_Get_Key is declared in a later part of this partial
                                        /// struct. It takes the instance handle and returns a
                                        /// native-sized integer.
                                        /// </summary>
                                        private IntPtr get_KeyPtr;

                                        public Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<Func_Get_Key>(get_KeyPtr);

                                        // Class MeetingPermittedActions.Edit
                                        public EditNamespace edit;

                                        // MeetingPermittedActions.$serializer from inner class '$serializer'
                                        public SerializerVTable serializer;

                                        // MeetingPermittedActions.Companion from inner class 'Companion'
                                        public CompanionVTable companion;

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct EditNamespace
                                        {
                                            /// <summary>
                                            /// Sole slot of Edit, and slot 2 of the outer table.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Returns a MeetingPermittedActions handle without any
                                            /// argument; no instance handle is needed.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingPermittedActions__Internal Func_Get();
                                        }

                                        // Class MeetingPermittedActions.Companion
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Same three-slot shape as the companion of
                                            /// MeetingParticipantStatus, here at slots 9 to 11 of
                                            /// the outer table.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Returns the companion handle that Serializer needs
                                            /// as thiz, so call it before Serializer.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingPermittedActionsCompanion__Internal Func_Instance();

                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Returns the KSerializer handle for
                                            /// MeetingPermittedActions.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsMeetingMeetingPermittedActionsCompanion__Internal thiz);
                                        }
                                    }

                                    internal unsafe partial struct MeetingPermittedActionsVTable
                                    {
                                        // Class MeetingPermittedActions.$serializer
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Six slots at positions 3 to 8 of the outer table, in
                                            /// the order type, instance, descriptor, child
                                            /// serializers, deserialize, serialize. The serializer
                                            /// field sits between edit and companion, so its size
                                            /// sets companion's offset.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate nint Func_Type();

                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Returns the serializer object that every instance
                                            /// call in this table takes as thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingPermittedActionsSerializer__Internal Func_Instance();

                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Returns the SerialDescriptor handle for this
                                            /// serializer.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsMeetingMeetingPermittedActionsSerializer__Internal thiz);

                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// Returns a KotlinArray handle of child serializers.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsMeetingMeetingPermittedActionsSerializer__Internal thiz);

                                            private IntPtr deserializePtr;

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            /// <summary>
                                            /// Decodes a MeetingPermittedActions from a decoder
                                            /// handle and returns its handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsMeetingMeetingPermittedActions__Internal Func_Deserialize(ModelsMeetingMeetingPermittedActionsSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            private IntPtr serializePtr;

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Encodes value into the encoder handle. It is the
                                            /// reverse of Deserialize, which reads the same type
                                            /// back from a decoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate void Func_Serialize(ModelsMeetingMeetingPermittedActionsSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsMeetingMeetingPermittedActions__Internal value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct MeetingNamespace
                                {
                                    internal unsafe partial struct MeetingPermittedActionsVTable
                                    {
                                        // Property 'key'
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_Key(ModelsMeetingMeetingPermittedActions__Internal thiz);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
#pragma warning restore 169
}
