/*
 * Maps native function pointers for a Kotlin-side submittal-watcher class, its serializer, its
 * companion and its user-type entries onto callable managed delegates. Each vtable struct stores
 * raw pointers as nint fields. It exposes one property per entry that turns the pointer into a
 * Cdecl delegate each time the property is read. Instance-level entries take the native object
 * handle as their first thiz argument. A caller therefore first gets a handle from a constructor,
 * an Instance accessor or a Get accessor, and then passes it to the getters and methods.
 */
#nullable enable

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
                                    /// <summary>
                                    /// Holds VTable entries for methods and properties of GGSubmittalWatcher.
                                    /// </summary>
                                    internal partial struct GGSubmittalWatcherVTable {

                                        /// <summary>
                                        /// Converts typePtr on every read, and no field caches the
                                        /// delegate. Func_Type takes no arguments and returns the
                                        /// native type handle as a raw nint. A zero pointer makes
                                        /// Marshal.GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException rather than return null.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Func_GGSubmittalWatcher is the deserializing
                                        /// constructor. Besides id and userType it takes seen1, the
                                        /// kotlinx.serialization flags word marking which
                                        /// properties were read. It also takes a
                                        /// SerializationConstructorMarker handle that only tells
                                        /// this overload apart. Both strings are marshalled as
                                        /// NUL-terminated UTF-8 buffers that live only for the
                                        /// duration of the call.
                                        /// </summary>
                                        public Func_GGSubmittalWatcher GGSubmittalWatcher {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalWatcher>(gGSubmittalWatcherPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The trailing underscore keeps this plain constructor
                                        /// apart from the serialization one, since both are named
                                        /// after the class. It takes only id and userType and
                                        /// returns a new
                                        /// ModelsSubmittalGGSubmittalWatcher__Internal handle,
                                        /// which the getters and methods below expect as thiz.
                                        /// </summary>
                                        public Func_GGSubmittalWatcher_ GGSubmittalWatcher_ {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalWatcher_>(gGSubmittalWatcher_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Func_Get_Id returns the id as a raw nint, not a
                                        /// marshalled string. The delegate does no conversion or
                                        /// release, so the caller must decode the pointer itself.
                                        /// </summary>
                                        public Func_Get_Id Get_Id {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Get_UserType yields the user type as a raw string
                                        /// pointer, but this getter returns a
                                        /// ModelsSubmittalGGSubmittalWatcherUserType__Internal
                                        /// handle. That is the same handle type the User, Company,
                                        /// Role and Unknown accessors in UserTypeVTable return.
                                        /// </summary>
                                        public Func_Get_ProcessedUserType Get_ProcessedUserType {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ProcessedUserType>(get_ProcessedUserTypePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the UserType property as a raw nint. As with
                                        /// Get_Id, no marshalling runs on the result, and the
                                        /// caller decodes the pointer.
                                        /// </summary>
                                        public Func_Get_UserType Get_UserType {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_UserType>(get_UserTypePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Func_Copy takes the source handle thiz plus both id and
                                        /// userType and returns an object handle. Every argument is
                                        /// required because the delegate has no defaults. Both
                                        /// strings are passed as temporary UTF-8 buffers.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps the property from hiding
                                        /// object.Equals on this struct. Func_Equals takes the
                                        /// other object as a KotlinAny__Internal handle. Its bool
                                        /// result is marshalled as a single byte (U1), where
                                        /// nonzero means true; without that attribute the
                                        /// marshaller would read a four-byte BOOL.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the native hash code as a 32-bit int, passed
                                        /// straight through with no marshalling attributes.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the native string form as a raw nint, so the
                                        /// caller must decode it. The Kotlin prefix keeps the name
                                        /// apart from object.ToString.
                                        /// </summary>
                                        public Func_ToString KotlinToString {
                                            get {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The native type accessor for GGSubmittalWatcher as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// The native serialization constructor of GGSubmittalWatcher as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalWatcher__Internal Func_GGSubmittalWatcher(int seen1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string id, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string userType, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// The native constructor of GGSubmittalWatcher as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalWatcher__Internal Func_GGSubmittalWatcher_([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string id, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string userType);

                                        /// <summary>
                                        /// The native property getter Id as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Id(ModelsSubmittalGGSubmittalWatcher__Internal thiz);

                                        /// <summary>
                                        /// The native property getter ProcessedUserType as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalWatcherUserType__Internal Func_Get_ProcessedUserType(ModelsSubmittalGGSubmittalWatcher__Internal thiz);

                                        /// <summary>
                                        /// The native property getter UserType as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UserType(ModelsSubmittalGGSubmittalWatcher__Internal thiz);

                                        /// <summary>
                                        /// The native method copy as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalWatcher__Internal Func_Copy(ModelsSubmittalGGSubmittalWatcher__Internal thiz, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string id, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string userType);

                                        /// <summary>
                                        /// The native method equals as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalWatcher__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The native method hashCode as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalWatcher__Internal thiz);

                                        /// <summary>
                                        /// The native method toString as a delegate
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalGGSubmittalWatcher__Internal thiz);

                                        /// <summary>
                                        /// Container for virtual methods and properties in nested Serializer class
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct SerializerVTable {
                                            /// <summary>
                                            /// Sequential layout places the six pointer slots in
                                            /// declaration order. On a 64-bit process typePtr sits
                                            /// at offset 0, instancePtr at 8, get_DescriptorPtr at
                                            /// 16, childSerializersPtr at 24, deserializePtr at 32
                                            /// and serializePtr at 40, 48 bytes in all. If the
                                            /// struct mirrors a native table, reordering, adding or
                                            /// removing a field shifts every later slot and pairs
                                            /// properties with the wrong function.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Backs Instance, the only entry here that yields the
                                            /// serializer handle the other entries need as thiz.
                                            /// </summary>
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;

                                            /// <summary>
                                            /// Returns the type handle for the nested Serializer
                                            /// class as a raw nint. Func_Type here binds to the
                                            /// delegate declared inside SerializerVTable, not the
                                            /// outer one of the same name.
                                            /// </summary>
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Func_Instance takes no arguments and returns the
                                            /// serializer object handle. Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize all take
                                            /// that handle as thiz, so this is the first entry a
                                            /// caller invokes.
                                            /// </summary>
                                            public Func_Instance Instance {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the serializer's SerialDescriptor handle,
                                            /// the kotlinx.serialization description of the
                                            /// serialized form.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a KotlinArray__Internal handle. The delegate
                                            /// signature does not state the element type, so
                                            /// callers receive the array only as an opaque handle.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Reads an object from the given Decoder handle and
                                            /// returns a new
                                            /// ModelsSubmittalGGSubmittalWatcher__Internal handle.
                                            /// The decoder struct is passed by value, as an opaque
                                            /// handle.
                                            /// </summary>
                                            public Func_Deserialize Deserialize {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Writes value through the Encoder handle. Arguments
                                            /// go in the order thiz, encoder, value, and the
                                            /// delegate returns nothing.
                                            /// </summary>
                                            public Func_Serialize Serialize {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native type accessor for Serializer as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// The native object accessor for Instance as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalWatcherSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// The native property getter Descriptor as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSubmittalGGSubmittalWatcherSerializer__Internal thiz);

                                            /// <summary>
                                            /// The native method childSerializers as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSubmittalGGSubmittalWatcherSerializer__Internal thiz);

                                            /// <summary>
                                            /// The native method deserialize as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalWatcher__Internal Func_Deserialize(ModelsSubmittalGGSubmittalWatcherSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// The native method serialize as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSubmittalGGSubmittalWatcherSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSubmittalGGSubmittalWatcher__Internal value);
                                        } /* Serializer vtable */

                                        /// <summary>
                                        /// Container for virtual methods and properties in nested Companion class
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct CompanionVTable {
                                            /// <summary>
                                            /// Three pointer slots in declaration order: on 64-bit,
                                            /// typePtr at 0, instancePtr at 8 and serializerPtr at
                                            /// 16, for 24 bytes.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            /// <summary>
                                            /// Type handle accessor for the Companion class, using
                                            /// CompanionVTable's own nested Func_Type.
                                            /// </summary>
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the companion object handle, which the
                                            /// Serializer entry then takes as thiz.
                                            /// </summary>
                                            public Func_Instance Instance {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the serializer typed as the general
                                            /// KSerializer handle. This differs from the
                                            /// ModelsSubmittalGGSubmittalWatcherSerializer__Internal
                                            /// handle that SerializerVTable.Instance yields.
                                            /// </summary>
                                            public Func_Serializer Serializer {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The native type accessor for Companion as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            /// <summary>
                                            /// The native object accessor for Instance as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalWatcherCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// The native method serializer as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSubmittalGGSubmittalWatcherCompanion__Internal thiz);
                                        } /* Companion vtable */

                                        /// <summary>
                                        /// Container for virtual methods and properties in nested UserType class
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                        internal struct UserTypeVTable {
                                            /// <summary>
                                            /// typePtr comes first, followed inline by four entry
                                            /// structs that each hold one pointer, so the table is
                                            /// five consecutive pointers. On 64-bit that puts type
                                            /// at 0, user at 8, company at 16, role at 24 and
                                            /// unknown at 32, 40 bytes in total. On 32-bit each
                                            /// slot is 4 bytes.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Entry structs are public fields, so a caller reaches
                                            /// an accessor as user.Get, while each raw pointer
                                            /// stays private inside its own struct.
                                            /// </summary>
                                            public UserNamespace user;
                                            public CompanyNamespace company;
                                            public RoleNamespace role;
                                            public UnknownNamespace unknown;

                                            /// <summary>
                                            /// Type handle for the UserType class, through the
                                            /// Func_Type declared at the end of UserTypeVTable.
                                            /// </summary>
                                            public Func_Type Type {
                                                get {
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Container for virtual methods and properties in nested User class
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                            internal struct UserNamespace {
                                                /// <summary>
                                                /// The only field of this struct, so a UserNamespace
                                                /// takes exactly one pointer slot in UserTypeVTable.
                                                /// </summary>
                                                private nint getPtr;

                                                /// <summary>
                                                /// Func_Get takes no arguments and returns the User
                                                /// entry as a
                                                /// ModelsSubmittalGGSubmittalWatcherUserType__Internal
                                                /// handle, the same handle type Get_ProcessedUserType
                                                /// returns.
                                                /// </summary>
                                                public Func_Get Get {
                                                    get {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The native object accessor for User as a delegate
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsSubmittalGGSubmittalWatcherUserType__Internal Func_Get();
                                            } /* User vtable */

                                            /// <summary>
                                            /// Container for virtual methods and properties in nested Company class
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                            internal struct CompanyNamespace {
                                                /// <summary>
                                                /// One pointer, like the other entry structs, which
                                                /// keeps company at offset 16 on 64-bit.
                                                /// </summary>
                                                private nint getPtr;

                                                /// <summary>
                                                /// Returns the Company entry handle. Each entry
                                                /// struct declares its own Func_Get, so
                                                /// UserNamespace.Func_Get and
                                                /// CompanyNamespace.Func_Get are distinct delegate
                                                /// types despite identical signatures and cannot be
                                                /// assigned to each other.
                                                /// </summary>
                                                public Func_Get Get {
                                                    get {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The native object accessor for Company as a delegate
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsSubmittalGGSubmittalWatcherUserType__Internal Func_Get();
                                            } /* Company vtable */

                                            /// <summary>
                                            /// Container for virtual methods and properties in nested Role class
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                            internal struct RoleNamespace {
                                                /// <summary>
                                                /// Role's pointer lies at offset 24 on 64-bit, or 12
                                                /// on 32-bit.
                                                /// </summary>
                                                private nint getPtr;

                                                /// <summary>
                                                /// Returns the Role entry handle with no arguments.
                                                /// </summary>
                                                public Func_Get Get {
                                                    get {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The native object accessor for Role as a delegate
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsSubmittalGGSubmittalWatcherUserType__Internal Func_Get();
                                            } /* Role vtable */

                                            /// <summary>
                                            /// Container for virtual methods and properties in nested Unknown class
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                            internal struct UnknownNamespace {
                                                /// <summary>
                                                /// Last slot of the table, at offset 32 on 64-bit or
                                                /// 16 on 32-bit.
                                                /// </summary>
                                                private nint getPtr;

                                                /// <summary>
                                                /// Returns the Unknown entry handle. Like every Get
                                                /// here, it converts getPtr afresh on each read and
                                                /// throws ArgumentNullException if that pointer is
                                                /// zero.
                                                /// </summary>
                                                public Func_Get Get {
                                                    get {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The native object accessor for Unknown as a delegate
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsSubmittalGGSubmittalWatcherUserType__Internal Func_Get();
                                            } /* Unknown vtable */

                                            /// <summary>
                                            /// The native type accessor for UserType as a delegate
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        } /* UserType vtable */
                                    } /* vtable */
                                }
                            }
                        }
                    }
                }
            }
        }
    }
} /* namespace CodeGen */
