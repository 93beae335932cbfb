/*
 * Describes a native table of C function pointers for RFI model values, enums and their
 * serializers as blittable C# structs, nested in the same hierarchy as the exported symbol names.
 * Each leaf struct holds raw IntPtr slots under sequential layout, so its memory lines up slot by
 * slot with a table of pointers. Each property turns its slot into a typed Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer when it is read. Enclosing vtables embed the leaf structs
 * by value, so the order of fields down the whole tree sets every slot's offset. Callers walk a
 * path of fields, read a property and invoke the delegate with the handle structs its signature
 * names.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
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
                                internal unsafe partial struct RfiNamespace
                                {
                                    // WorkflowBarButtonTitle VTable
                                    internal unsafe partial struct WorkflowBarButtonTitleVTable
                                    {
                                        internal unsafe partial struct CloseAndDistributeNamespace
                                        {
                                            /// <summary>
                                            /// Gives the signature the native getter must match: no
                                            /// arguments, Cdecl calling convention, and the title
                                            /// handle struct returned by value. The attribute tells
                                            /// the marshaller how to call the pointer, so a native
                                            /// function built with another convention would receive
                                            /// or return garbage.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();

                                            /// <summary>
                                            /// Exposes the stored getter as a callable delegate;
                                            /// nothing native runs until the returned delegate is
                                            /// invoked.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                // A fresh conversion happens on every read, so code
                                                // that calls the getter in a loop can read the
                                                // property once and keep the delegate.
                                                get
                                                {
                                                    // GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when the slot is zero, so
                                                    // reading this before the native table is filled
                                                    // fails here rather than at the call.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Sequential layout with getPtr as the only instance field
                                        /// puts the pointer at offset zero, so this struct fills
                                        /// exactly one pointer-sized slot in any table that embeds
                                        /// it; nested delegate types add nothing to its size.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ReopenNamespace
                                        {
                                            /// <summary>
                                            /// Same shape as the close-and-distribute getter: a
                                            /// no-argument Cdecl call that returns a title handle
                                            /// by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiWorkflowBarButtonTitle__Internal Func_Get();

                                            /// <summary>
                                            /// Raw native address of the getter; it is private so
                                            /// callers can only reach it through the typed Get
                                            /// property below.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// Converts getPtr into a Func_Get delegate on demand;
                                            /// the value comes from whatever address the native
                                            /// side stored in the slot.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // A zero slot makes this throw ArgumentNullException
                                                    // instead of returning a delegate.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Signature of the type accessor for the title table: no
                                        /// arguments, with a raw pointer returned that this code
                                        /// passes back without interpreting.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                    }

                                    // WorkflowBarButtonType VTable
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct WorkflowBarButtonTypeVTable
                                    {
                                        /// <summary>
                                        /// One pointer-sized entry for the primary button type; its
                                        /// single slot sits right after typePtr in the enclosing
                                        /// table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct PrimaryNamespace
                                        {
                                            /// <summary>
                                            /// The getter returns the button-type handle struct by
                                            /// value rather than the title handle, so the two
                                            /// tables' getters are not interchangeable.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiWorkflowBarButtonType__Internal Func_Get();

                                            /// <summary>
                                            /// Holds the native address for the primary getter and
                                            /// stays zero until the native table is copied or
                                            /// mapped over this struct.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// Hands out a delegate that calls the primary getter
                                            /// with the Cdecl convention declared above.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // The generic overload checks the pointer against
                                                    // Func_Get, so the delegate's signature comes from
                                                    // that declaration and not from the native code.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Entry for the secondary button type, laid out exactly
                                        /// like the primary one so both take one slot each.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct SecondaryNamespace
                                        {
                                            /// <summary>
                                            /// Getter signature for the secondary value; it also
                                            /// returns a button-type handle by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiWorkflowBarButtonType__Internal Func_Get();

                                            /// <summary>
                                            /// Native address of the secondary getter; its offset
                                            /// within the table is fixed by where the secondary
                                            /// field sits in the enclosing struct.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                            /// <summary>
                                            /// Produces a callable delegate for the secondary
                                            /// getter each time it is read.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // Throws ArgumentNullException when getPtr is zero,
                                                    // as with every accessor in this file.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Type accessor signature for the button-type table; it
                                        /// takes no arguments and yields a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                        internal unsafe delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Field order sets the layout: typePtr, then primary, then
                                        /// secondary, three pointer-sized slots in all. On a 64-bit
                                        /// process they sit at offsets 0, 8 and 16, and on 32-bit
                                        /// at 0, 4 and 8. Reordering these fields would make each
                                        /// property read a neighbouring function's address.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Embedded by value, so the primary getter's slot is part
                                        /// of this struct's own memory rather than a pointer to a
                                        /// separate table.
                                        /// </summary>
                                        public PrimaryNamespace primary;
                                        /// <summary>
                                        /// Also embedded by value; it follows primary directly
                                        /// because both structs are one slot wide with no padding
                                        /// between IntPtr fields.
                                        /// </summary>
                                        public SecondaryNamespace secondary;
                                        /// <summary>
                                        /// Converts typePtr into a Func_Type delegate when read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // The address read here is the first slot of the
                                                // table, at offset zero.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                    }

                                    // RfiEnums VTable
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct RfiEnumsNamespace
                                    {
                                        /// <summary>
                                        /// Seventeen vtables are embedded here in sequence, so each
                                        /// enum's slots start where the previous one's end. The
                                        /// analytics-role table comes first and spans fifteen
                                        /// slots, 120 bytes on a 64-bit process.
                                        /// </summary>
                                        public RfiAnalyticsRoleVTable rfiAnalyticsRole;
                                        /// <summary>
                                        /// Starts immediately after the fifteen analytics-role
                                        /// slots; its own size depends on every field of its
                                        /// vtable, including those of its embedded entry structs.
                                        /// </summary>
                                        public RfiAssineesTypeVTable rfiAssineesType;
                                        public RfiAttachmentTypeVTable rfiAttachmentType;
                                        public RfiAttributeVTable rfiAttribute;
                                        public RfiCategoryVTable rfiCategory;
                                        /// <summary>
                                        /// Like every member here, this is a value-type copy of the
                                        /// nested table, so changing the field order or size of any
                                        /// earlier vtable shifts this one's offset.
                                        /// </summary>
                                        public RfiCostImpactVTable rfiCostImpact;
                                        public RfiCustomAttributeStatusVTable rfiCustomAttributeStatus;
                                        public RfiCustomAttributeTypeVTable rfiCustomAttributeType;
                                        public RfiCustomAttributeTypeInternalVTable rfiCustomAttributeTypeInternal;
                                        /// <summary>
                                        /// Sits in the middle of the sequence; inserting or
                                        /// removing any field above it moves its slots.
                                        /// </summary>
                                        public RfiDisciplineVTable rfiDiscipline;
                                        public RfiPriorityVTable rfiPriority;
                                        public RfiScheduleImpactVTable rfiScheduleImpact;
                                        /// <summary>
                                        /// Each embedded vtable is read through its own typed
                                        /// properties; this struct adds no accessors of its own.
                                        /// </summary>
                                        public RfiStatusVTable rfiStatus;
                                        public RfiUrnTypeVTable rfiUrnType;
                                        public RfiUserRoleVTable rfiUserRole;
                                        public RfiWorkflowRoleVTable rfiWorkflowRole;
                                        /// <summary>
                                        /// Last embedded table, so the total size of this struct
                                        /// ends with its final slot.
                                        /// </summary>
                                        public RfiWorkflowTypeVTable rfiWorkflowType;

                                        // RfiAnalyticsRole VTable
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct RfiAnalyticsRoleVTable
                                        {
                                            // RfiAnalyticsRole.Manager VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct ManagerNamespace
                                            {
                                                /// <summary>
                                                /// Getter for the manager value; returns the
                                                /// analytics-role handle by value with no arguments.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_Get();

                                                /// <summary>
                                                /// Single slot for the manager getter, and the second
                                                /// slot of the analytics-role table, right after
                                                /// typePtr.
                                                /// </summary>
                                                private System.IntPtr getPtr;
                                                /// <summary>
                                                /// Wraps the manager slot in a Func_Get delegate on
                                                /// each read.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                    }
                                                }
                                            }

                                            // RfiAnalyticsRole.Admin VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct AdminNamespace
                                            {
                                                /// <summary>
                                                /// Admin getter signature, identical to the other
                                                /// role entries, so only the slot position tells them
                                                /// apart.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_Get();

                                                /// <summary>
                                                /// Third slot of the analytics-role table on the
                                                /// field order below.
                                                /// </summary>
                                                private System.IntPtr getPtr;
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        // A zero admin slot makes this throw
                                                        // ArgumentNullException.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                    }
                                                }
                                            }

                                            // RfiAnalyticsRole.Creator VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct CreatorNamespace
                                            {
                                                /// <summary>
                                                /// Creator getter, again returning the analytics-role
                                                /// handle by value.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_Get();

                                                /// <summary>
                                                /// Fourth slot of the analytics-role table.
                                                /// </summary>
                                                private System.IntPtr getPtr;
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                    }
                                                }
                                            }

                                            // RfiAnalyticsRole.Revierwer VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct RevierwerNamespace
                                            {
                                                /// <summary>
                                                /// Getter for the revierwer value; same signature as
                                                /// its siblings.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_Get();

                                                /// <summary>
                                                /// Fifth slot of the analytics-role table.
                                                /// </summary>
                                                private System.IntPtr getPtr;
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                    }
                                                }
                                            }

                                            // RfiAnalyticsRole.None VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct NoneNamespace
                                            {
                                                /// <summary>
                                                /// Getter for the none value, the last enum entry
                                                /// before the serializer block.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_Get();

                                                /// <summary>
                                                /// Sixth slot, the last of the five single-slot
                                                /// entries.
                                                /// </summary>
                                                private System.IntPtr getPtr;
                                                public Func_Get Get
                                                {
                                                    get
                                                    {
                                                        // Returns a delegate bound to the none getter; it
                                                        // runs only when the delegate is invoked.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);
                                                    }
                                                }
                                            }

                                            // RfiAnalyticsRole.Serializer VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Takes the serializer handle as an explicit first
                                                /// argument because the native side exposes free
                                                /// functions; it returns an array handle of child
                                                /// serializers.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiAnalyticsRoleSerializer__Internal thiz);

                                                /// <summary>
                                                /// Reads one analytics-role value from the decoder
                                                /// handle and returns it by value; the serializer
                                                /// handle goes first as the receiver.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRole__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiAnalyticsRoleSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Returns the descriptor handle for this serializer;
                                                /// the receiver is the only argument.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiAnalyticsRoleSerializer__Internal thiz);

                                                /// <summary>
                                                /// Takes no arguments and returns the serializer
                                                /// handle that the other serializer functions expect
                                                /// as thiz, so it is called before them.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRoleSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Writes value through the encoder handle and
                                                /// returns nothing; receiver first, then encoder,
                                                /// then the value.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate void Func_Serialize(ModelsRfiRfiEnumsRfiAnalyticsRoleSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiAnalyticsRole__Internal value);

                                                /// <summary>
                                                /// Type accessor for the serializer table, returning
                                                /// a raw pointer.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// These six fields set the layout: type, instance,
                                                /// descriptor, child serializers, deserialize,
                                                /// serialize, at offsets 0 to 40 on a 64-bit process.
                                                /// The order of the delegate declarations above has
                                                /// no effect on it.
                                                /// </summary>
                                                private System.IntPtr typePtr;
                                                private System.IntPtr instancePtr;
                                                private System.IntPtr get_DescriptorPtr;
                                                private System.IntPtr childSerializersPtr;
                                                private System.IntPtr deserializePtr;
                                                private System.IntPtr serializePtr;
                                                /// <summary>
                                                /// Each property below reads one of the six private
                                                /// slots, and the native function runs only when the
                                                /// returned delegate is invoked.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Call the delegate from this property first to get
                                                /// the thiz argument for the descriptor,
                                                /// child-serializer, deserialize and serialize
                                                /// delegates.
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
                                                public Func_ChildSerializers ChildSerializers
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// The decoder handle passed to this delegate must
                                                /// come from the same serialization library the
                                                /// signature names.
                                                /// </summary>
                                                public Func_Deserialize Deserialize
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Delegate for writing a value; it gives no result
                                                /// back, so failures can show up only on the native
                                                /// side.
                                                /// </summary>
                                                public Func_Serialize Serialize
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);
                                                    }
                                                }
                                            }

                                            // RfiAnalyticsRole.Companion VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Returns the companion handle; it takes no
                                                /// arguments, so it is the entry point into this
                                                /// table.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate ModelsRfiRfiEnumsRfiAnalyticsRoleCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Takes the companion handle as receiver and returns
                                                /// a general serializer handle rather than the
                                                /// role-specific serializer type.
                                                /// </summary>
                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiAnalyticsRoleCompanion__Internal thiz);

                                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// Three slots in order type, instance, serializer,
                                                /// at offsets 0, 8 and 16 on a 64-bit process.
                                                /// </summary>
                                                private System.IntPtr typePtr;
                                                private System.IntPtr instancePtr;
                                                private System.IntPtr serializerPtr;
                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Read and invoke this first to get the receiver
                                                /// that Serializer needs.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                                    }
                                                }
                                                /// <summary>
                                                /// Delegate that maps a companion handle to its
                                                /// serializer handle.
                                                /// </summary>
                                                public Func_Serializer Serializer
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);
                                                    }
                                                }
                                            }

                                            /// <summary>
                                            /// Type accessor for the whole analytics-role table.
                                            /// </summary>
                                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();

                                            /// <summary>
                                            /// First slot of the analytics-role table; the five
                                            /// entry structs, the six-slot serializer and the
                                            /// three-slot companion follow, fifteen slots in all.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            public ManagerNamespace manager;
                                            public AdminNamespace admin;
                                            public CreatorNamespace creator;
                                            public RevierwerNamespace revierwer;
                                            public NoneNamespace none;
                                            /// <summary>
                                            /// Embedding the serializer table here puts its six
                                            /// slots directly after the none entry, at slots seven
                                            /// to twelve.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            /// <summary>
                                            /// The companion's three slots close the table at slots
                                            /// thirteen to fifteen.
                                            /// </summary>
                                            public CompanionVTable companion;
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    // Reads the slot at offset zero of the
                                                    // analytics-role table.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }
                                        }

                                        // RfiAssineesType VTable
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct RfiAssineesTypeVTable
                                        {
                                            // RfiAssineesType.User VTable
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe partial struct UserNamespace
                                            {
                                                /// <summary>
                                                /// The only slot of the user entry, at offset zero of
                                                /// the user entry struct.
                                                /// </summary>
                                                private System.IntPtr getPtr;
                                            }

                                            /// <summary>
                                            /// This table starts with two slots, type then value
                                            /// accessor, before the three embedded entry structs.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr get_ValuePtr;
                                            /// <summary>
                                            /// The user entry follows the two leading slots, and
                                            /// company and role come after it in that order.
                                            /// </summary>
                                            public UserNamespace user;
                                            public CompanyNamespace company;
                                            public RoleNamespace role;
                                            /// <summary>
                                            /// Converts typePtr into a delegate of the
                                            /// type-accessor signature when read.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }
                                            /// <summary>
                                            /// Converts the value-accessor slot, the second in this
                                            /// table, into its delegate on each read.
                                            /// </summary>
                                            public Func_Get_Value Get_Value
                                            {
                                                get
                                                {
                                                    // A zero get_ValuePtr makes this throw
                                                    // ArgumentNullException rather than return a
                                                    // delegate.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(this.get_ValuePtr);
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
