/*
 * Describes tables of native function pointers for the meeting sort, status and topic models, so
 * that managed code can call exported native functions through typed delegates. Each table struct
 * keeps raw pointers in private nint fields. Each accessor property turns its stored pointer into
 * a callable delegate with Marshal.GetDelegateForFunctionPointer, using the Cdecl delegate type
 * declared beside it. Nested tables (asc, desc, serializer, companion and the like) are held by
 * value, so their pointers sit inline inside the enclosing table, in declaration order. These
 * structs use C#'s default sequential layout, so a field's position, not its name, decides which
 * native function its property reaches.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct ModelsNamespace {
                            internal partial struct MeetingNamespace {
                                internal partial struct MeetingSortModelVTable {
                                    /// <summary>
                                    /// The cdecl convention has the caller pop the arguments, and
                                    /// it must match the native export; a mismatch corrupts the
                                    /// stack on 32-bit targets. Func_ToString takes the receiver
                                    /// struct by value and returns a bare nint that the caller must
                                    /// interpret.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(ModelsMeetingMeetingSortModel__Internal thiz);

                                    /// <summary>
                                    /// Takes no receiver, unlike Func_ToString, and returns only a
                                    /// raw nint handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                /// <summary>
                                /// Holds three pointer-sized slots in a row: typePtr, then
                                /// asc.getPtr, then desc.getPtr. The nested structs are stored
                                /// inline where their fields are declared.
                                /// </summary>
                                internal struct MeetingSortOrderVTable {
                                    /// <summary>
                                    /// Slot one of this table; callers reach it only through the
                                    /// Type property.
                                    /// </summary>
                                    private nint typePtr;
                                    
                                    /// <summary>
                                    /// Each table declares its own Func_Type, so the same short
                                    /// name stays local to the table that uses it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Calls GetDelegateForFunctionPointer on every read, so a
                                    /// caller invoking it repeatedly can read the property once and
                                    /// keep the delegate in a local.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Held by value, so the single getPtr inside asc fills slot
                                    /// two, directly after typePtr.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortOrderVTable.AscNamespace asc;
                                    
                                    /// <summary>
                                    /// Wraps the one accessor pointer for asc; getPtr is its only
                                    /// field, so the struct is exactly one pointer wide.
                                    /// </summary>
                                    internal struct AscNamespace {
                                        private nint getPtr;
                                        
                                        /// <summary>
                                        /// Takes no arguments and returns the sort-order interop
                                        /// struct by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingSortOrder__Internal Func_Get();
                                        
                                        /// <summary>
                                        /// Converts getPtr the same way Type converts typePtr; the
                                        /// delegate calls whatever native function that slot holds.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    
                                    /// <summary>
                                    /// Slot three and the last one. Swapping the asc and desc
                                    /// fields would swap which native function each name calls.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortOrderVTable.DescNamespace desc;
                                    
                                    /// <summary>
                                    /// Same shape as AscNamespace, but a distinct type, so the two
                                    /// accessors cannot be mixed up at compile time.
                                    /// </summary>
                                    internal struct DescNamespace {
                                        private nint getPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingSortOrder__Internal Func_Get();
                                        
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                }
                                /// <summary>
                                /// Four slots in order: typePtr, starting_Time, title, status. Each
                                /// nested struct adds exactly one pointer.
                                /// </summary>
                                internal struct MeetingSortTypeVTable {
                                    private nint typePtr;
                                    
                                    /// <summary>
                                    /// Same signature as the other Func_Type delegates: no
                                    /// arguments and a raw nint result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Slot two of this table, placed right after typePtr.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortTypeVTable.StartingTimeNamespace starting_Time;
                                    
                                    internal struct StartingTimeNamespace {
                                        private nint getPtr;
                                        
                                        /// <summary>
                                        /// Returns the sort-type interop struct by value; all three
                                        /// entries in this table share this return type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingSortType__Internal Func_Get();
                                        
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    
                                    /// <summary>
                                    /// Slot three; its position between starting_Time and status
                                    /// fixes which native pointer title reads.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortTypeVTable.TitleNamespace title;
                                    
                                    internal struct TitleNamespace {
                                        private nint getPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingSortType__Internal Func_Get();
                                        
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    
                                    /// <summary>
                                    /// Slot four and the last entry of the sort-type table.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortTypeVTable.StatusNamespace status;
                                    
                                    internal struct StatusNamespace {
                                        private nint getPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingSortType__Internal Func_Get();
                                        
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                }
                                /// <summary>
                                /// Thirteen pointer slots in all: typePtr, get_ValuePtr, agenda,
                                /// minutes, six serializer slots, then three companion slots. That
                                /// makes 104 bytes when pointers are eight bytes wide.
                                /// </summary>
                                internal struct MeetingStatusVTable {
                                    private nint typePtr;
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Slot two. It is the only entry at this level whose function
                                    /// takes a receiver.
                                    /// </summary>
                                    private nint get_ValuePtr;
                                    
                                    /// <summary>
                                    /// Takes a status value as thiz and returns a raw nint, so its
                                    /// meaning is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Value(ModelsMeetingMeetingStatus__Internal thiz);
                                    
                                    public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                    /// <summary>
                                    /// Slot three; agenda and minutes each contribute one accessor
                                    /// pointer that takes no arguments.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingStatusVTable.AgendaNamespace agenda;
                                    
                                    internal struct AgendaNamespace {
                                        private nint getPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingStatus__Internal Func_Get();
                                        
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    
                                    /// <summary>
                                    /// Slot four, just before the serializer block begins.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingStatusVTable.MinutesNamespace minutes;
                                    
                                    internal struct MinutesNamespace {
                                        private nint getPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingStatus__Internal Func_Get();
                                        
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    
                                    /// <summary>
                                    /// Held inline, so its six pointers fill slots five through ten
                                    /// of the status table, in the order the fields appear below.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingStatusVTable.SerializerVTable serializer;
                                    
                                    /// <summary>
                                    /// Call Instance first to get the serializer object. Then pass
                                    /// it as thiz to Get_Descriptor, ChildSerializers, Deserialize
                                    /// or Serialize, since each of those needs that receiver.
                                    /// </summary>
                                    internal struct SerializerVTable {
                                        private nint typePtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Second of the serializer's six slots; its delegate
                                        /// returns the serializer object that the later entries
                                        /// take as thiz.
                                        /// </summary>
                                        private nint instancePtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingStatusSerializer__Internal Func_Instance();
                                        
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        
                                        private nint get_DescriptorPtr;
                                        
                                        /// <summary>
                                        /// Returns the descriptor interop struct for the given
                                        /// serializer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsMeetingMeetingStatusSerializer__Internal thiz);
                                        
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        
                                        private nint childSerializersPtr;
                                        
                                        /// <summary>
                                        /// Returns the child serializers packed as an array interop
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsMeetingMeetingStatusSerializer__Internal thiz);
                                        
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        
                                        private nint deserializePtr;
                                        
                                        /// <summary>
                                        /// Reads a status value from the given decoder and returns
                                        /// it by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingStatus__Internal Func_Deserialize(ModelsMeetingMeetingStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        
                                        private nint serializePtr;
                                        
                                        /// <summary>
                                        /// Writes the given status value through the encoder; it
                                        /// returns nothing, so any result must come through the
                                        /// encoder itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(ModelsMeetingMeetingStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsMeetingMeetingStatus__Internal value);
                                        
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }
                                    
                                    /// <summary>
                                    /// Held inline after serializer, so its three pointers fill
                                    /// slots eleven through thirteen.
                                    /// </summary>
                                    public ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingStatusVTable.CompanionVTable companion;
                                    
                                    /// <summary>
                                    /// Instance returns the companion object, which is then passed
                                    /// as thiz to Serializer to get a serializer interop struct.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        private nint typePtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        private nint instancePtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingStatusCompanion__Internal Func_Instance();
                                        
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        
                                        private nint serializerPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsMeetingMeetingStatusCompanion__Internal thiz);
                                        
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }
                                }
                                internal partial struct MeetingTopicModelVTable {
                                    /// <summary>
                                    /// Twenty-two pointer slots: typePtr, meetingTopicModelPtr,
                                    /// eight getters, eight component slots, then copy, equals,
                                    /// hashCode and toString. That makes 176 bytes with eight-byte
                                    /// pointers.
                                    /// </summary>
                                    private nint typePtr;
                                    
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    
                                    /// <summary>
                                    /// Slot two, read through the MeetingTopicModel property.
                                    /// </summary>
                                    private nint meetingTopicModelPtr;
                                    
                                    public Func_MeetingTopicModel MeetingTopicModel => Marshal.GetDelegateForFunctionPointer<Func_MeetingTopicModel>(meetingTopicModelPtr);
                                    
                                    /// <summary>
                                    /// The eight getter slots run from slot three to slot ten, in
                                    /// the order CreatedAt, CreatedBy, MeetingId, Name, OrderIndex,
                                    /// Uid, UpdatedAt, UpdatedBy. Reordering these fields would
                                    /// make each getter call its neighbour's native function.
                                    /// </summary>
                                    private nint get_CreatedAtPtr;
                                    
                                    public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                    
                                    private nint get_CreatedByPtr;
                                    
                                    public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                    
                                    private nint get_MeetingIdPtr;
                                    
                                    public Func_Get_MeetingId Get_MeetingId => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingId>(get_MeetingIdPtr);
                                    
                                    private nint get_NamePtr;
                                    
                                    public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                    
                                    /// <summary>
                                    /// Slot seven, the fifth of the eight getters.
                                    /// </summary>
                                    private nint get_OrderIndexPtr;
                                    
                                    public Func_Get_OrderIndex Get_OrderIndex => Marshal.GetDelegateForFunctionPointer<Func_Get_OrderIndex>(get_OrderIndexPtr);
                                    
                                    private nint get_UidPtr;
                                    
                                    public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                    
                                    private nint get_UpdatedAtPtr;
                                    
                                    public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                    
                                    private nint get_UpdatedByPtr;
                                    
                                    public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                    
                                    /// <summary>
                                    /// These eight component fields have no property, yet they fill
                                    /// slots eleven through eighteen. Removing any of them would
                                    /// shift copyPtr and equalsPtr so that Copy and KotlinEquals
                                    /// read the wrong pointers.
                                    /// </summary>
                                    private nint component1;
                                    
                                    private nint component2;
                                    
                                    private nint component3;
                                    
                                    private nint component4;
                                    
                                    private nint component5;
                                    
                                    private nint component6;
                                    
                                    private nint component7;
                                    
                                    private nint component8;
                                    
                                    /// <summary>
                                    /// Slot nineteen, directly after the last component slot.
                                    /// </summary>
                                    private nint copyPtr;
                                    
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    
                                    private nint equalsPtr;
                                    
                                    /// <summary>
                                    /// Exposed as KotlinEquals rather than Equals, so the property
                                    /// does not collide with the Equals method that every struct
                                    /// inherits.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    /// <summary>
                                    /// Slots twenty-one and twenty-two. They have no accessors but
                                    /// still count toward the table's size of twenty-two pointers.
                                    /// </summary>
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
} // CodeGen
