/*
 * Maps native Kotlin functions for three user-model types onto managed delegates. Each vtable
 * struct stores raw IntPtr slots, and each property wraps one slot by calling
 * Marshal.GetDelegateForFunctionPointer with a matching delegate type, so a caller reads the
 * property and then invokes the delegate to run the native function. C# structs default to
 * sequential layout, and the fields shown are all IntPtr or structs made of IntPtr. Declaration
 * order therefore fixes each slot's offset, and embedded struct fields such as active or
 * serializer place their slots inline at that point. Functions that take a receiver named thiz
 * need one obtained first, from a constructor, an Instance function or another call. Functions
 * with no receiver, such as Func_Type or the status Get entries, can be called at any time.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kotlin exported table of symbols.
    /// </summary>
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
                                internal partial struct UserNamespace
                                {
                                    internal partial struct UserOrGroupAssociationModelVTable
                                    {
                                        #region external VTable functions

                                        /// <summary>
                                        /// Delegate for the native copy function. Its getter
                                        /// converts copyPtr on every read, so a caller invoking it
                                        /// repeatedly can keep the returned delegate rather than
                                        /// reading the property again each time.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_Copy Copy
                                        {
                                            get 
                                            { 
                                                // GetDelegateForFunctionPointer throws
                                                // ArgumentNullException when the pointer is
                                                // IntPtr.Zero, so this getter cannot succeed until
                                                // copyPtr holds a native address.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// With the name KotlinEquals, the struct's inherited
                                        /// ValueType.Equals stays untouched. This property instead
                                        /// reaches the native equality function stored in
                                        /// equalsPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_Equals KotlinEquals
                                        {
                                            get 
                                            { 
                                                // The generic type argument decides how the
                                                // marshaler builds the call. A delegate type whose
                                                // parameters differ from the native function would
                                                // pass arguments in the wrong shape, and nothing
                                                // here checks for that.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native hash function for the model, read from
                                        /// hashCodePtr. Its int result comes from the native side
                                        /// and has no link to the managed GetHashCode this struct
                                        /// inherits.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native toString for the model. The delegate returns an
                                        /// IntPtr, so turning the result into a managed string is
                                        /// left to whoever invokes it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_ToString KotlinToString
                                        {
                                            get 
                                            { 
                                                // Same conversion pattern as the other getters. Each
                                                // read builds the delegate from toStringPtr at that
                                                // moment, so the result reflects whatever address
                                                // the field holds then.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Cdecl makes the caller pop the arguments, which matters
                                        /// on 32-bit x86. Every delegate here declares it so the
                                        /// marshaler uses that convention for the native functions.
                                        /// Copy takes thiz plus all five field values. The two uid
                                        /// strings go out as null-terminated UTF-8 buffers that the
                                        /// marshaler frees after the call returns, so native code
                                        /// that keeps a uid must copy it. A null string is passed
                                        /// as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserOrGroupAssociationModel__Internal Func_Copy(ModelsUserUserOrGroupAssociationModel__Internal thiz, ModelsUserAssociatorType__Internal associatorType, [MarshalAs(UnmanagedType.LPUTF8Str)] string associatorUid, ModelsUserReferenceType__Internal referenceType, [MarshalAs(UnmanagedType.LPUTF8Str)] string referenceUid, ModelsUserAssociationType__Internal associationType);
                                        /// <summary>
                                        /// U1 makes the marshaler read the boolean return as a
                                        /// single byte. Without it, bool would be treated as a
                                        /// 4-byte Win32 BOOL, and stray bits above the low byte
                                        /// could turn false into true. The other parameter is
                                        /// KotlinAny__Internal, so any Kotlin object can be
                                        /// compared, not only another association model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsUserUserOrGroupAssociationModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Each getter takes only the receiver and returns one
                                        /// field. The association type comes back as
                                        /// ModelsUserAssociationType__Internal, the same type that
                                        /// Copy and the constructor accept.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get_AssociationType(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociatorType__Internal Func_Get_AssociatorType(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        /// <summary>
                                        /// The uid getters declare an IntPtr return instead of
                                        /// LPUTF8Str, so the marshaler neither decodes nor frees
                                        /// the native buffer. The caller must read it, for example
                                        /// with Marshal.PtrToStringUTF8, and follow whatever
                                        /// lifetime the native side gives it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssociatorUid(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserReferenceType__Internal Func_Get_ReferenceType(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        /// <summary>
                                        /// Same raw-pointer return as the associator uid getter, so
                                        /// the same decoding step applies to the reference uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ReferenceUid(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        /// <summary>
                                        /// Plain 32-bit int from the native hash function. Two
                                        /// models with the same hash are not thereby equal;
                                        /// Func_Equals is the delegate that decides equality.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsUserUserOrGroupAssociationModel__Internal thiz);
                                        /// <summary>
                                        /// Func_Type takes no arguments, so it can be called before
                                        /// any model exists. Its IntPtr result is returned
                                        /// unconverted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Constructor entry. It takes the same five values as Copy
                                        /// but no thiz, so it is a way to obtain a first receiver
                                        /// for the instance functions above. The strings follow the
                                        /// same per-call UTF-8 buffer rule as in Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserOrGroupAssociationModel__Internal Func_UserOrGroupAssociationModel(ModelsUserAssociatorType__Internal associatorType, [MarshalAs(UnmanagedType.LPUTF8Str)] string associatorUid, ModelsUserReferenceType__Internal referenceType, [MarshalAs(UnmanagedType.LPUTF8Str)] string referenceUid, ModelsUserAssociationType__Internal associationType);


                                        #endregion
                                    }
                                    /// <summary>
                                    /// Function table for a model holding a user uid and a role
                                    /// uid. Its ten IntPtr fields follow each other with no
                                    /// padding, so the table spans 80 bytes in a 64-bit process and
                                    /// 40 bytes in a 32-bit one. Inserting or moving a field shifts
                                    /// every slot after it.
                                    /// </summary>
                                    internal struct UserRoleModelVTable
                                    {
                                        #region external VTable functions

                                        /// <summary>
                                        /// First slot, offset 0. It holds the no-argument type
                                        /// function, whose IntPtr result is handed back
                                        /// unconverted.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Type Type
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Offset 8 on 64-bit. It holds the constructor that takes
                                        /// a UserUid__Internal and a RoleUid__Internal and yields
                                        /// the receiver the later functions need.
                                        /// </summary>
                                        private IntPtr userRoleModelPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_UserRoleModel UserRoleModel
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_UserRoleModel>(this.userRoleModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Offset 16 on 64-bit. It is read through Get_RoleUid,
                                        /// which returns the role uid as RoleUid__Internal rather
                                        /// than as a string pointer.
                                        /// </summary>
                                        private IntPtr get_RoleUidPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Get_RoleUid Get_RoleUid
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Get_RoleUid>(this.get_RoleUidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Offset 24 on 64-bit. It is read through Get_UserUid,
                                        /// which returns UserUid__Internal, the same type that the
                                        /// constructor and Copy take.
                                        /// </summary>
                                        private IntPtr get_UserUidPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Get_UserUid Get_UserUid
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Get_UserUid>(this.get_UserUidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// component1 and component2 have no delegate property, yet
                                        /// each takes a pointer-sized slot, at offsets 32 and 40 on
                                        /// 64-bit. Removing either would pull copyPtr down from 48
                                        /// and move every later field with it. Both must stay
                                        /// wherever this layout has to match a native table.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        /// <summary>
                                        /// Offset 48 on 64-bit and 24 on 32-bit: six slots come
                                        /// before it, including the two component fields.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        /// <summary>
                                        /// Copy takes thiz and both uid values and returns a
                                        /// ModelsUserUserRoleModel__Internal. Unlike the
                                        /// association model's Copy, it marshals no strings,
                                        /// because both uids travel as __Internal types.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Copy Copy
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// equalsPtr, hashCodePtr and toStringPtr sit at offsets
                                        /// 56, 64 and 72 on 64-bit and are the last three of the
                                        /// ten slots.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Equals KotlinEquals
                                        {
                                            get 
                                            { 
                                                // As with every getter here, an IntPtr.Zero slot
                                                // makes this conversion throw ArgumentNullException
                                                // instead of returning a delegate.
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        private IntPtr hashCodePtr;
                                        /// <summary>
                                        /// Returns the native hash as an int. It is separate from
                                        /// the managed GetHashCode that this struct inherits from
                                        /// ValueType.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// The string form comes back as an IntPtr, so the caller
                                        /// decodes it after invoking the delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_ToString KotlinToString
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy passes three structs by value in order: receiver,
                                        /// user uid, role uid. The native function receives them in
                                        /// that order, so swapping the two uid arguments is not
                                        /// caught at compile time unless their __Internal types
                                        /// differ.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserRoleModel__Internal Func_Copy(ModelsUserUserRoleModel__Internal thiz, UserUid__Internal userUid, RoleUid__Internal roleUid);
                                        /// <summary>
                                        /// The boolean result is read as one byte, as in the
                                        /// association table. Because other is KotlinAny__Internal,
                                        /// the native side receives any Kotlin object and decides
                                        /// the result itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsUserUserRoleModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Both uid getters return __Internal wrapper types rather
                                        /// than raw pointers, so no string decoding follows the
                                        /// call. Each takes only the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RoleUid__Internal Func_Get_RoleUid(ModelsUserUserRoleModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate UserUid__Internal Func_Get_UserUid(ModelsUserUserRoleModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsUserUserRoleModel__Internal thiz);
                                        /// <summary>
                                        /// In this table, only this delegate and Func_Type return a
                                        /// raw IntPtr, and the caller converts the toString result
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsUserUserRoleModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Constructor taking both uids. Every receiver-based
                                        /// delegate above needs a thiz of type
                                        /// ModelsUserUserRoleModel__Internal, which comes from here
                                        /// or from Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserRoleModel__Internal Func_UserRoleModel(UserUid__Internal userUid, RoleUid__Internal roleUid);


                                        #endregion
                                    }
                                    /// <summary>
                                    /// Function table for user status values and their
                                    /// serialization support. Its slots run typePtr, then one
                                    /// getPtr each inside active, pending, disabled and unknown,
                                    /// then six inside serializer and three inside companion. That
                                    /// makes 14 pointers, or 112 bytes on 64-bit. Nested type
                                    /// declarations take no space; only the fields typed with them
                                    /// do.
                                    /// </summary>
                                    internal struct UserStatusVTable
                                    {
                                        #region external VTable functions

                                        /// <summary>
                                        /// Offset 0 here too. The getter converts it with the
                                        /// Func_Type declared at the bottom of this struct, not
                                        /// with those inside the nested structs.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.Func_Type Type
                                        {
                                            get 
                                            { 
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Each of the four status structs wraps one getPtr, whose
                                        /// no-argument function returns a
                                        /// ModelsUserUserStatus__Internal. Their Func_Get delegates
                                        /// have identical signatures, so only the slot position
                                        /// tells active apart from pending, disabled or unknown.
                                        /// </summary>
                                        internal struct ActiveNamespace
                                        {
                                            private IntPtr getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.ActiveNamespace.Func_Get Get
                                            {
                                                get 
                                                { 
                                                    // Being a value type, ActiveNamespace is copied
                                                    // along with its pointer when assigned to a local.
                                                    // The getter converts whatever getPtr the copy it is
                                                    // called on holds.
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.ActiveNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// No arguments, so the status value for this entry can
                                            /// be fetched without first obtaining a receiver or
                                            /// calling any Instance function.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatus__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Offset 8 on 64-bit, right after typePtr. This public
                                        /// field is read as active.Get on the table.
                                        /// </summary>
                                        public ActiveNamespace active;
                                        internal struct PendingNamespace
                                        {
                                            private IntPtr getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.PendingNamespace.Func_Get Get
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.PendingNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatus__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Offset 16 on 64-bit, holding the single getPtr of the
                                        /// pending entry.
                                        /// </summary>
                                        public PendingNamespace pending;
                                        internal struct DisabledNamespace
                                        {
                                            private IntPtr getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.DisabledNamespace.Func_Get Get
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.DisabledNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same no-argument shape as the other three status
                                            /// getters; the returned value is a
                                            /// ModelsUserUserStatus__Internal that Serialize can
                                            /// accept as value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatus__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Offset 24 on 64-bit, holding the single getPtr of the
                                        /// disabled entry.
                                        /// </summary>
                                        public DisabledNamespace disabled;
                                        internal struct UnknownNamespace
                                        {
                                            private IntPtr getPtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.UnknownNamespace.Func_Get Get
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.UnknownNamespace.Func_Get>(this.getPtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatus__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Offset 32 on 64-bit, the last of the four single-slot
                                        /// entries. The serializer slots begin right after it at
                                        /// 40.
                                        /// </summary>
                                        public UnknownNamespace unknown;
                                        /// <summary>
                                        /// Six slots for the status serializer, in field order
                                        /// typePtr, instancePtr, get_DescriptorPtr,
                                        /// childSerializersPtr, deserializePtr, serializePtr. For
                                        /// example, serializePtr sits at 40 + 5 × 8 = 80 bytes from
                                        /// the start of UserStatusVTable on 64-bit.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private IntPtr typePtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Type Type
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            private IntPtr instancePtr;
                                            /// <summary>
                                            /// Instance takes no arguments and returns the
                                            /// serializer object. Every other function in this
                                            /// struct except Type needs that object as thiz, so
                                            /// Instance must be called first.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Instance Instance
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            private IntPtr get_DescriptorPtr;
                                            /// <summary>
                                            /// Returns a SerialDescriptor handle for the serializer
                                            /// passed as thiz, wrapped as
                                            /// KotlinxSerializationDescriptorsSerialDescriptor__Internal.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                                }
                                            }

                                            private IntPtr childSerializersPtr;
                                            /// <summary>
                                            /// Returns a KotlinArray__Internal whose contents stay
                                            /// on the native side and must be read through that
                                            /// array type.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                                }
                                            }

                                            private IntPtr deserializePtr;
                                            /// <summary>
                                            /// Deserialize reads a ModelsUserUserStatus__Internal
                                            /// out of the given decoder. The delegate accepts only
                                            /// __Internal handles, so both the serializer and the
                                            /// decoder must already exist as native objects.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Deserialize Deserialize
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                                }
                                            }

                                            private IntPtr serializePtr;
                                            /// <summary>
                                            /// Serialize writes value into encoder and returns
                                            /// void, so the written output is held only by the
                                            /// encoder after the call.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Serialize Serialize
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                                }
                                            }

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsUserUserStatusSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatus__Internal Func_Deserialize(ModelsUserUserStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsUserUserStatusSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatusSerializer__Internal Func_Instance();
                                            /// <summary>
                                            /// Argument order is serializer, encoder, value, and
                                            /// all three are passed by value as __Internal structs.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsUserUserStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsUserUserStatus__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Three slots at offsets 88, 96 and 104 on 64-bit, ending
                                        /// the table at 112 bytes.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private IntPtr typePtr;
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.CompanionVTable.Func_Type Type
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.CompanionVTable.Func_Type>(this.typePtr);
                                                }
                                            }

                                            private IntPtr instancePtr;
                                            /// <summary>
                                            /// Instance yields the companion object. It has to be
                                            /// obtained first, because Serializer requires it as
                                            /// thiz.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.CompanionVTable.Func_Instance Instance
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                                }
                                            }

                                            private IntPtr serializerPtr;
                                            /// <summary>
                                            /// Serializer takes the companion as thiz. It returns
                                            /// KotlinxSerializationKSerializer__Internal, typed as
                                            /// the general serializer interface rather than
                                            /// ModelsUserUserStatusSerializer__Internal.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.CompanionVTable.Func_Serializer Serializer
                                            {
                                                get 
                                                { 
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The companion's Instance is separate from the
                                            /// serializer's Instance: each returns its own
                                            /// __Internal type and reads its own instancePtr slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsUserUserStatusCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsUserUserStatusCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Delegate for this struct's own typePtr. The serializer
                                        /// and companion structs each declare a Func_Type with the
                                        /// same signature, and the generic argument in each getter
                                        /// selects which one is used.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();


                                        #endregion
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
