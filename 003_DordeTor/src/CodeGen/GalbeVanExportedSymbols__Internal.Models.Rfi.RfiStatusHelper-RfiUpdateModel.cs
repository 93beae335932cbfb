/*
 * Describes tables of native function pointers for the RFI status helper companion and the RFI
 * update model with its per-field variants, and turns each slot into a callable delegate. The
 * structs declare no StructLayout, so fields keep their declaration order and each slot's offset
 * follows from the fields before it. Nested VTable fields are embedded by value, so their slots
 * sit inline within the outer struct. Reading a public property passes the matching slot to
 * Marshal.GetDelegateForFunctionPointer and returns a delegate of one of the nested Func_ types.
 * Instance functions take the native handle first as thiz, while Type and the functions named
 * after a type take no handle.
 */
using System.Runtime.InteropServices;
using DordeTor.Foundation;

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
                                    internal partial struct RfiStatusHelperVTable
                                    {
                                        /// <summary>
                                        /// Pointer table for the status helper's companion object:
                                        /// a type query, an accessor for the companion handle, and
                                        /// two status conversions that take that handle.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Slot order here fixes the offsets, so inserting or
                                            /// reordering fields moves every later pointer.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            /// <summary>
                                            /// Raw pointer behind MapSingleStatusToStatuses; it
                                            /// stays an nint until the property wraps it.
                                            /// </summary>
                                            private nint mapSingleStatusToStatusesPtr;
                                            private nint newToOldStatusPtr;

                                            /// <summary>
                                            /// Each read converts the stored pointer again, because
                                            /// an expression-bodied property keeps no cached
                                            /// delegate; a zero slot makes
                                            /// GetDelegateForFunctionPointer throw.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// Expands one status into a list handle, using the
                                            /// companion handle returned by Instance as thiz.
                                            /// </summary>
                                            public Func_MapSingleStatusToStatuses MapSingleStatusToStatuses => Marshal.GetDelegateForFunctionPointer<Func_MapSingleStatusToStatuses>(mapSingleStatusToStatusesPtr);
                                            public Func_NewToOldStatus NewToOldStatus => Marshal.GetDelegateForFunctionPointer<Func_NewToOldStatus>(newToOldStatusPtr);

                                            /// <summary>
                                            /// Cdecl matches the calling convention the native side
                                            /// is declared with here; a mismatch would corrupt the
                                            /// stack on platforms where conventions differ.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiStatusHelperCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns a handle to a native list, not a managed
                                            /// collection, so callers must read it through the
                                            /// list's own bindings.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_MapSingleStatusToStatuses(ModelsRfiRfiStatusHelperCompanion__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);

                                            /// <summary>
                                            /// Maps one status value to another status; both the
                                            /// input and the result are opaque status handles.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_NewToOldStatus(ModelsRfiRfiStatusHelperCompanion__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);

                                            /// <summary>
                                            /// Returns a raw pointer identifying the native type
                                            /// rather than a managed Type object.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Takes no arguments and returns a status helper handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiStatusHelper__Internal Func_RfiStatusHelper();

                                        /// <summary>
                                        /// Type query for the status helper itself, separate from
                                        /// the companion's Type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct RfiUpdateModelVTable
                                    {
                                        /// <summary>
                                        /// Pointer table for the RFI update model: its own slots
                                        /// first, then one embedded table per field variant, each
                                        /// of which occupies all of its slots inline.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint rfiUpdateModelPtr;
                                        /// <summary>
                                        /// Reads the uid from a model instance; the delegate type
                                        /// is resolved from this struct's scope through
                                        /// Func_Get_Uid.
                                        /// </summary>
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// Raw pointer behind ToRfiAttribute.
                                        /// </summary>
                                        private nint toRfiAttributePtr;
                                        /// <summary>
                                        /// Embedded by value, so this table's ten slots follow
                                        /// toRfiAttributePtr directly and shift every later field
                                        /// by their size.
                                        /// </summary>
                                        public AssignedToVTable assignedTo;
                                        public CategoriesVTable categories;
                                        public CoReviewersVTable coReviewers;
                                        public CompanionVTable companion;
                                        public CostImpactVTable costImpact;
                                        public CustomAttributesVTable customAttributes;
                                        public CustomIdentifierVTable customIdentifier;
                                        public DisciplinesVTable disciplines;
                                        public DistributionListVTable distributionList;
                                        public DueDateVTable dueDate;
                                        public LinkedDocumentVTable linkedDocument;
                                        public LocationVTable location;
                                        public OfficialResponseVTable officialResponse;
                                        public PriorityVTable priority;
                                        public QuestionVTable question;
                                        public ReferenceVTable reference;
                                        public ScheduleImpactVTable scheduleImpact;
                                        public StatusVTable status;
                                        public SuggestedAnswerVTable suggestedAnswer;
                                        public TitleVTable title;

                                        /// <summary>
                                        /// These four properties wrap only the model's own leading
                                        /// slots; the embedded tables expose their own accessors.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_RfiUpdateModel RfiUpdateModel => Marshal.GetDelegateForFunctionPointer<Func_RfiUpdateModel>(rfiUpdateModelPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_ToRfiAttribute ToRfiAttribute => Marshal.GetDelegateForFunctionPointer<Func_ToRfiAttribute>(toRfiAttributePtr);

                                        /// <summary>
                                        /// Pointer table for the AssignedTo variant, which pairs a
                                        /// uid with a UTF-8 string value.
                                        /// </summary>
                                        internal struct AssignedToVTable
                                        {
                                            /// <summary>
                                            /// Slot order runs: type, create, two getters, two
                                            /// component slots, copy, equals, hash code, text form.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint assignedToPtr;
                                            private nint get_AssignedToPtr;
                                            private nint get_UidPtr;
                                            /// <summary>
                                            /// No property reads component1 or component2, but both
                                            /// still occupy slots, so copyPtr and the fields after
                                            /// it keep their offsets.
                                            /// </summary>
                                            private nint component1;
                                            private nint component2;
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;

                                            /// <summary>
                                            /// Each property below wraps the slot of the same name,
                                            /// so renaming a property does not change the layout,
                                            /// but reordering fields does.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_AssignedTo AssignedTo => Marshal.GetDelegateForFunctionPointer<Func_AssignedTo>(assignedToPtr);
                                            /// <summary>
                                            /// Gives the assigned-to value as a raw pointer, not a
                                            /// string; decoding it is up to the caller.
                                            /// </summary>
                                            public Func_Get_AssignedTo Get_AssignedTo => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedTo>(get_AssignedToPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// Named with a Kotlin prefix so they do not clash with
                                            /// the Equals, GetHashCode and ToString that every
                                            /// struct inherits from ValueType.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Builds a variant from a uid and a string; the
                                            /// marshaller passes the managed string as a
                                            /// null-terminated UTF-8 copy for the duration of the
                                            /// call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelAssignedTo__Internal Func_AssignedTo(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo);

                                            /// <summary>
                                            /// Returns a new handle built from thiz with the given
                                            /// uid and value; both arguments are required by the
                                            /// signature.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelAssignedTo__Internal Func_Copy(ModelsRfiRfiUpdateModelAssignedTo__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo);

                                            /// <summary>
                                            /// The result is marshalled as a single byte, so any
                                            /// nonzero byte reads as true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelAssignedTo__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Returns nint rather than a marshalled string, so the
                                            /// runtime does not free or copy the returned memory.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_AssignedTo(ModelsRfiRfiUpdateModelAssignedTo__Internal thiz);

                                            /// <summary>
                                            /// Reads the uid handle stored in this variant.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelAssignedTo__Internal thiz);

                                            /// <summary>
                                            /// Returns a 32-bit hash computed natively, independent
                                            /// of the managed GetHashCode on the handle struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateModelAssignedTo__Internal thiz);

                                            /// <summary>
                                            /// Like Get_AssignedTo, the text form comes back as a
                                            /// raw pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsRfiRfiUpdateModelAssignedTo__Internal thiz);

                                            /// <summary>
                                            /// Type query for the AssignedTo variant alone.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Same slot shape as AssignedToVTable, but the value is a
                                        /// list handle instead of a string.
                                        /// </summary>
                                        internal struct CategoriesVTable
                                        {
                                            private nint typePtr;
                                            private nint categoriesPtr;
                                            /// <summary>
                                            /// Getter for the categories list; its position third
                                            /// keeps it aligned with the AssignedTo layout.
                                            /// </summary>
                                            private nint get_CategoriesPtr;
                                            private nint get_UidPtr;
                                            private nint component1;
                                            private nint component2;
                                            /// <summary>
                                            /// Sits after the two component slots, so those slots
                                            /// must stay even though nothing reads them.
                                            /// </summary>
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Creates a categories variant from a uid and a list
                                            /// handle.
                                            /// </summary>
                                            public Func_Categories Categories => Marshal.GetDelegateForFunctionPointer<Func_Categories>(categoriesPtr);
                                            public Func_Get_Categories Get_Categories => Marshal.GetDelegateForFunctionPointer<Func_Get_Categories>(get_CategoriesPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// Wraps the native equality check; other is typed as a
                                            /// generic handle, so any object handle can be
                                            /// compared.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                            /// <summary>
                                            /// Takes a list handle as passed, so the list must
                                            /// already exist on the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCategories__Internal Func_Categories(RfiUid__Internal uid, KotlinCollectionsList__Internal categories);

                                            /// <summary>
                                            /// Produces a new variant from thiz with the given uid
                                            /// and list handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCategories__Internal Func_Copy(ModelsRfiRfiUpdateModelCategories__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal categories);

                                            /// <summary>
                                            /// Single-byte boolean return, as in the AssignedTo
                                            /// variant.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelCategories__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Returns the list as a handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_Categories(ModelsRfiRfiUpdateModelCategories__Internal thiz);

                                            /// <summary>
                                            /// Reads the uid handle of a categories variant.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelCategories__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateModelCategories__Internal thiz);

                                            /// <summary>
                                            /// Raw pointer to the text form, left for the caller to
                                            /// decode.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsRfiRfiUpdateModelCategories__Internal thiz);

                                            /// <summary>
                                            /// Type query for the categories variant.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        internal partial struct CoReviewersVTable
                                        {
                                            /// <summary>
                                            /// Same ten-slot order as the other variant tables,
                                            /// which keeps its embedded size equal to theirs.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint coReviewersPtr;
                                            /// <summary>
                                            /// Getter slot for the co-reviewers value; this part of
                                            /// the struct gives it no property.
                                            /// </summary>
                                            private nint get_CoReviewersPtr;
                                            private nint get_UidPtr;
                                            private nint component1;
                                            private nint component2;
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;

                                            /// <summary>
                                            /// Resolves to a Func_Type declared for this struct,
                                            /// since the two shown partial tables each declare
                                            /// their own.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Wraps the slot that builds a co-reviewers variant;
                                            /// its signature comes from Func_CoReviewers.
                                            /// </summary>
                                            public Func_CoReviewers CoReviewers => Marshal.GetDelegateForFunctionPointer<Func_CoReviewers>(coReviewersPtr);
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
