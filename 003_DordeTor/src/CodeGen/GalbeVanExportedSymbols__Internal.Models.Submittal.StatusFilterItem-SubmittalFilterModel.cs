/*
 * Lays out, as C# structs of raw function pointers, the tables that managed code uses to call a
 * native library's submittal model types: a status filter item, a submittal file with its
 * serializer and companion tables, and a submittal filter model. Each table stores one private
 * IntPtr per native entry. Some entries also get a property that turns the pointer into a Cdecl
 * delegate with Marshal.GetDelegateForFunctionPointer each time it is read. The structs use
 * sequential layout, so a field's offset comes from its position, and the order must match
 * whatever fills the table slot for slot, including slots with no accessor. Strings go in as UTF-8
 * and come back as raw pointers.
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
                            
                              internal partial struct SubmittalNamespace {
                                internal partial struct StatusFilterItemVTable {
                                    /// <summary>
                                    /// Copy entry for a status filter item: takes the existing item
                                    /// as thiz plus a new label and data value, and returns a new
                                    /// item handle. The label is marshalled into a null-terminated
                                    /// UTF-8 buffer that is valid only for the duration of the
                                    /// call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalStatusFilterItem__Internal Func_Copy(ModelsSubmittalStatusFilterItem__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string @label, KotlinAny__Internal @data);
                                    /// <summary>
                                    /// The U1 return attribute makes the runtime read a single byte
                                    /// for the bool. Without it, default bool marshalling expects a
                                    /// four-byte value and could read bits the native function
                                    /// never set.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ModelsSubmittalStatusFilterItem__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Returns the data value as the same generic
                                    /// KotlinAny__Internal handle type that the constructor and
                                    /// Func_Copy accept.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinAny__Internal Func_Get_Data(ModelsSubmittalStatusFilterItem__Internal thiz);
                                    /// <summary>
                                    /// Returns the label as a raw pointer, not a string. No
                                    /// conversion happens here, so the caller must read it as UTF-8
                                    /// itself, for example with Marshal.PtrToStringUTF8.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* string */ Func_Get_Label(ModelsSubmittalStatusFilterItem__Internal thiz);
                                    /// <summary>
                                    /// Returns a 32-bit int, matching the Int annotation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int /* Int */ Func_HashCode(ModelsSubmittalStatusFilterItem__Internal thiz);
                                    /// <summary>
                                    /// Constructor entry: it has no thiz and builds a new item from
                                    /// a label and a data handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalStatusFilterItem__Internal Func_StatusFilterItem([MarshalAs(UnmanagedType.LPUTF8Str)] string @label, KotlinAny__Internal @data);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* string */ Func_ToString(ModelsSubmittalStatusFilterItem__Internal thiz);
                                    /// <summary>
                                    /// Takes no arguments and returns a raw pointer to the type's
                                    /// runtime type descriptor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* Kotlin.Reflect.KType */ Func_Type();
                        /// <summary>
                        /// Each read converts the stored pointer into a delegate. A zero pointer
                        /// makes GetDelegateForFunctionPointer throw ArgumentNullException. The
                        /// runtime cannot check that the target really has the declared signature,
                        /// and a mismatch corrupts the call. Hold on to the returned delegate when
                        /// making many calls.
                        /// </summary>
                        public Func_Equals KotlinEquals { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } } }
                        public Func_HashCode KotlinHashCode { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); } } }
                        public Func_ToString KotlinToString { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); } } }
                        }
                                /// <summary>
                                /// Only fields count toward layout, not the nested delegate and
                                /// struct declarations. The IntPtr slots come first, then the two
                                /// embedded tables at the end.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct SubmittalFileVTable {
                                    /// <summary>
                                    /// Copy for a submittal file: takes the document id as UTF-8
                                    /// for the duration of the call and the creation time as a
                                    /// date-time handle, and returns a new file handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalFile__Internal Func_Copy(ModelsSubmittalSubmittalFile__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string @documentId, DatetimeAbsoluteDateTime__Internal @createdAt);
                                    /// <summary>
                                    /// Same one-byte bool return as the status filter item's
                                    /// equality entry.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ModelsSubmittalSubmittalFile__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsSubmittalSubmittalFile__Internal thiz);
                                    /// <summary>
                                    /// The document id comes back as an unconverted pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* string */ Func_Get_DocumentId(ModelsSubmittalSubmittalFile__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int /* Int */ Func_HashCode(ModelsSubmittalSubmittalFile__Internal thiz);
                                    /// <summary>
                                    /// Constructor form with an extra int and a serialization
                                    /// constructor marker on top of the two field values.
                                    /// Func_SubmittalFile_ below is the plain two-argument form,
                                    /// and the trailing underscore keeps the two names apart.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalFile__Internal Func_SubmittalFile(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string @documentId, DatetimeAbsoluteDateTime__Internal @createdAt, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Plain constructor: a document id and a creation time in, a
                                    /// file handle out.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalFile__Internal Func_SubmittalFile_([MarshalAs(UnmanagedType.LPUTF8Str)] string @documentId, DatetimeAbsoluteDateTime__Internal @createdAt);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* string */ Func_ToString(ModelsSubmittalSubmittalFile__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* Kotlin.Reflect.KType */ Func_Type();
                                /// <summary>
                                /// Table for the submittal file's serializer object. Its slots run
                                /// type, instance, descriptor, child serializers, deserialize,
                                /// serialize. The field order below sets the offsets, not the order
                                /// in which the delegates are declared.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct SerializerVTable {
                                    /// <summary>
                                    /// Writes the given file through the encoder handle and returns
                                    /// nothing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Serialize(ModelsSubmittalSubmittalFileSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSubmittalSubmittalFile__Internal value);
                                    /// <summary>
                                    /// Returns the serializer's descriptor handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSubmittalSubmittalFileSerializer__Internal thiz);
                                    /// <summary>
                                    /// Returns the child serializers as a single array handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSubmittalSubmittalFileSerializer__Internal thiz);
                                    /// <summary>
                                    /// Reads from the decoder handle and returns a new file handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalFile__Internal Func_Deserialize(ModelsSubmittalSubmittalFileSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                    /// <summary>
                                    /// Needs no arguments. Callers get the serializer handle here
                                    /// and pass it as thiz to the descriptor, child serializer,
                                    /// serialize and deserialize entries.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalFileSerializer__Internal Func_Instance();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* Kotlin.Reflect.KType */ Func_Type();
                                  /// <summary>
                                  /// Offset zero within the serializer table. Each later field adds
                                  /// IntPtr.Size, giving six pointers, or 48 bytes on 64-bit.
                                  /// </summary>
                                  private IntPtr typePtr;
                        public Func_Type Type { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } } }
                                  private IntPtr instancePtr;
                        public Func_Instance Instance { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } } }
                                  private IntPtr get_DescriptorPtr;
                        public Func_Get_Descriptor Get_Descriptor { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); } } }
                                  private IntPtr childSerializersPtr;
                        public Func_ChildSerializers ChildSerializers { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); } } }
                                  private IntPtr deserializePtr;
                        public Func_Deserialize Deserialize { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); } } }
                                  private IntPtr serializePtr;
                        /// <summary>
                        /// Serialize occupies the last slot even though its delegate is declared
                        /// first.
                        /// </summary>
                        public Func_Serialize Serialize { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); } } }
                        }
                                /// <summary>
                                /// Companion table. Instance yields the companion handle, which is
                                /// then passed as thiz to Serializer to get the KSerializer handle.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct CompanionVTable {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSubmittalSubmittalFileCompanion__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsSubmittalSubmittalFileCompanion__Internal Func_Instance();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr /* Kotlin.Reflect.KType */ Func_Type();
                                  /// <summary>
                                  /// Three pointers in total: type at 0, instance at 8, serializer
                                  /// at 16 on 64-bit.
                                  /// </summary>
                                  private IntPtr typePtr;
                        public Func_Type Type { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } } }
                                  private IntPtr instancePtr;
                        public Func_Instance Instance { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } } }
                                  private IntPtr serializerPtr;
                        public Func_Serializer Serializer { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); } } }
                        }
                                  /// <summary>
                                  /// The submittal file table's own fields start here. On 64-bit,
                                  /// typePtr is at 0, the two constructor slots at 8 and 16, and
                                  /// the created-at and document-id getters at 24 and 32.
                                  /// </summary>
                                  private IntPtr typePtr;
                        public Func_Type Type { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } } }
                                  private IntPtr submittalFilePtr;
                        /// <summary>
                        /// Exposes the serialization constructor form; SubmittalFile_ below exposes
                        /// the plain one.
                        /// </summary>
                        public Func_SubmittalFile SubmittalFile { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_SubmittalFile>(submittalFilePtr); } } }
                                  private IntPtr submittalFile_Ptr;
                        public Func_SubmittalFile_ SubmittalFile_ { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_SubmittalFile_>(submittalFile_Ptr); } } }
                                  private IntPtr get_CreatedAtPtr;
                        public Func_Get_CreatedAt Get_CreatedAt { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr); } } }
                                  private IntPtr get_DocumentIdPtr;
                        public Func_Get_DocumentId Get_DocumentId { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_DocumentId>(get_DocumentIdPtr); } } }
                                  /// <summary>
                                  /// These two slots have no accessors, but each still takes a
                                  /// pointer of space. They sit at 40 and 48 on 64-bit, which keeps
                                  /// copyPtr at 56. Removing either would shift every later field,
                                  /// including the embedded tables, by IntPtr.Size.
                                  /// </summary>
                                  private IntPtr component1;
                                  private IntPtr component2;
                                  private IntPtr copyPtr;
                        public Func_Copy Copy { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); } } }
                                  /// <summary>
                                  /// Offsets continue at 64 for equals, 72 for hashCode and 80 for
                                  /// toString on 64-bit.
                                  /// </summary>
                                  private IntPtr equalsPtr;
                        public Func_Equals KotlinEquals { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } } }
                                  private IntPtr hashCodePtr;
                        public Func_HashCode KotlinHashCode { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); } } }
                                  private IntPtr toStringPtr;
                        public Func_ToString KotlinToString { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); } } }
                        /// <summary>
                        /// Embedded by value, not by pointer. The six serializer slots follow
                        /// toStringPtr directly at offset 88 on 64-bit, then the three companion
                        /// slots start at 136, for 160 bytes in total.
                        /// </summary>
                        public SerializerVTable serializer;
                        /// <summary>
                        /// The companion must stay after the serializer. Swapping them would move
                        /// the serializer to 112 and the companion to 88, so each would read the
                        /// other's pointers.
                        /// </summary>
                        public CompanionVTable companion;
                        }
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct SubmittalFilterModelVTable {
                                  /// <summary>
                                  /// Same offset rule as the other tables. On 64-bit, typePtr is at
                                  /// 0 and the constructor slot at 8.
                                  /// </summary>
                                  private IntPtr typePtr;
                        public Func_Type Type { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } } }
                                  private IntPtr submittalFilterModelPtr;
                        /// <summary>
                        /// Constructor entry for the filter model, read from the second slot.
                        /// </summary>
                        public Func_SubmittalFilterModel SubmittalFilterModel { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_SubmittalFilterModel>(submittalFilterModelPtr); } } }
                                  /// <summary>
                                  /// The getter slots run alphabetically from ball-in-court to
                                  /// watchers, at 16 through 88 on 64-bit.
                                  /// </summary>
                                  private IntPtr get_BallInCourtFilterPtr;
                        public Func_Get_BallInCourtFilter Get_BallInCourtFilter { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_BallInCourtFilter>(get_BallInCourtFilterPtr); } } }
                                  private IntPtr get_DueDateFilterPtr;
                        public Func_Get_DueDateFilter Get_DueDateFilter { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_DueDateFilter>(get_DueDateFilterPtr); } } }
                                  private IntPtr get_ManagersFilterPtr;
                        public Func_Get_ManagersFilter Get_ManagersFilter { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_ManagersFilter>(get_ManagersFilterPtr); } } }
                                  private IntPtr get_ReviewersFilterPtr;
                        public Func_Get_ReviewersFilter Get_ReviewersFilter { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewersFilter>(get_ReviewersFilterPtr); } } }
                                  private IntPtr get_SortPtr;
                        public Func_Get_Sort Get_Sort { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr); } } }
                                  private IntPtr get_SpecSectionFilterPtr;
                        public Func_Get_SpecSectionFilter Get_SpecSectionFilter { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_SpecSectionFilter>(get_SpecSectionFilterPtr); } } }
                                  private IntPtr get_StatusFilterPtr;
                        public Func_Get_StatusFilter Get_StatusFilter { get { unsafe { return Marshal.GetDelegateForFunctionPointer<Func_Get_StatusFilter>(get_StatusFilterPtr); } } }
                                  /// <summary>
                                  /// The submitters, voided and watchers getters, and every slot
                                  /// from component1 to toStringPtr, have no accessor here. Each
                                  /// still holds its place, so the fields declared here span 27
                                  /// pointers, or 216 bytes on 64-bit.
                                  /// </summary>
                                  private IntPtr get_SubmittersFilterPtr;
                                  private IntPtr get_VoidedFilterPtr;
                                  private IntPtr get_WatchersFilterPtr;
                                  /// <summary>
                                  /// The component slots are in the text order of their names, not
                                  /// numeric order, so component10 sits between component1 and
                                  /// component2. On 64-bit that puts component1 at 96, component10
                                  /// at 104 and component2 at 112. Putting them in numeric order
                                  /// would shift component2 through component10.
                                  /// </summary>
                                  private IntPtr component1;
                                  private IntPtr component10;
                                  private IntPtr component2;
                                  private IntPtr component3;
                                  private IntPtr component4;
                                  private IntPtr component5;
                                  private IntPtr component6;
                                  private IntPtr component7;
                                  private IntPtr component8;
                                  private IntPtr component9;
                                  /// <summary>
                                  /// Copy, equals, hashCode, isEmpty and toString follow the
                                  /// components at 176 through 208 on 64-bit, again in text order
                                  /// of their names.
                                  /// </summary>
                                  private IntPtr copyPtr;
                                  private IntPtr equalsPtr;
                                  private IntPtr hashCodePtr;
                                  /// <summary>
                                  /// This slot has no counterpart in the submittal file table, so
                                  /// the two tables cannot share one field sequence.
                                  /// </summary>
                                  private IntPtr isEmptyPtr;
                                  /// <summary>
                                  /// Last declared slot, at offset 208 on 64-bit.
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
