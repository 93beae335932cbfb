/*
 * Lays out tables of native function pointers as C# structs for a photo-tag model, a photo-tag
 * type with its serializer and companion, and a group of progress-tracking models, and turns each
 * pointer into a callable delegate. Each table's IntPtr fields are read in declaration order from
 * unmanaged memory, so the order and size of fields are the contract with the native side.
 * Properties wrap a stored pointer with Marshal.GetDelegateForFunctionPointer. The nested delegate
 * types fix the Cdecl calling convention and how each argument and return value is marshalled.
 * Instance entries take the receiver handle first, as thiz, and constructor-like entries return a
 * new handle.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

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
                                internal partial struct PhotoTagNamespace
                                {
                                    /// <summary>
                                    /// Holds one IntPtr slot per native entry for the tag model.
                                    /// Reordering, inserting or removing a field shifts every later
                                    /// slot, so a property would then call the wrong native
                                    /// function.
                                    /// </summary>
                                    internal struct PGTagModelVTable
                                    {
                                        /// <summary>
                                        /// This pointer slot comes first; each later field sits one
                                        /// pointer width after the one before it.
                                        /// </summary>
                                        IntPtr typePtr;

                                        IntPtr pGTagModelPtr;

                                        /// <summary>
                                        /// Backs Get_TagName. The native function hands back a raw
                                        /// pointer, not a managed string.
                                        /// </summary>
                                        IntPtr get_TagNamePtr;

                                        IntPtr get_TagTypePtr;

                                        /// <summary>
                                        /// component1 and component2 have no delegate property
                                        /// here, but they still take up two slots, so copyPtr and
                                        /// the fields after it stay at their offsets only while
                                        /// both remain.
                                        /// </summary>
                                        IntPtr component1;

                                        IntPtr component2;

                                        IntPtr copyPtr;

                                        IntPtr equalsPtr;

                                        IntPtr hashCodePtr;

                                        IntPtr toStringPtr;

                                        /// <summary>
                                        /// Converts the stored pointer each time the property is
                                        /// read. GetDelegateForFunctionPointer throws if the slot
                                        /// holds IntPtr.Zero, so a table that was never filled
                                        /// fails at the first call and not at load.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Invoking this with a tag name and a tag type yields a
                                        /// handle to a new tag model. Get_TagName, Get_TagType,
                                        /// Copy and the others then take that handle as thiz.
                                        /// </summary>
                                        internal Func_PGTagModel PGTagModel => Marshal.GetDelegateForFunctionPointer<Func_PGTagModel>(pGTagModelPtr);

                                        internal Func_Get_TagName Get_TagName => Marshal.GetDelegateForFunctionPointer<Func_Get_TagName>(get_TagNamePtr);

                                        internal Func_Get_TagType Get_TagType => Marshal.GetDelegateForFunctionPointer<Func_Get_TagType>(get_TagTypePtr);

                                        internal Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// Named KotlinEquals so it does not hide object.Equals,
                                        /// which every struct inherits. The same holds for
                                        /// KotlinHashCode and KotlinToString.
                                        /// </summary>
                                        internal Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        internal Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        internal Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Cdecl means the caller cleans up the stack. Every
                                        /// delegate here is declared with it, and it must match how
                                        /// the native functions were built, or the stack is
                                        /// corrupted after the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// LPUTF8Str passes the string as a null-terminated UTF-8
                                        /// buffer that the marshaller builds for this call only. A
                                        /// tag name such as "café" therefore arrives as its UTF-8
                                        /// bytes, with é taking two bytes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoTagPGTagModel__Internal Func_PGTagModel([MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// Returns IntPtr rather than string, so the caller must
                                        /// turn the pointer into text itself, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_TagName(ModelsPhotoTagPGTagModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoTagPhotoTagType__Internal Func_Get_TagType(ModelsPhotoTagPGTagModel__Internal thiz);

                                        /// <summary>
                                        /// Takes the receiver and a full set of new values, and
                                        /// returns a separate handle. The receiver passed as thiz
                                        /// is not changed by this signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoTagPGTagModel__Internal Func_Copy(ModelsPhotoTagPGTagModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// U1 marshals the result as one byte, where zero is false
                                        /// and any other value is true. Without it the default bool
                                        /// marshalling reads four bytes, which picks up whatever
                                        /// lies beyond the byte the native function returned.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsPhotoTagPGTagModel__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsPhotoTagPGTagModel__Internal thiz);

                                        /// <summary>
                                        /// Like Get_TagName, the text comes back as a raw pointer
                                        /// that the caller converts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsPhotoTagPGTagModel__Internal thiz);
                                    }

                                    /// <summary>
                                    /// Besides its own two pointers, this table embeds four
                                    /// sub-tables by value. Their slots follow get_TypePtr directly
                                    /// in memory, in the order user, auto, serializer, companion.
                                    /// </summary>
                                    internal struct PhotoTagTypeVTable
                                    {
                                        IntPtr typePtr;

                                        IntPtr get_TypePtr;

                                        /// <summary>
                                        /// Embedded, not a pointer to another table. Growing or
                                        /// shrinking UserNamespace moves the auto, serializer and
                                        /// companion slots.
                                        /// </summary>
                                        internal UserNamespace user;

                                        internal AutoNamespace auto;

                                        internal SerializerVTable serializer;

                                        internal CompanionVTable companion;

                                        /// <summary>
                                        /// Func_Type takes no arguments and returns a raw pointer.
                                        /// The same shape repeats in each table here.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        internal Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Type(ModelsPhotoTagPhotoTagType__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// A single-slot table whose Get takes no receiver and
                                        /// returns a PhotoTagType handle. AutoNamespace has the
                                        /// identical layout.
                                        /// </summary>
                                        internal struct UserNamespace
                                        {
                                            IntPtr getPtr;

                                            internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagPhotoTagType__Internal Func_Get();
                                        }

                                        internal struct AutoNamespace
                                        {
                                            IntPtr getPtr;

                                            internal Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagPhotoTagType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Six consecutive slots. Deserialize and Serialize take
                                        /// the serializer handle from Instance as thiz, plus a
                                        /// decoder or encoder handle.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            IntPtr typePtr;

                                            IntPtr instancePtr;

                                            IntPtr get_DescriptorPtr;

                                            IntPtr childSerializersPtr;

                                            IntPtr deserializePtr;

                                            IntPtr serializePtr;

                                            internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Takes no arguments, so the caller needs no handle
                                            /// beforehand. The returned handle is what
                                            /// Get_Descriptor, ChildSerializers, Deserialize and
                                            /// Serialize expect as thiz.
                                            /// </summary>
                                            internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            internal Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            internal Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            internal Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            internal Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagPhotoTagTypeSerializer__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsPhotoTagPhotoTagTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Returns the handle to an array object, not a managed
                                            /// array. Elements must be read through other native
                                            /// entries.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsPhotoTagPhotoTagTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads one value from the decoder and returns it as a
                                            /// PhotoTagType handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagPhotoTagType__Internal Func_Deserialize(ModelsPhotoTagPhotoTagTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// Returns nothing; the value is written through the
                                            /// encoder handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsPhotoTagPhotoTagTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsPhotoTagPhotoTagType__Internal value);
                                        }

                                        /// <summary>
                                        /// Three slots. Instance returns the companion handle,
                                        /// which Serializer takes as thiz to yield a generic
                                        /// serializer handle.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            IntPtr typePtr;

                                            IntPtr instancePtr;

                                            IntPtr serializerPtr;

                                            internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            internal Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagPhotoTagTypeCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// The returned KSerializer handle is typed more
                                            /// loosely than the one from SerializerVTable.Instance,
                                            /// although both come from the same native model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsPhotoTagPhotoTagTypeCompanion__Internal thiz);
                                        }
                                    }
                                }

                                internal partial struct ProgressTrackingNamespace
                                {
                                    /// <summary>
                                    /// The progress-tracking tables are embedded by value in this
                                    /// order. Each field's offset is the sum of the sizes of the
                                    /// tables before it, so a change in any of these struct types
                                    /// moves every later table.
                                    /// </summary>
                                    internal PTActivityModelVTable pTActivityModel;

                                    internal PTActivityProgressModelVTable pTActivityProgressModel;

                                    internal PTActivityTypeModelVTable pTActivityTypeModel;

                                    internal PTObjectModelVTable pTObjectModel;

                                    internal PTObjectProgressModelVTable pTObjectProgressModel;

                                    internal PTObjectTypeModelVTable pTObjectTypeModel;

                                    internal PTObjectUpsertModelVTable pTObjectUpsertModel;

                                    internal PTProgressLogDraftModelVTable pTProgressLogDraftModel;

                                    internal PTProgressLogModelVTable pTProgressLogModel;

                                    internal ProgressTrackingAnnotationTransformerVTable progressTrackingAnnotationTransformer;

                                    internal ProgressTrackingFilterVTable progressTrackingFilter;

                                    /// <summary>
                                    /// Last table in this group; nothing after it here depends on
                                    /// its size.
                                    /// </summary>
                                    internal ProgressTypeVTable progressType;

                                    internal partial struct PTActivityModelVTable
                                    {
                                        /// <summary>
                                        /// Fourteen pointer slots in a fixed order, matching the
                                        /// native table for the activity model.
                                        /// </summary>
                                        IntPtr typePtr;

                                        /// <summary>
                                        /// Invoked through the PTActivityModel property. Its
                                        /// delegate type declares the constructor's parameters and
                                        /// return.
                                        /// </summary>
                                        IntPtr pTActivityModelPtr;

                                        IntPtr get_ActivityTypeUidPtr;

                                        IntPtr get_MaxValuePtr;

                                        IntPtr get_ObjectUidPtr;

                                        IntPtr get_UidPtr;

                                        /// <summary>
                                        /// component1 through component4 are four consecutive slots
                                        /// with no accessor here, yet copyPtr, equalsPtr,
                                        /// hashCodePtr and toStringPtr sit after them, so all four
                                        /// must stay.
                                        /// </summary>
                                        IntPtr component1;

                                        IntPtr component2;

                                        IntPtr component3;

                                        IntPtr component4;

                                        IntPtr copyPtr;

                                        IntPtr equalsPtr;

                                        IntPtr hashCodePtr;

                                        IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each property reads its pointer at call time, so a slot
                                        /// that is empty when the property is read raises an
                                        /// exception at that point.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        internal Func_PTActivityModel PTActivityModel => Marshal.GetDelegateForFunctionPointer<Func_PTActivityModel>(pTActivityModelPtr);

                                        /// <summary>
                                        /// Get_ActivityTypeUid, Get_MaxValue, Get_ObjectUid and
                                        /// Get_Uid read one field each from an activity handle.
                                        /// </summary>
                                        internal Func_Get_ActivityTypeUid Get_ActivityTypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ActivityTypeUid>(get_ActivityTypeUidPtr);

                                        internal Func_Get_MaxValue Get_MaxValue => Marshal.GetDelegateForFunctionPointer<Func_Get_MaxValue>(get_MaxValuePtr);

                                        internal Func_Get_ObjectUid Get_ObjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectUid>(get_ObjectUidPtr);

                                        internal Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// equalsPtr, hashCodePtr and toStringPtr have no property
                                        /// in this part of the partial struct. They still fill
                                        /// their slots after copyPtr, so the table keeps its full
                                        /// size for the tables laid out after it.
                                        /// </summary>
                                        internal Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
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
