/*
 * These structs mirror a table of native function pointers for a workflow-type value, its
 * serializer and companion, and two role records, so managed code can read the table from native
 * memory and call into it. Each vtable struct keeps raw IntPtr slots private and exposes each
 * callable slot through a property that calls Marshal.GetDelegateForFunctionPointer every time it
 * is read. Nested vtables are stored by value, so the whole tree is one flat run of pointers in
 * declaration order, and that order must match the native table slot for slot. Instance-style
 * delegates take a thiz handle as their first argument.
 */
namespace CodeGen 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
#pragma warning disable 1591 

    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            #region Structs definitions
            #region RootNamespace structs
            internal partial struct RootNamespace
            {
                #region ComNamespace structs
                internal partial struct ComNamespace
                {
                    #region DordetorNamespace structs
                    internal partial struct DordetorNamespace
                    {
                        #region GalbevanNamespace structs
                        internal partial struct GalbevanNamespace
                        {
                            #region ModelsNamespace structs
                            internal partial struct ModelsNamespace
                            {
                                #region RfiNamespace structs
                                internal partial struct RfiNamespace
                                {
                                    #region RfiEnumsNamespace structs
                                    internal partial struct RfiEnumsNamespace
                                    {
                                        #region RfiWorkflowType structs
                                        /// <summary>
                                        /// Twelve pointer slots in one block, because us, eu,
                                        /// serializer and companion are stored inline rather than
                                        /// as pointers. On a 64-bit process typePtr is at offset 0,
                                        /// us at 8, eu at 16, serializer at 24 and companion at 24
                                        /// + 6×8 = 72, for 96 bytes in total, so adding or
                                        /// reordering any field shifts every later slot.
                                        /// </summary>
                                        internal struct RfiWorkflowTypeVTable
                                        {
                                            /// <summary>
                                            /// First slot of the block, read only through Type; the
                                            /// wrapped call takes no arguments and returns a raw
                                            /// pointer, not a managed object.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            /// <summary>
                                            /// Stored by value, so its single getPtr takes the slot
                                            /// right after typePtr.
                                            /// </summary>
                                            public UsNamespace us;
                                            /// <summary>
                                            /// Sits after us; swapping the two fields would make
                                            /// us.Get call the function at eu's slot and the other
                                            /// way round.
                                            /// </summary>
                                            public EuNamespace eu;
                                            /// <summary>
                                            /// Contributes six consecutive slots, in the field
                                            /// order declared inside SerializerVTable.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            /// <summary>
                                            /// Contributes the last three slots of the block.
                                            /// </summary>
                                            public CompanionVTable companion;

                                            /// <summary>
                                            /// If the slot holds zero,
                                            /// Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Cdecl must agree with how the native function was
                                            /// built; on platforms where conventions differ, such
                                            /// as 32-bit Windows, a mismatch can leave the stack
                                            /// unbalanced.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();
                                            
                                            /// <summary>
                                            /// Wraps one getter with no thiz parameter, so it needs
                                            /// no receiver handle to call.
                                            /// </summary>
                                            internal struct UsNamespace
                                            {
                                                /// <summary>
                                                /// Private, so callers reach the slot only through
                                                /// Get, which turns it into a typed delegate.
                                                /// </summary>
                                                private global::System.IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>
                                                /// The result comes back by value as
                                                /// ModelsRfiRfiEnumsRfiWorkflowType__Internal, whose
                                                /// layout must match what the native function
                                                /// returns.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiWorkflowType__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Same shape as UsNamespace; keeping separate types
                                            /// gives each getter its own slot and its own delegate
                                            /// type.
                                            /// </summary>
                                            internal struct EuNamespace
                                            {
                                                private global::System.IntPtr getPtr;

                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                                /// <summary>
                                                /// Same signature as UsNamespace.Func_Get.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiWorkflowType__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Offsets follow the field order: relative to the
                                            /// start of this struct on 64-bit, typePtr is at 0,
                                            /// instancePtr at 8, get_DescriptorPtr at 16,
                                            /// childSerializersPtr at 24, deserializePtr at 32 and
                                            /// serializePtr at 40.
                                            /// </summary>
                                            internal struct SerializerVTable
                                            {
                                                private global::System.IntPtr typePtr;
                                                private global::System.IntPtr instancePtr;
                                                private global::System.IntPtr get_DescriptorPtr;
                                                private global::System.IntPtr childSerializersPtr;
                                                private global::System.IntPtr deserializePtr;
                                                private global::System.IntPtr serializePtr;

                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Instance takes no arguments and returns a
                                                /// ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal,
                                                /// the type that Get_Descriptor, ChildSerializers,
                                                /// Deserialize and Serialize each take as thiz.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                                /// <summary>
                                                /// Returns an array handle by value, not a managed
                                                /// array.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(
                                                    ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal thiz);
                                        
                                                /// <summary>
                                                /// Takes the serializer handle and a decoder handle,
                                                /// in that order, and returns the workflow-type value
                                                /// by value.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiWorkflowType__Internal Func_Deserialize(
                                                    ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal thiz, 
                                                    KotlinxSerializationEncodingDecoder__Internal decoder);
                                        
                                                /// <summary>
                                                /// Returns a descriptor handle by value for the given
                                                /// serializer handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(
                                                    ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal thiz);
                                        
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal Func_Instance();
                                        
                                                /// <summary>
                                                /// Has no return value; argument order thiz, encoder,
                                                /// value must match the native signature exactly, or
                                                /// each parameter would be read from the wrong
                                                /// position.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiWorkflowTypeSerializer__Internal thiz, 
                                                    KotlinxSerializationEncodingEncoder__Internal encoder, 
                                                    ModelsRfiRfiEnumsRfiWorkflowType__Internal value);
                                        
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Type();
                                            }

                                            /// <summary>
                                            /// Three slots; its Serializer delegate returns a
                                            /// KotlinxSerializationKSerializer__Internal, a
                                            /// different type from the serializer handle that
                                            /// SerializerVTable's delegates take as thiz.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                private global::System.IntPtr typePtr;
                                                /// <summary>
                                                /// Sits between typePtr and serializerPtr, at offset
                                                /// 8 within this struct on 64-bit.
                                                /// </summary>
                                                private global::System.IntPtr instancePtr;
                                                private global::System.IntPtr serializerPtr;

                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                                /// <summary>
                                                /// Returns the companion handle that Func_Serializer
                                                /// takes as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiWorkflowTypeCompanion__Internal Func_Instance();
                                            
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(
                                                    ModelsRfiRfiEnumsRfiWorkflowTypeCompanion__Internal thiz);
                                        
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Type();
                                            }
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }
                                #endregion
                                #region RoleNamespace structs
                                internal partial struct RoleNamespace
                                {
                                    /// <summary>
                                    /// Declared before roleModel, so the ten RoleMembersCountVTable
                                    /// slots come first and, on 64-bit, roleModel starts 10×8 = 80
                                    /// bytes after the start of roleMembersCount.
                                    /// </summary>
                                    public RoleMembersCountVTable roleMembersCount;
                                    public RoleModelVTable roleModel;
                                    #region RoleMembersCount structs
                                    /// <summary>
                                    /// Ten slots read by position; Copy reads index 6 (offset 48 on
                                    /// 64-bit) and toString is the last slot, at offset 72.
                                    /// </summary>
                                    internal struct RoleMembersCountVTable
                                    {
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr roleMembersCountPtr;
                                        private global::System.IntPtr get_MemberCountPtr;
                                        private global::System.IntPtr get_UidPtr;
                                        /// <summary>
                                        /// component1 and component2 have no wrapper property but
                                        /// still take two slots; without them copyPtr would drop
                                        /// from index 6 to index 4 and Copy would call whatever
                                        /// function sits there.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr copyPtr;
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        private global::System.IntPtr toStringPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Takes no thiz: it builds a RoleMembersCount handle from
                                        /// a uid handle and a 64-bit count instead of acting on an
                                        /// existing handle.
                                        /// </summary>
                                        public Func_RoleMembersCount RoleMembersCount => Marshal.GetDelegateForFunctionPointer<Func_RoleMembersCount>(roleMembersCountPtr);
                                        public Func_Get_MemberCount Get_MemberCount => Marshal.GetDelegateForFunctionPointer<Func_Get_MemberCount>(get_MemberCountPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// A property named Equals or ToString would clash with the
                                        /// members every struct inherits from object, so these
                                        /// wrappers carry a Kotlin prefix.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Takes the receiver plus a uid handle and a member count,
                                        /// all by value, and returns a RoleMembersCount handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRoleRoleMembersCount__Internal Func_Copy(
                                            ModelsRoleRoleMembersCount__Internal thiz, 
                                            RoleUid__Internal uid, 
                                            long memberCount);
                
                                        /// <summary>
                                        /// U1 marshals the return as a single byte; without it the
                                        /// marshaller treats a bool return as a 4-byte value and
                                        /// would read bytes the native function may not set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(
                                            ModelsRoleRoleMembersCount__Internal thiz, 
                                            KotlinAny__Internal other);
                        
                                        /// <summary>
                                        /// Returns a signed 64-bit count, the same long type that
                                        /// RoleMembersCount and Copy accept, so values pass through
                                        /// without narrowing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_MemberCount(ModelsRoleRoleMembersCount__Internal thiz);
                
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RoleUid__Internal Func_Get_Uid(ModelsRoleRoleMembersCount__Internal thiz);
                        
                                        /// <summary>
                                        /// Returns the 32-bit hash computed by the native function;
                                        /// it does not feed the struct's own GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(
                                            ModelsRoleRoleMembersCount__Internal thiz);
                
                                        /// <summary>
                                        /// Parameter order is uid first, then memberCount, the same
                                        /// order Copy uses after thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRoleRoleMembersCount__Internal Func_RoleMembersCount(
                                            RoleUid__Internal uid, 
                                            long memberCount);
                
                                        /// <summary>
                                        /// Returns a raw pointer, not a System.String; turning it
                                        /// into text is left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(ModelsRoleRoleMembersCount__Internal thiz);
                        
                                        /// <summary>
                                        /// Takes no receiver, unlike the other delegates in this
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                    #endregion
                                    #region RoleModel structs
                                    internal partial struct RoleModelVTable
                                    {
                                        /// <summary>
                                        /// Eighteen slots in this order; on 64-bit copyPtr is index
                                        /// 14 at offset 112 and toStringPtr index 17 at offset 136,
                                        /// ending a 144-byte block.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr roleModelPtr;
                                        /// <summary>
                                        /// Slots 2 to 7 hold the six getters; each wrapper below
                                        /// reads its slot by name, so renaming is harmless but
                                        /// moving a field is not.
                                        /// </summary>
                                        private global::System.IntPtr get_CreatedAtPtr;
                                        private global::System.IntPtr get_MemberGroupIdPtr;
                                        private global::System.IntPtr get_NamePtr;
                                        private global::System.IntPtr get_StatusPtr;
                                        private global::System.IntPtr get_UidPtr;
                                        private global::System.IntPtr get_UpdatedAtPtr;
                                        /// <summary>
                                        /// component1 to component6 have no wrapper property but
                                        /// keep indices 8 to 13 filled, so copyPtr and the slots
                                        /// after it stay at their offsets.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr component3;
                                        private global::System.IntPtr component4;
                                        private global::System.IntPtr component5;
                                        private global::System.IntPtr component6;
                                        private global::System.IntPtr copyPtr;
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        private global::System.IntPtr toStringPtr;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Like RoleMembersCount in the other vtable, this wraps
                                        /// the slot right after typePtr.
                                        /// </summary>
                                        public Func_RoleModel RoleModel => Marshal.GetDelegateForFunctionPointer<Func_RoleModel>(roleModelPtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_MemberGroupId Get_MemberGroupId => Marshal.GetDelegateForFunctionPointer<Func_Get_MemberGroupId>(get_MemberGroupIdPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        /// <summary>
                                        /// Copy and the three Kotlin-prefixed wrappers read slots
                                        /// 14 to 17; each resolves by field position, so it stays
                                        /// correct only while its field keeps its place.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    #endregion
                                }
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
            #endregion
        }
    }
}
