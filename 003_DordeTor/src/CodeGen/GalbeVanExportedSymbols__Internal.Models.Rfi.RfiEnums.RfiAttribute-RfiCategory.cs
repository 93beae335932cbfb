/*
 * Wraps tables of unmanaged function pointers for two enum-like types, RfiAttribute and
 * RfiCategory, as nested structs named after a dotted symbol path. Each inner Namespace struct
 * keeps a raw pointer in getPtr and turns it, on each read of Get, into a Cdecl delegate that
 * takes no arguments and returns a ModelsRfiRfiEnumsRfiAttribute__Internal or
 * ModelsRfiRfiEnumsRfiCategory__Internal value. RfiCategoryVTable lines these slots up as fields
 * after typePtr, followed by serializer and companion tables, and exposes Type the same way. None
 * of the shown members writes a pointer, so each one must already be non-zero in the struct's
 * memory before its property is read. The structs hold no other state.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiEnumsNamespace
                                    {
                                        internal unsafe partial struct RfiAttributeVTable
                                        {
                                            internal partial struct DisciplineNamespace
                                            {
                                                /// <summary>
                                                /// Reads getPtr and wraps it in a managed delegate of
                                                /// type Func_Get. The wrapper is built again on every
                                                /// access, so a caller that invokes the function many
                                                /// times can read Get once and reuse the delegate. If
                                                /// getPtr is IntPtr.Zero,
                                                /// Marshal.GetDelegateForFunctionPointer throws
                                                /// rather than returning a delegate.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// Cdecl makes the caller clean up the stack after
                                                /// the call. Since Func_Get takes no arguments, the
                                                /// convention only has to match how the native side
                                                /// returns the result.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Holds exactly one pointer-sized field. Embedded in a
                                            /// vtable struct it fills one slot, and Get reads that
                                            /// slot when called.
                                            /// </summary>
                                            internal struct DistributionListNamespace
                                            {
                                                /// <summary>
                                                /// Private with no setter in this struct, so the
                                                /// value comes from the struct's memory as it was
                                                /// created or copied. A default-constructed instance
                                                /// holds zero, and Get then fails.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Invoking the returned delegate calls the native
                                                /// function with no arguments. It hands back the
                                                /// attribute value by value as a
                                                /// ModelsRfiRfiEnumsRfiAttribute__Internal, so a
                                                /// value exists only after the invoke, not when Get
                                                /// is read.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Built like DistributionListNamespace: one pointer
                                            /// slot, exposed as a parameterless getter of the
                                            /// attribute value.
                                            /// </summary>
                                            internal struct DueDateNamespace
                                            {
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Turning the pointer into a delegate does not call
                                                /// the native function; only invoking the delegate
                                                /// does.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Another single-slot wrapper. The name marks which
                                            /// attribute the native getter returns, and the
                                            /// struct's behavior does not depend on it.
                                            /// </summary>
                                            internal struct LinkedDocumentNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same single-pointer layout. The native function
                                            /// behind getPtr decides which attribute value comes
                                            /// back.
                                            /// </summary>
                                            internal struct LinkedDocumentVersionNamespace
                                            {
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// The delegate's signature must match the native
                                                /// function exactly. A mismatch in the return type
                                                /// corrupts the result or the stack instead of
                                                /// raising a managed error.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Another one-field getter wrapper. Because its only
                                            /// field is an IntPtr, its size equals IntPtr.Size.
                                            /// </summary>
                                            internal struct LocationNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same pattern: a Cdecl getter pointer with no
                                            /// parameters, wrapped on demand.
                                            /// </summary>
                                            internal struct OfficialResponseNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same single-pointer wrapper. Copying the struct
                                            /// copies the pointer value, so both copies call the
                                            /// same native function.
                                            /// </summary>
                                            internal struct PriorityNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same layout, so the struct can sit in a sequential
                                            /// vtable next to the others without padding beyond
                                            /// pointer alignment.
                                            /// </summary>
                                            internal struct QuestionNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One more attribute getter slot, built like the
                                            /// structs above.
                                            /// </summary>
                                            internal struct ReferenceNamespace
                                            {
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Each Namespace struct declares its own nested
                                                /// Func_Get. Delegate types with the same shape in
                                                /// different structs are still distinct types and are
                                                /// not interchangeable without conversion.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Single-pointer getter wrapper for another attribute
                                            /// entry.
                                            /// </summary>
                                            internal struct ScheduleImpactNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same shape again: a private pointer, a
                                            /// delegate-producing property and a Cdecl delegate
                                            /// type.
                                            /// </summary>
                                            internal struct SuggestedAnswerNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Getter slot for another attribute entry, laid out as
                                            /// one IntPtr.
                                            /// </summary>
                                            internal struct TitleNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same single-slot design. Reading Get twice yields
                                            /// two delegate objects that wrap the same native
                                            /// function.
                                            /// </summary>
                                            internal struct StatusNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// A getter slot like the others. Calling it still goes
                                            /// through the native function, even though the entry
                                            /// may look like an empty choice.
                                            /// </summary>
                                            internal struct NoneNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Another one-pointer getter with the same no-argument
                                            /// Cdecl signature.
                                            /// </summary>
                                            internal struct VoidNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same single-field wrapper for another attribute
                                            /// entry.
                                            /// </summary>
                                            internal struct CreatedAtNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same pattern: Get fails if this slot's pointer is
                                            /// zero.
                                            /// </summary>
                                            internal struct CreatedByNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// One more attribute getter slot, with its own
                                            /// Func_Get type.
                                            /// </summary>
                                            internal struct CommentsAttributeNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Last Namespace struct inside RfiAttributeVTable. It
                                            /// has the same single-pointer shape.
                                            /// </summary>
                                            internal struct CustomAttributesNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiAttribute__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Func_Type takes no arguments and returns a raw
                                            /// IntPtr rather than a typed value. Any meaning of
                                            /// that pointer is left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal unsafe partial struct RfiCategoryVTable
                                        {
                                            /// <summary>
                                            /// Declared first, so with the default sequential
                                            /// layout of a struct it takes the lowest offset.
                                            /// Reordering these fields changes every offset that
                                            /// follows.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Each Namespace field below is one IntPtr wide. The
                                            /// eight category slots therefore occupy eight
                                            /// consecutive pointer-sized offsets after typePtr, in
                                            /// declaration order.
                                            /// </summary>
                                            public CodeComplianceNamespace code_Compliance;
                                            public ConstructabilityNamespace constructability;
                                            public DesignCoordinationNamespace design_Coordination;
                                            public DocumentationConflictNamespace documentation_Conflict;
                                            public DocumentationIncompleteNamespace documentation_Incomplete;
                                            public FieldConditionNamespace field_Condition;
                                            public OtherNamespace other;
                                            public UnspecifiedNamespace unspecified;
                                            /// <summary>
                                            /// The serializer and companion tables come after the
                                            /// category slots. Their sizes and layout follow from
                                            /// the SerializerVTable and CompanionVTable
                                            /// definitions, not from this struct.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            public CompanionVTable companion;
                                            /// <summary>
                                            /// Converts typePtr into a Func_Type delegate on each
                                            /// access. It throws if typePtr is zero, just as the
                                            /// Get properties do.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// First category slot. Its getter returns a
                                            /// ModelsRfiRfiEnumsRfiCategory__Internal instead of an
                                            /// attribute value, which is the only difference from
                                            /// the attribute wrappers above.
                                            /// </summary>
                                            internal struct CodeComplianceNamespace
                                            {
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Invoking this delegate calls the native getter and
                                                /// returns the category value by value.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// The return type here must match the native
                                                /// category representation for the call to produce a
                                                /// valid result.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same one-pointer category getter as
                                            /// CodeComplianceNamespace.
                                            /// </summary>
                                            internal struct ConstructabilityNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Another category slot with the same layout and
                                            /// delegate shape.
                                            /// </summary>
                                            internal struct DesignCoordinationNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Category getter slot, one IntPtr wide, in
                                            /// declaration order after design_Coordination's type.
                                            /// </summary>
                                            internal struct DocumentationConflictNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same single-pointer wrapper for another category
                                            /// entry.
                                            /// </summary>
                                            internal struct DocumentationIncompleteNamespace
                                            {
                                                private IntPtr getPtr;
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Category getter slot with the same Cdecl,
                                            /// no-argument signature.
                                            /// </summary>
                                            internal struct FieldConditionNamespace
                                            {
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// As with the other slots, every read of Get builds
                                                /// a fresh delegate over the same pointer.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiCategory__Internal Func_Get();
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
