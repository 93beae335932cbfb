/*
 * Maps native function tables exported by a Kotlin library into managed structs, so C# can call
 * the RFI model classes WorkflowBarAction, WorkflowBarButtonTitle and SheetMetadata, plus
 * SheetMetadata's serializer and companion. Each table is a struct of raw nint slots whose order
 * must match the native table. Each public property turns one slot into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer every time it is read. Kotlin objects cross the boundary
 * as __Internal handle structs, strings as UTF-8 pointers and booleans as single bytes. Instance
 * delegates take a handle as thiz, which comes from a constructor, Copy or Instance delegate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CodeGen
{
    #pragma warning disable CA1724,CA1034,CA1711
    unsafe partial struct GalbeVanExportedSymbols__Internal {
        #pragma warning disable CA1711
        internal unsafe partial struct KotlinNamespace {
            #pragma warning disable CA1711
            internal unsafe partial struct RootNamespace {
                /**
                 * <summary>com package aggregated namespace.</summary>
                 */
                #pragma warning disable CA1711
                internal unsafe partial struct ComNamespace {
                    /**
                     * <summary>dordetor package aggregated namespace.</summary>
                     */
                    #pragma warning disable CA1711
                    internal unsafe partial struct DordetorNamespace {
                        /**
                         * <summary>galbevan package aggregated namespace.</summary>
                         */
                        #pragma warning disable CA1711
                        internal unsafe partial struct GalbevanNamespace {
                            /**
                             * <summary>models package aggregated namespace.</summary>
                             */
                            #pragma warning disable CA1711
                            internal unsafe partial struct ModelsNamespace {
                                /**
                                 * <summary>com.dordetor.galbevan.models.rfi package.</summary>
                                 */
                                #pragma warning disable CA1711
                                internal unsafe partial struct RfiNamespace {
                                    /**
                                     * <summary>WorkflowBarAction kotlin class type information.</summary>
                                     */
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct WorkflowBarActionVTable {
                                        /// <summary>
                                        /// Signature of the Kotlin data-class copy. It takes the
                                        /// existing handle plus all three property values and
                                        /// returns a new handle. A delegate has no optional
                                        /// parameters, so every value must be supplied even if only
                                        /// one changes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiWorkflowBarAction__Internal Func_Copy(ModelsRfiWorkflowBarAction__Internal thiz, ModelsRfiWorkflowBarButtonType__Internal buttonType, ModelsRfiWorkflowBarButtonTitle__Internal buttonTitle, ModelsRfiRfiEnumsRfiStatus__Internal movingToStatus);
                                        /// <summary>
                                        /// The result is marshalled as U1, so one byte is read as a
                                        /// C-style bool instead of the 4-byte Win32 BOOL default.
                                        /// Because other is a KotlinAny handle, any Kotlin object
                                        /// can be passed for comparison.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiWorkflowBarAction__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the title handle stored in the instance passed
                                        /// as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get_ButtonTitle(ModelsRfiWorkflowBarAction__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiWorkflowBarButtonType__Internal Func_Get_ButtonType(ModelsRfiWorkflowBarAction__Internal thiz);
                                        /// <summary>
                                        /// Returns the status handle that the instance holds.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_MovingToStatus(ModelsRfiWorkflowBarAction__Internal thiz);
                                        /// <summary>
                                        /// Returns the hash computed on the Kotlin side, not a
                                        /// managed GetHashCode value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiWorkflowBarAction__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw nint, not a managed string, so the caller
                                        /// gets a pointer to native text and must convert it
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsRfiWorkflowBarAction__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver and returns a pointer-sized value read
                                        /// from typePtr's function; it is the only signature here
                                        /// with no arguments apart from the constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Constructor entry that builds a new instance from the
                                        /// three values, in the same order as Copy but without
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiWorkflowBarAction__Internal Func_WorkflowBarAction(ModelsRfiWorkflowBarButtonType__Internal buttonType, ModelsRfiWorkflowBarButtonTitle__Internal buttonTitle, ModelsRfiRfiEnumsRfiStatus__Internal movingToStatus);
                                        /// <summary>
                                        /// The field order below is the binary contract; the order
                                        /// of the delegate declarations above does not matter. On
                                        /// 64-bit each nint is 8 bytes, so typePtr sits at offset
                                        /// 0, copyPtr at 64 and toStringPtr at 88, for a 96-byte
                                        /// table. Inserting, removing or reordering a field shifts
                                        /// every later slot, and the wrong native function gets
                                        /// called.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint workflowBarActionPtr;
                                        private nint get_ButtonTitlePtr;
                                        private nint get_ButtonTypePtr;
                                        private nint get_MovingToStatusPtr;
                                        /// <summary>
                                        /// component1 to component3 have no accessor property but
                                        /// still occupy slots. Dropping them would move copyPtr
                                        /// from offset 64 to 40 and break every later slot.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Each read builds a new delegate from the stored pointer.
                                        /// If the slot is zero, GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                        public Func_WorkflowBarAction WorkflowBarAction { get { return Marshal.GetDelegateForFunctionPointer<Func_WorkflowBarAction>(workflowBarActionPtr); } }
                                        public Func_Get_ButtonTitle Get_ButtonTitle { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_ButtonTitle>(get_ButtonTitlePtr); } }
                                        public Func_Get_ButtonType Get_ButtonType { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_ButtonType>(get_ButtonTypePtr); } }
                                        public Func_Get_MovingToStatus Get_MovingToStatus { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_MovingToStatus>(get_MovingToStatusPtr); } }
                                        /// <summary>
                                        /// Backed by copyPtr, which comes after the three component
                                        /// slots in memory even though it is listed next to the
                                        /// getters here.
                                        /// </summary>
                                        public Func_Copy Copy { get { return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); } }
                                        #pragma warning disable CA1711
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property from hiding the
                                        /// Equals method that every struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals { get { return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); } }
                                        #pragma warning restore CA1711
                                        /// <summary>
                                        /// Same prefix rule as KotlinEquals, so that the inherited
                                        /// GetHashCode stays reachable.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode { get { return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); } }
                                        #pragma warning disable CA1711
                                        /// <summary>
                                        /// Same prefix rule, so that the inherited ToString stays
                                        /// reachable; the delegate still returns a native pointer.
                                        /// </summary>
                                        public Func_ToString KotlinToString { get { return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); } }
                                        #pragma warning restore CA1711
                                    }

                                    /**
                                     * <summary>WorkflowBarButtonTitle kotlin class type information.</summary>
                                     */
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct WorkflowBarButtonTitleVTable {
                                        /**
                                         * <summary>SubmitToManager enum entry type information.</summary>
                                         */
                                        internal unsafe struct SubmitToManagerNamespace {
                                            /// <summary>
                                            /// Each enum-entry struct wraps a single slot whose
                                            /// function takes no arguments and returns the handle
                                            /// for that entry.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();
                                            /// <summary>
                                            /// The only field, so this struct is exactly one
                                            /// pointer wide and adds 8 bytes to the enclosing
                                            /// table's layout on 64-bit.
                                            /// </summary>
                                            private nint getPtr;
                                            /// <summary>
                                            /// Converts getPtr on each read, like the accessors in
                                            /// WorkflowBarActionVTable.
                                            /// </summary>
                                            public Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                        }
                                        /**
                                         * <summary>ReturnToReviewer enum entry type information.</summary>
                                         */
                                        internal unsafe struct ReturnToReviewerNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();
                                            /// <summary>
                                            /// One slot, the same shape as
                                            /// SubmitToManagerNamespace, so it fills the next
                                            /// pointer position.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                        }
                                        /**
                                         * <summary>ReturnToReviewer2 enum entry type information.</summary>
                                         */
                                        internal unsafe struct ReturnToReviewer2Namespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();
                                            /// <summary>
                                            /// One slot again; the entry structs differ only in
                                            /// which native getter they point at.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                        }
                                        /**
                                         * <summary>SubmitToReviewer enum entry type information.</summary>
                                         */
                                        internal unsafe struct SubmitToReviewerNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();
                                            /// <summary>
                                            /// A single pointer, like the other fully shown entry
                                            /// structs.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                        }
                                        /**
                                         * <summary>ForwardToReviewer2 enum entry type information.</summary>
                                         */
                                        internal unsafe struct ForwardToReviewer2Namespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();
                                            /// <summary>
                                            /// A single pointer whose function returns this entry's
                                            /// title handle.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                        }
                                        /**
                                         * <summary>SubmitOfficialResponse enum entry type information.</summary>
                                         */
                                        internal unsafe struct SubmitOfficialResponseNamespace {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();
                                            /// <summary>
                                            /// A single pointer; this is the last entry struct here
                                            /// whose width is exactly one slot.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get { get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); } }
                                        }
                                        /**
                                         * <summary>CloseAndDistribute enum entry type information.</summary>
                                         */
                                        internal unsafe partial struct CloseAndDistributeNamespace {
                                            /// <summary>
                                            /// The entry's getter pointer. This struct is partial,
                                            /// so the rest of its declaration is not part of this
                                            /// file.
                                            /// </summary>
                                            private nint getPtr;
                                        }
                                        /// <summary>
                                        /// typePtr must come first. C# structs default to
                                        /// sequential layout, so the entry structs are laid out
                                        /// inline after it. On 64-bit, submit_To_Manager sits at
                                        /// offset 8, return_To_Reviewer at 16 and
                                        /// submit_Official_Response at 48, and close_And_Distribute
                                        /// starts at 56.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Entries are public fields rather than properties, so a
                                        /// caller can write table.submit_To_Manager.Get() to get
                                        /// that entry's handle. Changing this field order changes
                                        /// the offset of every later entry.
                                        /// </summary>
                                        public SubmitToManagerNamespace submit_To_Manager;
                                        public ReturnToReviewerNamespace return_To_Reviewer;
                                        public ReturnToReviewer2Namespace return_To_Reviewer2;
                                        public SubmitToReviewerNamespace submit_To_Reviewer;
                                        public ForwardToReviewer2Namespace forward_To_Reviewer2;
                                        public SubmitOfficialResponseNamespace submit_Official_Response;
                                        public CloseAndDistributeNamespace close_And_Distribute;
                                        /// <summary>
                                        /// Declared after close_And_Distribute, so its offset
                                        /// depends on that struct's full size.
                                        /// </summary>
                                        public ReopenNamespace reopen;
                                        /// <summary>
                                        /// Reads the leading typePtr slot and returns its function
                                        /// as a delegate.
                                        /// </summary>
                                        public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                    }

                                    /**
                                     * <summary>SheetMetadata kotlin class type information.</summary>
                                     */
                                    internal unsafe partial struct SheetMetadataVTable {
                                        /**
                                         * <summary>Serializer object type information.</summary>
                                         */
                                        internal unsafe partial struct SerializerVTable {
                                            /// <summary>
                                            /// Returns a KotlinArray handle holding the serializers
                                            /// for SheetMetadata's properties, as
                                            /// kotlinx.serialization's generated serializer
                                            /// interface requires.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiSheetMetadataSerializer__Internal thiz);
                                            /// <summary>
                                            /// Reads a SheetMetadata from the given decoder and
                                            /// returns a new handle to it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiSheetMetadata__Internal Func_Deserialize(ModelsRfiSheetMetadataSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// Returns the serial descriptor handle that describes
                                            /// SheetMetadata's serialized shape.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiSheetMetadataSerializer__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments and returns the serializer
                                            /// object's handle, which is then passed as thiz to the
                                            /// other delegates in this struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiSheetMetadataSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Writes value through encoder and returns nothing, so
                                            /// any result stays on the Kotlin side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiSheetMetadataSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiSheetMetadata__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// The order of these properties does not define the
                                            /// layout; only the struct's nint field order does.
                                            /// </summary>
                                            public Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } }
                                            public Func_Get_Descriptor Get_Descriptor { get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); } }
                                            public Func_ChildSerializers ChildSerializers { get { return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); } }
                                            public Func_Deserialize Deserialize { get { return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); } }
                                            public Func_Serialize Serialize { get { return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); } }
                                        }

                                        /**
                                         * <summary>Companion object type information.</summary>
                                         */
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct CompanionVTable {
                                            /// <summary>
                                            /// Returns the companion object's handle, which
                                            /// Serializer then needs as its thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiSheetMetadataCompanion__Internal Func_Instance();
                                            /// <summary>
                                            /// Returns a general KSerializer handle for
                                            /// SheetMetadata, the entry point that generic
                                            /// kotlinx.serialization calls expect.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiSheetMetadataCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// Three slots in the order type, instance, serializer:
                                            /// 24 bytes on 64-bit, with serializerPtr at offset 16.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;
                                            /// <summary>
                                            /// Each accessor converts its slot on every read and
                                            /// throws if that slot is zero.
                                            /// </summary>
                                            public Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); } }
                                            public Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); } }
                                            public Func_Serializer Serializer { get { return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); } }
                                        }

                                        /// <summary>
                                        /// The two strings are marshalled as LPUTF8Str: each
                                        /// managed string is copied into a null-terminated UTF-8
                                        /// buffer for the duration of the call, and a null string
                                        /// is passed as a null pointer. is3D is passed as a single
                                        /// byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiSheetMetadata__Internal Func_Copy(ModelsRfiSheetMetadata__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool is3D, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetGuid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetName);
                                        /// <summary>
                                        /// Same one-byte bool return as the WorkflowBarAction
                                        /// equality check, here with a SheetMetadata receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiSheetMetadata__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The return is marshalled as U1, so only one byte of the
                                        /// native result is read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Is3D(ModelsRfiSheetMetadata__Internal thiz);
                                        /// <summary>
                                        /// Returns a pointer to native UTF-8 text rather than a
                                        /// string. Copy and the constructors take managed strings,
                                        /// but the getters give raw pointers that the caller must
                                        /// convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_SheetGuid(ModelsRfiSheetMetadata__Internal thiz);
                                        /// <summary>
                                        /// Same pointer-returning pattern as the sheet GUID getter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_SheetName(ModelsRfiSheetMetadata__Internal thiz);
                                        /// <summary>
                                        /// The hash comes from the Kotlin data class, derived from
                                        /// its three properties there.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiSheetMetadata__Internal thiz);
                                        /// <summary>
                                        /// This is the constructor that kotlinx.serialization
                                        /// generates for the decoder. seen1 is a bitmask recording
                                        /// which properties were read, and the marker argument only
                                        /// tells this overload apart. The plain constructor is the
                                        /// next delegate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiSheetMetadata__Internal Func_SheetMetadata(int seen1, [MarshalAs(UnmanagedType.U1)] bool is3D, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetGuid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        /// <summary>
                                        /// The trailing underscore separates the ordinary
                                        /// three-value constructor from the serialization
                                        /// constructor above, since both come from the same Kotlin
                                        /// constructor name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiSheetMetadata__Internal Func_SheetMetadata_([MarshalAs(UnmanagedType.U1)] bool is3D, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetGuid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sheetName);
                                        /// <summary>
                                        /// Returns a native text pointer, like the
                                        /// WorkflowBarAction version.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsRfiSheetMetadata__Internal thiz);
                                        /// <summary>
                                        /// A receiver-less signature for SheetMetadata's type slot,
                                        /// matching the other tables' Func_Type.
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
