/*
 * Maps native function tables for the comment models onto managed delegates. Each struct stores
 * raw function addresses in nint fields, and each property wraps one address with
 * Marshal.GetDelegateForFunctionPointer every time it is read. CommentListModelVTable pairs a
 * ten-argument construction signature with one getter per field, and each getter takes the model
 * handle as thiz. CommentSendingStatusVTable and CommentTypeVTable hold zero-argument getters for
 * individual values. CommentTypeVTable also embeds a serializer table, whose Instance result is
 * the thiz for its other entries, and a companion table. A pointer field must be non-zero before
 * its property is read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace CodeGen {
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
                            internal partial struct CommentNamespace
                            {
                                internal partial struct CommentListModelVTable
                                {
                                    /// <summary>
                                    /// The five strings are marshalled in as null-terminated UTF-8
                                    /// copies that live only for the call. The uid, project, type,
                                    /// timestamp and status arguments pass as their handle structs
                                    /// by value. Parameter order is fixed by the native signature,
                                    /// and both timestamps share one type, so swapping
                                    /// userCreatedAt and createdAt still compiles but stores each
                                    /// value in the other slot.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentListModel__Internal Func_CommentListModel (CommentUid__Internal uid, ProjectUid__Internal projectUid, ModelsCommentCommentType__Internal type, [MarshalAs (UnmanagedType.LPUTF8Str)]string destinationUid, [MarshalAs (UnmanagedType.LPUTF8Str)]string text, [MarshalAs (UnmanagedType.LPUTF8Str)]string richText, [MarshalAs (UnmanagedType.LPUTF8Str)]string createdBy, DatetimeAbsoluteDateTime__Internal userCreatedAt, DatetimeAbsoluteDateTime__Internal createdAt, ModelsCommentCommentSendingStatus__Internal sendingStatus);
                                    /// <summary>
                                    /// Every Func_Get_* delegate takes the model handle as thiz and
                                    /// returns one field of that model.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate CommentUid__Internal Func_Get_Uid (ModelsCommentCommentListModel__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ProjectUid__Internal Func_Get_ProjectUid (ModelsCommentCommentListModel__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get_Type (ModelsCommentCommentListModel__Internal thiz);
                                    /// <summary>
                                    /// The string getters return nint rather than string, so the
                                    /// marshaller neither converts nor frees the returned address.
                                    /// Reading the text from it is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint/*string*/ Func_Get_DestinationUid (ModelsCommentCommentListModel__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint/*string*/ Func_Get_Text (ModelsCommentCommentListModel__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint/*string*/ Func_Get_RichText (ModelsCommentCommentListModel__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint/*string*/ Func_Get_CreatedBy (ModelsCommentCommentListModel__Internal thiz);
                                    /// <summary>
                                    /// UserCreatedAt and CreatedAt have identical signatures, so
                                    /// using one property for the other compiles without complaint
                                    /// and silently reads the other timestamp.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UserCreatedAt (ModelsCommentCommentListModel__Internal thiz);
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt (ModelsCommentCommentListModel__Internal thiz);
                                    /// <summary>
                                    /// Returns the same status handle type that the sending and
                                    /// sent getters in CommentSendingStatusVTable produce.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentSendingStatus__Internal Func_Get_SendingStatus (ModelsCommentCommentListModel__Internal thiz);
                                    /// <summary>
                                    /// Declared with no parameters and an nint result, matching the
                                    /// type-query entries of the other tables in this file.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint Func_Type ();

                                    /// <summary>
                                    /// Each read wraps get_CreatedAtPtr in a new call to
                                    /// GetDelegateForFunctionPointer. If the pointer is zero, the
                                    /// call throws ArgumentNullException instead of returning a
                                    /// delegate.
                                    /// </summary>
                                    public Func_Get_CreatedAt Get_CreatedAt
                                    {
                                        get {
                                            // The generic argument fixes how the call is
                                            // marshalled. Nothing checks it against the native
                                            // function, so a mismatched signature shows up only as
                                            // a wrong result or a crash at call time.
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The resulting delegate yields the raw nint from
                                    /// Func_Get_CreatedBy, not a managed string.
                                    /// </summary>
                                    public Func_Get_CreatedBy Get_CreatedBy
                                    {
                                        get {
                                            // Same wrapping pattern as Get_CreatedAt, applied to
                                            // get_CreatedByPtr.
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_DestinationUidPtr. Like the other text getters,
                                    /// the result is an unconverted address.
                                    /// </summary>
                                    public Func_Get_DestinationUid Get_DestinationUid
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_DestinationUid>(get_DestinationUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_ProjectUidPtr. ProjectUid__Internal comes back by
                                    /// value as the handle struct.
                                    /// </summary>
                                    public Func_Get_ProjectUid Get_ProjectUid
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_RichTextPtr. RichText and Text are separate
                                    /// entries, so both must be set for both properties to work.
                                    /// </summary>
                                    public Func_Get_RichText Get_RichText
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_RichText>(get_RichTextPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_SendingStatusPtr. It returns the same
                                    /// ModelsCommentCommentSendingStatus__Internal type as the
                                    /// sending and sent getters below.
                                    /// </summary>
                                    public Func_Get_SendingStatus Get_SendingStatus
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_SendingStatus>(get_SendingStatusPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_TextPtr. The result is an nint, read the same way
                                    /// as the other string getters.
                                    /// </summary>
                                    public Func_Get_Text Get_Text
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Text>(get_TextPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_TypePtr. It returns the same
                                    /// ModelsCommentCommentType__Internal type as the six
                                    /// zero-argument getters in CommentTypeVTable.
                                    /// </summary>
                                    public Func_Get_Type Get_Type
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_UidPtr. It returns the CommentUid__Internal handle
                                    /// that Func_CommentListModel accepts as its first argument.
                                    /// </summary>
                                    public Func_Get_Uid Get_Uid
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_UserCreatedAtPtr, which is distinct from
                                    /// get_CreatedAtPtr even though both return
                                    /// DatetimeAbsoluteDateTime__Internal.
                                    /// </summary>
                                    public Func_Get_UserCreatedAt Get_UserCreatedAt
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserCreatedAt>(get_UserCreatedAtPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// This struct is not partial, and structs default to sequential
                                /// layout, so its declaration order fixes its offsets. typePtr
                                /// comes first, then sending, then sent. Each nested struct holds a
                                /// single nint, so on a 64-bit process the offsets are 0, 8 and 16,
                                /// for 24 bytes in total.
                                /// </summary>
                                internal struct CommentSendingStatusVTable
                                {
                                    /// <summary>
                                    /// Takes no arguments and returns an nint type handle for the
                                    /// status type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint/*CommentSendingStatus*/ Func_Type ();
                                    /// <summary>
                                    /// Being private, this field is populated only through the
                                    /// struct's memory, for example when the struct is read from a
                                    /// native table. It is never assigned here.
                                    /// </summary>
                                    nint typePtr;
                                    /// <summary>
                                    /// Wraps typePtr. A zero typePtr makes this property throw
                                    /// ArgumentNullException.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Embedded by value, so sending occupies one pointer-sized
                                    /// slot inside this struct rather than being reached through a
                                    /// separate pointer.
                                    /// </summary>
                                    public SendingNamespace sending;
                                    internal struct SendingNamespace
                                    {
                                        /// <summary>
                                        /// The getter has no thiz parameter, so it returns a status
                                        /// value that does not depend on any model instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentSendingStatus__Internal Func_Get ();
                                        /// <summary>
                                        /// This struct's only field, which is why the struct is
                                        /// exactly one pointer wide.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            // Each read wraps getPtr anew.
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Follows sending directly, so reordering these two
                                    /// declarations would swap which native entry each name reads.
                                    /// </summary>
                                    public SentNamespace sent;
                                    internal struct SentNamespace
                                    {
                                        /// <summary>
                                        /// Same shape as the sending getter: no arguments, and it
                                        /// returns a ModelsCommentCommentSendingStatus__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentSendingStatus__Internal Func_Get ();
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                // Same wrapping as sending.Get, applied to this
                                                // struct's own getPtr.
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                }

                                internal partial struct CommentTypeVTable
                                {
                                    /// <summary>
                                    /// The six nested getters that follow each hold one pointer and
                                    /// take no arguments. Within this declaration, their fields sit
                                    /// consecutively in the order project, task, sheet, rfi,
                                    /// unknown, gg_Issue, before typePtr, get_ValuePtr, serializer
                                    /// and companion.
                                    /// </summary>
                                    public ProjectNamespace project;
                                    internal struct ProjectNamespace
                                    {
                                        /// <summary>
                                        /// Returns a ModelsCommentCommentType__Internal handle with
                                        /// no input, so each call yields a value that does not
                                        /// depend on any argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get ();
                                        /// <summary>
                                        /// Private and never assigned in managed code, so its value
                                        /// comes entirely from how the containing table is filled.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                // A zero getPtr makes this read throw
                                                // ArgumentNullException.
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The second getter slot, with a signature identical to
                                    /// project.
                                    /// </summary>
                                    public TaskNamespace task;
                                    internal struct TaskNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get ();
                                        /// <summary>
                                        /// Same single-pointer layout as ProjectNamespace.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The third getter slot. Its signature matches project and
                                    /// task, so only the field position tells the three apart.
                                    /// </summary>
                                    public SheetNamespace sheet;
                                    internal struct SheetNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get ();
                                        /// <summary>
                                        /// Same single-pointer layout as the sibling getter
                                        /// structs.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The fourth getter slot, with the same shape as the others.
                                    /// </summary>
                                    public RfiNamespace rfi;
                                    internal struct RfiNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get ();
                                        /// <summary>
                                        /// Same single-pointer layout as the sibling getter
                                        /// structs.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The fifth getter slot. It returns a
                                    /// ModelsCommentCommentType__Internal like the others.
                                    /// </summary>
                                    public UnknownNamespace unknown;
                                    internal struct UnknownNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get ();
                                        /// <summary>
                                        /// Same single-pointer layout as the sibling getter
                                        /// structs.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// The sixth getter slot. The field name gg_Issue and the
                                    /// struct name GgIssueNamespace differ only in casing and the
                                    /// underscore.
                                    /// </summary>
                                    public GgIssueNamespace gg_Issue;
                                    internal struct GgIssueNamespace
                                    {
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Get ();
                                        /// <summary>
                                        /// Same single-pointer layout as the sibling getter
                                        /// structs.
                                        /// </summary>
                                        nint getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps typePtr as this struct's Func_Type delegate.
                                    /// </summary>
                                    nint typePtr;
                                    public Func_Type Type
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps get_ValuePtr as Func_Get_Value. As with every property
                                    /// here, the delegate is rebuilt on each read.
                                    /// </summary>
                                    nint get_ValuePtr;
                                    public Func_Get_Value Get_Value
                                    {
                                        get {
                                            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Embedded by value, so all six serializer pointers sit inline
                                    /// in CommentTypeVTable.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Returns an nint type handle for the serializer type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate nint/*CommentTypeSerializer*/ Func_Type ();
                                        /// <summary>
                                        /// Returns the serializer object that the following four
                                        /// delegates take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentTypeSerializer__Internal Func_Instance ();
                                        /// <summary>
                                        /// Returns the serial descriptor handle for the serializer
                                        /// passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor (ModelsCommentCommentTypeSerializer__Internal thiz);
                                        /// <summary>
                                        /// Returns a KotlinArray handle holding the child
                                        /// serializers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate KotlinArray__Internal Func_ChildSerializers (ModelsCommentCommentTypeSerializer__Internal thiz);
                                        /// <summary>
                                        /// Reads one ModelsCommentCommentType__Internal through the
                                        /// decoder handle and returns it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentType__Internal Func_Deserialize (ModelsCommentCommentTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Writes value through the encoder handle. The void return
                                        /// means the call yields nothing, and any failure is not
                                        /// reported as a result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate void Func_Serialize (ModelsCommentCommentTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsCommentCommentType__Internal value);
                                        /// <summary>
                                        /// SerializerVTable is not partial, so its six nint fields
                                        /// lie in this order. On a 64-bit process that puts typePtr
                                        /// at 0, instancePtr at 8, get_DescriptorPtr at 16,
                                        /// childSerializersPtr at 24, deserializePtr at 32 and
                                        /// serializePtr at 40, for 48 bytes.
                                        /// </summary>
                                        nint typePtr;
                                        public Func_Type Type
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Instance is usually called first, because its result is
                                        /// the thiz argument for Get_Descriptor, ChildSerializers,
                                        /// Deserialize and Serialize.
                                        /// </summary>
                                        nint instancePtr;
                                        public Func_Instance Instance
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps get_DescriptorPtr. Its delegate needs the
                                        /// serializer handle from Instance.
                                        /// </summary>
                                        nint get_DescriptorPtr;
                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps childSerializersPtr. The KotlinArray handle it
                                        /// yields is returned without conversion.
                                        /// </summary>
                                        nint childSerializersPtr;
                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps deserializePtr. A decoder handle and the
                                        /// serializer handle must both be supplied.
                                        /// </summary>
                                        nint deserializePtr;
                                        public Func_Deserialize Deserialize
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps serializePtr. It takes the serializer handle, an
                                        /// encoder handle and the value to write, in that order.
                                        /// </summary>
                                        nint serializePtr;
                                        public Func_Serialize Serialize
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Embedded by value after serializer. Both companion and
                                    /// serializer have members named Type and Instance, so the
                                    /// field path decides which table is read.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Returns the companion handle, which has a different type
                                        /// from the serializer handle returned by
                                        /// serializer.Instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer (CallingConvention.Cdecl)] internal delegate ModelsCommentCommentTypeCompanion__Internal Func_Instance ();
                                        /// <summary>
                                        /// Wraps typePtr through the Type property below.
                                        /// </summary>
                                        nint typePtr;
                                        public Func_Type Type
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps instancePtr into the companion's own Instance
                                        /// delegate.
                                        /// </summary>
                                        nint instancePtr;
                                        public Func_Instance Instance
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Wraps serializerPtr as Func_Serializer. A zero
                                        /// serializerPtr makes the property throw
                                        /// ArgumentNullException.
                                        /// </summary>
                                        nint serializerPtr;
                                        public Func_Serializer Serializer
                                        {
                                            get {
                                                return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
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


}
