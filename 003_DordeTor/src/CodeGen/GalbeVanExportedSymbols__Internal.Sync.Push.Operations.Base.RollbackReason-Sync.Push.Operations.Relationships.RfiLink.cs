/*
 * Lays out blocks of native function pointers as C# structs and turns each pointer into a callable
 * delegate. Every struct uses sequential layout and holds its child tables inline, so a field's
 * position, not its name, decides which native function it reaches. Each property reads its
 * private pointer and wraps it with Marshal.GetDelegateForFunctionPointer. Calling that delegate
 * invokes the native function with the Cdecl convention. Delegates that take a thiz argument need
 * a handle obtained first from another entry, such as a constructor, an Instance entry or a Get
 * entry.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.CompilerServices;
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
                            internal partial struct SyncNamespace
                            {
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct BaseNamespace
                                        {
                                            internal partial struct RollbackReasonVTable
                                            {
                                                /// <summary>
                                                /// Holds a single pointer, so this table takes
                                                /// exactly one pointer-sized slot wherever it is
                                                /// embedded.
                                                /// </summary>
                                                [StructLayout(LayoutKind.Sequential)]
                                                internal struct ProjectSyncNamespace
                                                {
                                                    /// <summary>
                                                    /// Nothing in this struct writes this field; its
                                                    /// value comes from the native memory the struct is
                                                    /// read from. If it is IntPtr.Zero, reading Get
                                                    /// throws ArgumentNullException instead of returning
                                                    /// a delegate.
                                                    /// </summary>
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            // The conversion runs on every read of Get. A caller
                                                            // that invokes the function many times can keep the
                                                            // returned delegate instead of reading the property
                                                            // again.
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Takes no receiver and returns a
                                                    /// SyncPushOperationsBaseRollbackReason__Internal
                                                    /// handle, so it can be called without getting any
                                                    /// other handle first.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsBaseRollbackReason__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// Returns an untyped IntPtr rather than a handle
                                                /// struct; nothing in this file converts that pointer
                                                /// any further.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                        }

                                        /// <summary>
                                        /// Spans three consecutive pointers because nested structs
                                        /// are stored inline: participantType.typePtr, then
                                        /// member.getPtr, then non_Member.getPtr. With 8-byte
                                        /// pointers that is 24 bytes, at offsets 0, 8 and 16.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal struct MeetingsNamespace
                                        {
                                            /// <summary>
                                            /// Embedded by value, so the whole
                                            /// ParticipantTypeVTable block starts at offset zero of
                                            /// this struct.
                                            /// </summary>
                                            public ParticipantTypeVTable participantType;

                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct ParticipantTypeVTable
                                            {
                                                /// <summary>
                                                /// Slot 0 of this table, read by the Type property.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                /// <summary>
                                                /// Inline one-pointer table in slot 1 (offset 8 with
                                                /// 8-byte pointers). Declaring it after non_Member
                                                /// would swap which native getter each property
                                                /// calls.
                                                /// </summary>
                                                public MemberNamespace member;
                                                /// <summary>
                                                /// Slot 2. Its Get delegate has the same signature as
                                                /// member's, so swapping the two fields would still
                                                /// compile and would silently return the other value.
                                                /// </summary>
                                                public NonMemberNamespace non_Member;

                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        // Like every accessor here, this builds the delegate
                                                        // from the pointer at the moment of the read. A zero
                                                        // pointer fails with ArgumentNullException.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                    }
                                                }

                                                [StructLayout(LayoutKind.Sequential)]
                                                internal struct MemberNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Takes no receiver and returns a
                                                    /// SyncPushOperationsMeetingsParticipantType__Internal
                                                    /// handle from the native getter stored in member.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsMeetingsParticipantType__Internal Func_Get();
                                                }

                                                [StructLayout(LayoutKind.Sequential)]
                                                internal struct NonMemberNamespace
                                                {
                                                    private IntPtr getPtr;

                                                    public Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Same signature as the member delegate, but
                                                    /// declared in its own struct, so the two are
                                                    /// distinct delegate types and cannot be assigned to
                                                    /// each other.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsMeetingsParticipantType__Internal Func_Get();
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct RelationshipsNamespace
                                        {
                                            /// <summary>
                                            /// Takes 28 pointer slots: 19 of its own from typePtr
                                            /// to toStringPtr, 6 in serializer and 3 in companion.
                                            /// With 8-byte pointers that is 224 bytes, so
                                            /// rfiLinkedEntity starts at offset 224.
                                            /// </summary>
                                            public RfiLinkVTable rfiLink;
                                            /// <summary>
                                            /// Starts right after the last companion slot. Adding
                                            /// or removing any field in RfiLinkVTable or its nested
                                            /// tables moves the offset at which this table is read.
                                            /// </summary>
                                            public RfiLinkedEntityVTable rfiLinkedEntity;

                                            [StructLayout(LayoutKind.Sequential)]
                                            internal partial struct RfiLinkVTable
                                            {
                                                /// <summary>
                                                /// Slot 0, read by the Type property.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                /// <summary>
                                                /// Slot 1. It backs RfiLink, whose delegate takes
                                                /// seen1 and a serialization constructor marker
                                                /// around the six values.
                                                /// </summary>
                                                private IntPtr rfiLinkPtr;
                                                /// <summary>
                                                /// Slot 2, backing the RfiLink_ property.
                                                /// </summary>
                                                private IntPtr rfiLink_Ptr;
                                                /// <summary>
                                                /// Slots 3 to 8 hold the six getters in this order:
                                                /// CreatedOn, Entities, Id, IsDeleted, IsReadOnly,
                                                /// IsService. This order differs from the parameter
                                                /// order of Func_Copy and Func_RfiLink.
                                                /// </summary>
                                                private IntPtr get_CreatedOnPtr;
                                                private IntPtr get_EntitiesPtr;
                                                private IntPtr get_IdPtr;
                                                private IntPtr get_IsDeletedPtr;
                                                private IntPtr get_IsReadOnlyPtr;
                                                private IntPtr get_IsServicePtr;
                                                /// <summary>
                                                /// component1 to component6 fill slots 9 to 14. They
                                                /// keep copyPtr at slot 15 and every later field at
                                                /// its offset.
                                                /// </summary>
                                                private IntPtr component1;
                                                private IntPtr component2;
                                                private IntPtr component3;
                                                private IntPtr component4;
                                                private IntPtr component5;
                                                private IntPtr component6;
                                                /// <summary>
                                                /// Slot 15 (byte offset 120 with 8-byte pointers),
                                                /// read by Copy.
                                                /// </summary>
                                                private IntPtr copyPtr;
                                                /// <summary>
                                                /// Slots 16 to 18 hold the equality, hash and text
                                                /// entries, in that order.
                                                /// </summary>
                                                private IntPtr equalsPtr;
                                                private IntPtr hashCodePtr;
                                                private IntPtr toStringPtr;
                                                /// <summary>
                                                /// Inline at slot 19, covering slots 19 to 24: byte
                                                /// offsets 152 to 199 with 8-byte pointers.
                                                /// </summary>
                                                public SerializerVTable serializer;
                                                /// <summary>
                                                /// Covers slots 25 to 27 (byte offsets 200 to 223
                                                /// with 8-byte pointers), the end of this table.
                                                /// </summary>
                                                public CompanionVTable companion;

                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns a delegate that produces a new RfiLink
                                                /// handle from seen1, the six values and a
                                                /// constructor marker. It is one of the ways to
                                                /// obtain a thiz for the getters below.
                                                /// </summary>
                                                public Func_RfiLink RfiLink
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_RfiLink>(this.rfiLinkPtr);
                                                    }
                                                }

                                                public Func_RfiLink_ RfiLink_
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_RfiLink_>(this.rfiLink_Ptr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Each getter property below wraps one pointer from
                                                /// slots 3 to 8. The delegates it returns all take
                                                /// the RfiLink handle as their only argument.
                                                /// </summary>
                                                public Func_Get_CreatedOn Get_CreatedOn
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedOn>(this.get_CreatedOnPtr);
                                                    }
                                                }

                                                public Func_Get_Entities Get_Entities
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Entities>(this.get_EntitiesPtr);
                                                    }
                                                }

                                                public Func_Get_Id Get_Id
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(this.get_IdPtr);
                                                    }
                                                }

                                                public Func_Get_IsDeleted Get_IsDeleted
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_IsDeleted>(this.get_IsDeletedPtr);
                                                    }
                                                }

                                                public Func_Get_IsReadOnly Get_IsReadOnly
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_IsReadOnly>(this.get_IsReadOnlyPtr);
                                                    }
                                                }

                                                public Func_Get_IsService Get_IsService
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_IsService>(this.get_IsServicePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Copy needs an existing RfiLink handle plus all six
                                                /// values. The new handle comes back from the native
                                                /// call.
                                                /// </summary>
                                                public Func_Copy Copy
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Named KotlinEquals so it does not hide the Equals
                                                /// that every struct inherits. It calls the native
                                                /// equality entry; it does not compare these pointer
                                                /// fields.
                                                /// </summary>
                                                public Func_Equals KotlinEquals
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Named KotlinHashCode, leaving the inherited
                                                /// GetHashCode in place. The native entry returns a
                                                /// 32-bit int.
                                                /// </summary>
                                                public Func_HashCode KotlinHashCode
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Named KotlinToString so the inherited ToString
                                                /// still describes this struct. This property returns
                                                /// the native text entry.
                                                /// </summary>
                                                public Func_ToString KotlinToString
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Six consecutive slots: type, instance, descriptor,
                                                /// child serializers, deserialize and serialize, in
                                                /// that order.
                                                /// </summary>
                                                [StructLayout(LayoutKind.Sequential)]
                                                internal struct SerializerVTable
                                                {
                                                    /// <summary>
                                                    /// Slot 0 of the serializer table. Reading Type with
                                                    /// a zero pointer here throws, just as in the other
                                                    /// tables.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    private IntPtr instancePtr;
                                                    private IntPtr get_DescriptorPtr;
                                                    private IntPtr childSerializersPtr;
                                                    private IntPtr deserializePtr;
                                                    private IntPtr serializePtr;

                                                    public Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Instance takes no arguments and returns the
                                                    /// serializer handle that Get_Descriptor,
                                                    /// ChildSerializers, Deserialize and Serialize all
                                                    /// need as thiz, so it must be called before them.
                                                    /// </summary>
                                                    public Func_Instance Instance
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                        }
                                                    }

                                                    public Func_Get_Descriptor Get_Descriptor
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The returned delegate yields a
                                                    /// KotlinArray__Internal handle for the serializer
                                                    /// passed as thiz.
                                                    /// </summary>
                                                    public Func_ChildSerializers ChildSerializers
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);
                                                        }
                                                    }

                                                    public Func_Deserialize Deserialize
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
                                                        }
                                                    }

                                                    public Func_Serialize Serialize
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns the array as a handle struct; its elements
                                                    /// are not read anywhere in this file.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsRelationshipsRfiLinkSerializer__Internal thiz);

                                                    /// <summary>
                                                    /// Reads from the decoder handle and returns a new
                                                    /// RfiLink handle, which can then be passed to the
                                                    /// getters, Copy or KotlinEquals.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsRelationshipsRfiLink__Internal Func_Deserialize(SyncPushOperationsRelationshipsRfiLinkSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                    /// <summary>
                                                    /// Returns a descriptor handle for the serializer
                                                    /// given as thiz.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsRelationshipsRfiLinkSerializer__Internal thiz);

                                                    /// <summary>
                                                    /// Takes no receiver, so it is the entry point for
                                                    /// getting a serializer handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsRelationshipsRfiLinkSerializer__Internal Func_Instance();

                                                    /// <summary>
                                                    /// Writes value through the encoder handle and
                                                    /// returns nothing; the outcome is seen only through
                                                    /// the encoder.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(SyncPushOperationsRelationshipsRfiLinkSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsRelationshipsRfiLink__Internal value);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                }

                                                /// <summary>
                                                /// Three consecutive slots: type, instance and
                                                /// serializer.
                                                /// </summary>
                                                [StructLayout(LayoutKind.Sequential)]
                                                internal struct CompanionVTable
                                                {
                                                    private IntPtr typePtr;
                                                    private IntPtr instancePtr;
                                                    private IntPtr serializerPtr;

                                                    public Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Returns a delegate that yields the companion
                                                    /// handle required as thiz by Serializer.
                                                    /// </summary>
                                                    public Func_Instance Instance
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                        }
                                                    }

                                                    public Func_Serializer Serializer
                                                    {
                                                        get
                                                        {
                                                            return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Takes no receiver and returns the companion
                                                    /// handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsRelationshipsRfiLinkCompanion__Internal Func_Instance();

                                                    /// <summary>
                                                    /// Takes the companion handle and returns a general
                                                    /// KotlinxSerializationKSerializer__Internal handle,
                                                    /// unlike SerializerVTable.Instance, which returns
                                                    /// the RfiLink serializer type.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsRelationshipsRfiLinkCompanion__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                }

                                                /// <summary>
                                                /// Parameter order is id, createdOn, isReadOnly,
                                                /// isDeleted, entities, isService. Each bool is
                                                /// marshaled as one byte (U1), not as the four-byte
                                                /// BOOL default. Passing values in getter-slot order,
                                                /// with isDeleted before isReadOnly, would swap the
                                                /// two flags without a compile error.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsRelationshipsRfiLink__Internal Func_Copy(SyncPushOperationsRelationshipsRfiLink__Internal thiz, RelationshipUid__Internal id, DatetimeAbsoluteDateTime__Internal createdOn, [MarshalAs(UnmanagedType.U1)] bool isReadOnly, [MarshalAs(UnmanagedType.U1)] bool isDeleted, KotlinCollectionsList__Internal entities, [MarshalAs(UnmanagedType.U1)] bool isService);

                                                /// <summary>
                                                /// other is typed KotlinAny__Internal, so any object
                                                /// handle can be compared. The one-byte result is
                                                /// read as true when nonzero.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(SyncPushOperationsRelationshipsRfiLink__Internal thiz, KotlinAny__Internal other);

                                                /// <summary>
                                                /// Returns the createdOn value as a
                                                /// DatetimeAbsoluteDateTime__Internal handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedOn(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                /// <summary>
                                                /// Returns the entities collection as a
                                                /// KotlinCollectionsList__Internal handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinCollectionsList__Internal Func_Get_Entities(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                /// <summary>
                                                /// Returns the id as a RelationshipUid__Internal
                                                /// handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate RelationshipUid__Internal Func_Get_Id(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                /// <summary>
                                                /// The flag getters return a single byte marshaled to
                                                /// bool, matching the U1 parameters of Copy.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Get_IsDeleted(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Get_IsReadOnly(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Get_IsService(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                /// <summary>
                                                /// Returns a plain 32-bit int, so no marshaling
                                                /// attribute is needed.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(SyncPushOperationsRelationshipsRfiLink__Internal thiz);

                                                /// <summary>
                                                /// The six values come in the same order as in
                                                /// Func_Copy, with seen1 first and
                                                /// serializationConstructorMarker last. Each bool is
                                                /// again one byte.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsRelationshipsRfiLink__Internal Func_RfiLink(int seen1, RelationshipUid__Internal id, DatetimeAbsoluteDateTime__Internal createdOn, [MarshalAs(UnmanagedType.U1)] bool isReadOnly, [MarshalAs(UnmanagedType.U1)] bool isDeleted, KotlinCollectionsList__Internal entities, [MarshalAs(UnmanagedType.U1)] bool isService, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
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
