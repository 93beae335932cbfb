/*
 * Gives managed code typed access to native function-pointer tables for the user models: the user
 * model, the user offering type with its entries, serializer and companion, and the user-or-group
 * association model. Each table struct holds IntPtr slots in a fixed order. Each property turns
 * its slot into a typed delegate through Marshal.GetDelegateForFunctionPointer every time it is
 * read. The nested delegate types set the native signatures: Cdecl calling, one-byte booleans,
 * UTF-8 strings in, raw IntPtr strings out, and opaque __Internal handle structs passed by value.
 * Handles obtained from an Instance or constructor slot are then passed as the thiz argument to
 * the member slots of the same table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IDisposable=System.IDisposable;
using RuntimeInformation=System.Runtime.InteropServices.RuntimeInformation;
using SuppressUnmanagedCodeSecurity=System.Security.SuppressUnmanagedCodeSecurityAttribute;
using OSPlatform=System.Runtime.InteropServices.OSPlatform;
using Architecture=System.Runtime.InteropServices.Architecture;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace CodeGen {
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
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
                                internal unsafe partial struct UserNamespace
                                {
                                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                    internal unsafe partial struct UserModelVTable
                                    {
                                        /// <summary>
                                        /// Every delegate in this table is declared Cdecl, so the
                                        /// native function must use the same convention.
                                        /// String-valued getters like this one return an IntPtr
                                        /// instead of a string, which leaves decoding the native
                                        /// text, and any question of who releases it, to the
                                        /// caller. Each member getter takes the model handle as its
                                        /// first argument, thiz, and that handle has the same
                                        /// struct type that Func_UserModel returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_Name(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// This signature is the same as Func_Get_Name and differs
                                        /// only in which slot it is bound to. Binding a pointer to
                                        /// the wrong one of these is not caught at conversion,
                                        /// because GetDelegateForFunctionPointer cannot see the
                                        /// native function's signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_PhoneExtension(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_PhoneNumber(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_PhoneType(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_PostalCode(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// U1 makes the return a single byte, which matches a
                                        /// one-byte native bool. Without it, the default Boolean
                                        /// marshaling reads a four-byte value and could take in
                                        /// stray upper bytes. Any nonzero byte reads as true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate System.Boolean Func_Get_ProjectAdmin(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_RelativeImagePath(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns a list handle, not managed elements. Reading the
                                        /// roles needs the list's own native accessors, which this
                                        /// table does not define.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate CodeGen.KotlinCollectionsList__Internal Func_Get_Roles(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_StateOrProvince(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Func_Get_Status and Func_Get_UserStatus have identical
                                        /// signatures, but they are separate delegate types for
                                        /// separate native slots. A delegate of one type cannot be
                                        /// cast to the other, so the slot each is created from
                                        /// decides which native getter runs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate CodeGen.ModelsUserUserStatus__Internal Func_Get_Status(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the uid handle by value. It is the same struct
                                        /// type that Func_UserModel takes as its first argument, so
                                        /// a value read here can be passed back into that
                                        /// constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate CodeGen.UserUid__Internal Func_Get_Uid(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_UserEmail(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Get_UserName(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate CodeGen.ModelsUserUserStatus__Internal Func_Get_UserStatus(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns a plain Int32 that needs no marshaling
                                        /// attribute. Func_ToString below, like the other text
                                        /// getters, returns the native string as a bare pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.Int32 Func_HashCode(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_ToString(CodeGen.ModelsUserUserModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no thiz: the type slot is called without an
                                        /// instance, so it can be used before any user model
                                        /// exists. Its IntPtr result is passed through unconverted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// Builds a user model from 27 positional arguments, and
                                        /// their order must match the native constructor exactly.
                                        /// Cdecl binds by position, so swapping two string
                                        /// parameters still compiles and runs but stores each value
                                        /// in the other's field. Each LPUTF8Str string is marshaled
                                        /// as a null-terminated UTF-8 buffer, and a null string
                                        /// arrives as a null pointer. The three booleans travel as
                                        /// single bytes. The uid, the identifier struct after
                                        /// lastName, status, roles and company are handles obtained
                                        /// from their own native calls.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate CodeGen.ModelsUserUserModel__Internal Func_UserModel(CodeGen.UserUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String email, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String name, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String firstName, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String lastName, CodeGen.OxygenUid__Internal autodeskId, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String analyticsId, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String relativeImagePath, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String addressLine1, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String addressLine2, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String city, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String stateOrProvince, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String postalCode, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String country, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String jobTitle, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String industry, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String aboutMe, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String imageUrl, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String phoneNumber, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String phoneType, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String phoneExtension, CodeGen.ModelsUserUserStatus__Internal status, CodeGen.KotlinCollectionsList__Internal roles, [MarshalAs(UnmanagedType.U1)] System.Boolean accountAdmin, [MarshalAs(UnmanagedType.U1)] System.Boolean projectAdmin, [MarshalAs(UnmanagedType.U1)] System.Boolean executive, CodeGen.ModelsCompanyCompanyModel__Internal company);
                                    }
                                    
                                    /// <summary>
                                    /// Mirrors a native table of 16 pointer-sized slots in
                                    /// declaration order: the type slot, six one-slot entry
                                    /// structs, the six-slot SerializerVTable and the three-slot
                                    /// CompanionVTable. With 8-byte pointers the serializer starts
                                    /// at byte 56 (1 + 6 slots) and the companion at byte 104 (1 +
                                    /// 6 + 6 slots). With 4-byte pointers those offsets halve to 28
                                    /// and 52.
                                    /// </summary>
                                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                    internal unsafe struct UserOfferingTypeVTable
                                    {
                                        /// <summary>
                                        /// Read only through the Type property at the end of the
                                        /// struct. It must stay first, because C# structs are laid
                                        /// out sequentially by default and every later slot's
                                        /// offset depends on it.
                                        /// </summary>
                                        private System.IntPtr @typePtr;
                                        
                                        /// <summary>
                                        /// Each of the six entry structs is exactly one IntPtr
                                        /// wide. Inserting, removing or reordering any of them
                                        /// shifts the serializer and companion tables by one
                                        /// pointer, and their properties would then call the wrong
                                        /// native functions.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.InternalNamespace @internal;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.ExternalNamespace external;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.TrialNamespace trial;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.NoneNamespace none;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.GoogleNamespace google;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.AppleNamespace apple;
                                        /// <summary>
                                        /// Embedded by value, not by pointer, so its six slots sit
                                        /// inline in this table starting at slot seven.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// Also inline, and it fills the last three slots of the
                                        /// table, bytes 104 to 127 with 8-byte pointers.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Holds a single function pointer at byte offset 8 with
                                        /// 8-byte pointers. Calling Get takes no arguments and
                                        /// yields a ModelsUserUserOfferingType__Internal handle.
                                        /// The five entry structs that follow repeat this shape
                                        /// with their own slot.
                                        /// </summary>
                                        internal unsafe struct InternalNamespace
                                        {
                                            private System.IntPtr @getPtr;
                                            
                                            /// <summary>
                                            /// Converts the slot to a delegate on every read and
                                            /// does not check for a zero pointer.
                                            /// Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException for IntPtr.Zero, so an
                                            /// unfilled slot fails here, not at the call. Callers
                                            /// that invoke Get repeatedly can keep the returned
                                            /// delegate instead of reading the property again.
                                            /// </summary>
                                            public Func_Get Get {
                                                get {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(
                                                        getPtr,
                                                        typeof(Func_Get)
                                                    );
                                                }
                                            }
                                            /// <summary>
                                            /// Nested inside each entry struct, so each Func_Get is
                                            /// a distinct type even though all six share the same
                                            /// signature. A delegate from one entry cannot be
                                            /// assigned to another entry's type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Same single-slot shape as InternalNamespace, bound to
                                        /// the next slot, at byte offset 16 with 8-byte pointers.
                                        /// </summary>
                                        internal unsafe struct ExternalNamespace
                                        {
                                            private System.IntPtr @getPtr;
                                            
                                            public Func_Get Get {
                                                get {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(
                                                        getPtr,
                                                        typeof(Func_Get)
                                                    );
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Single slot at byte offset 24 with 8-byte pointers. Its
                                        /// Get returns the same handle type as every other entry,
                                        /// so only the slot tells the entries apart.
                                        /// </summary>
                                        internal unsafe struct TrialNamespace
                                        {
                                            private System.IntPtr @getPtr;
                                            
                                            public Func_Get Get {
                                                get {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(
                                                        getPtr,
                                                        typeof(Func_Get)
                                                    );
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Single slot at byte offset 32 with 8-byte pointers.
                                        /// </summary>
                                        internal unsafe struct NoneNamespace
                                        {
                                            private System.IntPtr @getPtr;
                                            
                                            public Func_Get Get {
                                                get {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(
                                                        getPtr,
                                                        typeof(Func_Get)
                                                    );
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Single slot at byte offset 40 with 8-byte pointers.
                                        /// </summary>
                                        internal unsafe struct GoogleNamespace
                                        {
                                            private System.IntPtr @getPtr;
                                            
                                            public Func_Get Get {
                                                get {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(
                                                        getPtr,
                                                        typeof(Func_Get)
                                                    );
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// The last entry slot, at byte offset 48 with 8-byte
                                        /// pointers. The serializer table follows directly at 56.
                                        /// </summary>
                                        internal unsafe struct AppleNamespace
                                        {
                                            private System.IntPtr @getPtr;
                                            
                                            public Func_Get Get {
                                                get {
                                                    return (Func_Get)Marshal.GetDelegateForFunctionPointer(
                                                        getPtr,
                                                        typeof(Func_Get)
                                                    );
                                                }
                                            }
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Get();
                                        }
                                        
                                        /// <summary>
                                        /// Six slots in fixed order: type, instance, descriptor
                                        /// getter, child serializers, deserialize and serialize.
                                        /// Instance and Type are the only entries that take no
                                        /// argument. Callers therefore get the serializer handle
                                        /// from Instance first and pass it as thiz to the other
                                        /// four.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Static entry like the outer Type slot, called
                                            /// without a handle.
                                            /// </summary>
                                            private System.IntPtr @typePtr;
                                            
                                            /// <summary>
                                            /// Produces the serializer handle that the four member
                                            /// slots below expect as their first argument.
                                            /// </summary>
                                            private System.IntPtr @instancePtr;
                                            
                                            private System.IntPtr @get_DescriptorPtr;
                                            
                                            private System.IntPtr @childSerializersPtr;
                                            
                                            private System.IntPtr @deserializePtr;
                                            
                                            private System.IntPtr @serializePtr;
                                            
                                            public Func_Type Type {
                                                get {
                                                    return (Func_Type)Marshal.GetDelegateForFunctionPointer(
                                                        typePtr,
                                                        typeof(Func_Type)
                                                    );
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Like every property here, it builds the delegate on
                                            /// each read and does the pointer conversion without
                                            /// checking the slot.
                                            /// </summary>
                                            public Func_Instance Instance {
                                                get {
                                                    return (Func_Instance)Marshal.GetDelegateForFunctionPointer(
                                                        instancePtr,
                                                        typeof(Func_Instance)
                                                    );
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns a kotlinx.serialization descriptor handle.
                                            /// The handle is opaque here and can only be used
                                            /// through other native calls.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor {
                                                get {
                                                    return (Func_Get_Descriptor)Marshal.GetDelegateForFunctionPointer(
                                                        get_DescriptorPtr,
                                                        typeof(Func_Get_Descriptor)
                                                    );
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Returns a Kotlin array handle, not a managed array.
                                            /// This table does not read its length or elements.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers {
                                                get {
                                                    return (Func_ChildSerializers)Marshal.GetDelegateForFunctionPointer(
                                                        childSerializersPtr,
                                                        typeof(Func_ChildSerializers)
                                                    );
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Takes a decoder handle and returns an offering-type
                                            /// handle. Together with Serialize, it reads and writes
                                            /// one value.
                                            /// </summary>
                                            public Func_Deserialize Deserialize {
                                                get {
                                                    return (Func_Deserialize)Marshal.GetDelegateForFunctionPointer(
                                                        deserializePtr,
                                                        typeof(Func_Deserialize)
                                                    );
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Writes the value through the encoder and returns
                                            /// nothing, so the delegate's return value carries no
                                            /// sign of success or failure.
                                            /// </summary>
                                            public Func_Serialize Serialize {
                                                get {
                                                    return (Func_Serialize)Marshal.GetDelegateForFunctionPointer(
                                                        serializePtr,
                                                        typeof(Func_Serialize)
                                                    );
                                                }
                                            }
                                            /// <summary>
                                            /// The serializer handle comes first here and in every
                                            /// member slot of this table, matching the thiz
                                            /// convention of the other tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.KotlinArray__Internal Func_ChildSerializers(CodeGen.ModelsUserUserOfferingTypeSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// thiz comes first and the decoder second. Cdecl binds
                                            /// by position, so swapping them would hand the
                                            /// serializer handle to the native code as a decoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingType__Internal Func_Deserialize(CodeGen.ModelsUserUserOfferingTypeSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
                                            
                                            /// <summary>
                                            /// Takes only the serializer handle and returns the
                                            /// descriptor handle that Get_Descriptor exposes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(CodeGen.ModelsUserUserOfferingTypeSerializer__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes no arguments and returns the serializer handle
                                            /// type itself, which is why it must be called before
                                            /// the member slots.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingTypeSerializer__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Argument order is serializer, encoder, then the
                                            /// offering-type value to write.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate void Func_Serialize(CodeGen.ModelsUserUserOfferingTypeSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, CodeGen.ModelsUserUserOfferingType__Internal value);
                                            
                                            /// <summary>
                                            /// Distinct from the outer table's Func_Type even with
                                            /// an identical signature, because it is nested here.
                                            /// The Type property above converts only to this one.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Three slots: type, instance and serializer. Instance
                                        /// returns the companion handle, which then becomes the
                                        /// thiz argument to Serializer. That result is a general
                                        /// KSerializer handle, separate from the handle
                                        /// SerializerVTable.Instance returns, since the two
                                        /// delegate return types differ.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable
                                        {
                                            private System.IntPtr @typePtr;
                                            
                                            /// <summary>
                                            /// Second slot of the companion, at byte 112 of the
                                            /// outer table with 8-byte pointers.
                                            /// </summary>
                                            private System.IntPtr @instancePtr;
                                            
                                            /// <summary>
                                            /// Last slot of the whole offering-type table, at byte
                                            /// 120 with 8-byte pointers.
                                            /// </summary>
                                            private System.IntPtr @serializerPtr;
                                            
                                            public Func_Type Type {
                                                get {
                                                    return (Func_Type)Marshal.GetDelegateForFunctionPointer(
                                                        typePtr,
                                                        typeof(Func_Type)
                                                    );
                                                }
                                            }
                                            
                                            public Func_Instance Instance {
                                                get {
                                                    return (Func_Instance)Marshal.GetDelegateForFunctionPointer(
                                                        instancePtr,
                                                        typeof(Func_Instance)
                                                    );
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Needs the companion handle from Instance as its only
                                            /// argument, so Instance must be called first.
                                            /// </summary>
                                            public Func_Serializer Serializer {
                                                get {
                                                    return (Func_Serializer)Marshal.GetDelegateForFunctionPointer(
                                                        serializerPtr,
                                                        typeof(Func_Serializer)
                                                    );
                                                }
                                            }
                                            /// <summary>
                                            /// Takes no argument and returns the companion handle
                                            /// type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.ModelsUserUserOfferingTypeCompanion__Internal Func_Instance();
                                            
                                            /// <summary>
                                            /// Returns a general kotlinx.serialization KSerializer
                                            /// handle, not the offering-type serializer struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(CodeGen.ModelsUserUserOfferingTypeCompanion__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Delegate for the outer table's first slot. It is nested
                                        /// in UserOfferingTypeVTable, so it is a different type
                                        /// from the same-named delegates in SerializerVTable and
                                        /// CompanionVTable, and each property converts only to its
                                        /// own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                        internal unsafe delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// Reads typePtr, the first field, so it resolves the slot
                                        /// at offset zero of the table.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return (Func_Type)Marshal.GetDelegateForFunctionPointer(
                                                    typePtr,
                                                    typeof(Func_Type)
                                                );
                                            }
                                        }
                                    }
                                    
                                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "RedundantNameQualifier")]
                                    internal unsafe partial struct UserOrGroupAssociationModelVTable
                                    {
                                        /// <summary>
                                        /// The association table holds 16 pointer-sized slots in
                                        /// this order: type, constructor, five getters, five
                                        /// component slots, then copy, equals, hashCode and
                                        /// toString. With 8-byte pointers that is 128 bytes, and
                                        /// the last slot sits at byte 120. The fields must keep
                                        /// this order, because sequential layout maps each field to
                                        /// a fixed offset.
                                        /// </summary>
                                        private System.IntPtr @typePtr;
                                        
                                        /// <summary>
                                        /// Constructor slot, read through the
                                        /// UserOrGroupAssociationModel property, at byte offset 8
                                        /// with 8-byte pointers.
                                        /// </summary>
                                        private System.IntPtr @userOrGroupAssociationModelPtr;
                                        
                                        /// <summary>
                                        /// The five getter slots run in this order: association
                                        /// type, associator type, associator uid, reference type,
                                        /// reference uid. With 8-byte pointers they sit at offsets
                                        /// 16, 24, 32, 40 and 48.
                                        /// </summary>
                                        private System.IntPtr @get_AssociationTypePtr;
                                        
                                        private System.IntPtr @get_AssociatorTypePtr;
                                        
                                        private System.IntPtr @get_AssociatorUidPtr;
                                        
                                        private System.IntPtr @get_ReferenceTypePtr;
                                        
                                        private System.IntPtr @get_ReferenceUidPtr;
                                        
                                        /// <summary>
                                        /// The five component slots follow the getters. None of the
                                        /// properties below converts them, but they still occupy
                                        /// offsets 56 to 88 with 8-byte pointers, so removing one
                                        /// would move copy, equals, hashCode and toString.
                                        /// </summary>
                                        private System.IntPtr @component1;
                                        
                                        private System.IntPtr @component2;
                                        
                                        private System.IntPtr @component3;
                                        
                                        private System.IntPtr @component4;
                                        
                                        private System.IntPtr @component5;
                                        
                                        /// <summary>
                                        /// Together with the next three fields, closes the table at
                                        /// offsets 96, 104, 112 and 120 with 8-byte pointers.
                                        /// </summary>
                                        private System.IntPtr @copyPtr;
                                        
                                        /// <summary>
                                        /// Sits between copy and hashCode. Its position, not its
                                        /// name, decides which native function the slot maps to.
                                        /// </summary>
                                        private System.IntPtr @equalsPtr;
                                        
                                        private System.IntPtr @hashCodePtr;
                                        
                                        private System.IntPtr @toStringPtr;
                                        
                                        /// <summary>
                                        /// Resolves the first slot. Like every property here, it
                                        /// builds a new delegate from the pointer each time it is
                                        /// read and does not check the pointer for zero.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return (Func_Type)Marshal.GetDelegateForFunctionPointer(
                                                    typePtr,
                                                    typeof(Func_Type)
                                                );
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Converts the constructor slot at byte offset 8. If the
                                        /// delegate type's signature differs from the native
                                        /// constructor, GetDelegateForFunctionPointer does not
                                        /// detect it, and the mismatch only shows as wrong values
                                        /// or a crash when the delegate is called.
                                        /// </summary>
                                        public Func_UserOrGroupAssociationModel UserOrGroupAssociationModel {
                                            get {
                                                return (Func_UserOrGroupAssociationModel)Marshal.GetDelegateForFunctionPointer(
                                                    userOrGroupAssociationModelPtr,
                                                    typeof(Func_UserOrGroupAssociationModel)
                                                );
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads the third slot. Reordering the getter fields would
                                        /// make this property convert a different native getter
                                        /// without any error.
                                        /// </summary>
                                        public Func_Get_AssociationType Get_AssociationType {
                                            get {
                                                return (Func_Get_AssociationType)Marshal.GetDelegateForFunctionPointer(
                                                    get_AssociationTypePtr,
                                                    typeof(Func_Get_AssociationType)
                                                );
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads the fourth slot, the associator type getter at
                                        /// byte offset 24 with 8-byte pointers.
                                        /// </summary>
                                        public Func_Get_AssociatorType Get_AssociatorType {
                                            get {
                                                return (Func_Get_AssociatorType)Marshal.GetDelegateForFunctionPointer(
                                                    get_AssociatorTypePtr,
                                                    typeof(Func_Get_AssociatorType)
                                                );
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads the fifth slot, at byte offset 32 with 8-byte
                                        /// pointers.
                                        /// </summary>
                                        public Func_Get_AssociatorUid Get_AssociatorUid {
                                            get {
                                                return (Func_Get_AssociatorUid)Marshal.GetDelegateForFunctionPointer(
                                                    get_AssociatorUidPtr,
                                                    typeof(Func_Get_AssociatorUid)
                                                );
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads the sixth slot, at byte offset 40 with 8-byte
                                        /// pointers.
                                        /// </summary>
                                        public Func_Get_ReferenceType Get_ReferenceType {
                                            get {
                                                return (Func_Get_ReferenceType)Marshal.GetDelegateForFunctionPointer(
                                                    get_ReferenceTypePtr,
                                                    typeof(Func_Get_ReferenceType)
                                                );
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Reads the seventh slot, the last getter, at byte offset
                                        /// 48 with 8-byte pointers. The component slots that follow
                                        /// it have no property in this struct.
                                        /// </summary>
                                        public Func_Get_ReferenceUid Get_ReferenceUid {
                                            get {
                                                return (Func_Get_ReferenceUid)Marshal.GetDelegateForFunctionPointer(
                                                    get_ReferenceUidPtr,
                                                    typeof(Func_Get_ReferenceUid)
                                                );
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
