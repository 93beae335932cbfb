/*
 * Mirrors two tables of unmanaged function pointers, one for RfiUserRole and one for
 * RfiWorkflowRole, as structs of IntPtr fields laid out in declaration order. Each pointer is
 * exposed as a typed Cdecl delegate through a property that calls
 * Marshal.GetDelegateForFunctionPointer on every read. Each top-level table starts with a type
 * pointer, then one single-getter struct per named entry. It then embeds a six-pointer serializer
 * table and a three-pointer companion table by value, so the whole table is one flat run of
 * pointers. Handles flow between the delegates: an Instance getter yields the serializer or
 * companion handle that the other entries of the same table take as thiz. Deserialize and
 * Serialize move role values through decoder and encoder handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CodeGen {
  internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
      internal partial struct RootNamespace {
        internal partial struct ComNamespace {
          internal partial struct DordetorNamespace {
            internal partial struct GalbevanNamespace {
              internal partial struct ModelsNamespace {
                internal partial struct RfiNamespace {
                  internal partial struct RfiEnumsNamespace {
                    /// <summary>
                    /// Holds 12 pointer-sized slots in declaration order: typePtr, one slot each in
                    /// project_Admin and project_User, six in serializer and three in companion. On
                    /// a 64-bit process that is 96 bytes, with serializer starting at byte 24 and
                    /// companion at byte 72 (3 + 6 = 9 slots in). Any change in field order or
                    /// count moves every later offset, so a caller would reach the wrong pointer.
                    /// </summary>
                    internal struct RfiUserRoleVTable {
                      /// <summary>
                      /// First slot of the table, kept private so that it is reached only through
                      /// the typed Type property below.
                      /// </summary>
                      private IntPtr typePtr;

                      /// <summary>
                      /// Converts typePtr into a Func_Type delegate on each read. If typePtr is
                      /// IntPtr.Zero, Marshal.GetDelegateForFunctionPointer throws
                      /// ArgumentNullException instead of returning a delegate, so an empty slot
                      /// fails here rather than at invocation.
                      /// </summary>
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.Func_Type Type {
                        get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.Func_Type>(typePtr);
                      }

                      /// <summary>
                      /// Stored by value rather than as a pointer, so this field occupies exactly
                      /// the one IntPtr slot of ProjectAdminNamespace, at byte 8 on 64-bit,
                      /// directly after typePtr.
                      /// </summary>
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.ProjectAdminNamespace project_Admin;
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.ProjectUserNamespace project_User;
                      /// <summary>
                      /// The serializer table is inlined as six consecutive slots. Since it is a
                      /// value type, assigning this field to a local copies all six pointers at
                      /// once.
                      /// </summary>
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable serializer;
                      /// <summary>
                      /// The companion's three slots close the table, at bytes 72, 80 and 88 on
                      /// 64-bit.
                      /// </summary>
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable companion;

                      /// <summary>
                      /// Wraps a single getter slot. A struct holding one IntPtr has the size of an
                      /// IntPtr, so the wrapper adds a name without changing the table layout.
                      /// </summary>
                      internal struct ProjectAdminNamespace {
                        private IntPtr getPtr;

                        /// <summary>
                        /// Each read builds a fresh delegate from getPtr. Invoking it takes no
                        /// argument and returns a ModelsRfiRfiEnumsRfiUserRole__Internal handle, so
                        /// holding on to the delegate once avoids repeating the conversion.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.ProjectAdminNamespace.Func_Get Get {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.ProjectAdminNamespace.Func_Get>(getPtr);
                        }

                        /// <summary>
                        /// Cdecl means the caller clears the arguments from the stack. The
                        /// unmanaged function must use the same convention, otherwise stack balance
                        /// breaks on x86, where conventions differ.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiUserRole__Internal Func_Get();
                      }

                      /// <summary>
                      /// Same shape as ProjectAdminNamespace and sits in the next slot, at byte 16
                      /// on 64-bit. Its getter returns the same handle type, so only the slot
                      /// position tells the two entries apart.
                      /// </summary>
                      internal struct ProjectUserNamespace {
                        private IntPtr getPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.ProjectUserNamespace.Func_Get Get {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.ProjectUserNamespace.Func_Get>(getPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiUserRole__Internal Func_Get();
                      }

                      /// <summary>
                      /// Six slots in a fixed order: type, instance, descriptor, child serializers,
                      /// deserialize, serialize. Only Type and Instance take no arguments. The
                      /// other four need the serializer handle that Instance returns, so Instance
                      /// must be called first and its result passed as thiz.
                      /// </summary>
                      internal struct SerializerVTable {
                        private IntPtr typePtr;
                        private IntPtr instancePtr;
                        private IntPtr get_DescriptorPtr;
                        private IntPtr childSerializersPtr;
                        private IntPtr deserializePtr;
                        private IntPtr serializePtr;

                        /// <summary>
                        /// Returns a raw IntPtr that nothing in these structs interprets, so a
                        /// caller must convert it itself.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Type Type {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Type>(typePtr);
                        }

                        /// <summary>
                        /// Gives the serializer handle used as thiz by Get_Descriptor,
                        /// ChildSerializers, Deserialize and Serialize below.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Instance Instance {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Instance>(instancePtr);
                        }

                        /// <summary>
                        /// Keeps the get_ prefix of its slot name. The delegate returns a
                        /// SerialDescriptor handle for the serializer passed as thiz.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                        }

                        /// <summary>
                        /// Yields a KotlinArray__Internal handle. The signature does not state the
                        /// element type, so the caller must know what the array holds.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_ChildSerializers ChildSerializers {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                        }

                        /// <summary>
                        /// Reverses Serialize: given the serializer handle and a decoder handle,
                        /// the unmanaged function returns a role handle.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Deserialize Deserialize {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                        }

                        /// <summary>
                        /// The delegate returns void, so the encoded output can only be observed
                        /// through the encoder handle passed in.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Serialize Serialize {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.SerializerVTable.Func_Serialize>(serializePtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiUserRoleSerializer__Internal thiz);

                        /// <summary>
                        /// Argument order is thiz, then decoder, and it must match the unmanaged
                        /// function. Swapping these parameters would hand the decoder over as the
                        /// serializer.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiUserRole__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiUserRoleSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiUserRoleSerializer__Internal thiz);

                        /// <summary>
                        /// Declared with no parameters, unlike the other serializer delegates,
                        /// which is why it can be called before any handle exists.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiUserRoleSerializer__Internal Func_Instance();

                        /// <summary>
                        /// Parameter order is thiz, encoder, value. A role handle from a getter
                        /// such as project_Admin.Get has the type expected for value.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiUserRoleSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiUserRole__Internal value);

                        /// <summary>
                        /// Each table nests its own Func_Type. These same-named delegates are
                        /// therefore distinct types and cannot stand in for each other.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate IntPtr Func_Type();
                      }

                      /// <summary>
                      /// Three slots: type, instance, serializer. Instance returns the companion
                      /// handle that Serializer needs as thiz, so the path is Instance, then
                      /// Serializer, which yields a KSerializer handle.
                      /// </summary>
                      internal struct CompanionVTable {
                        private IntPtr typePtr;
                        private IntPtr instancePtr;
                        private IntPtr serializerPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable.Func_Type Type {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable.Func_Type>(typePtr);
                        }

                        /// <summary>
                        /// Each read converts instancePtr anew. Its result is the only source in
                        /// these structs of the thiz value that Serializer requires.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable.Func_Instance Instance {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable.Func_Instance>(instancePtr);
                        }

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable.Func_Serializer Serializer {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUserRoleVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiUserRoleCompanion__Internal Func_Instance();

                        /// <summary>
                        /// Returns a KSerializer handle rather than the RfiUserRoleSerializer
                        /// handle from SerializerVTable.Instance, so its result cannot be passed
                        /// where the serializer delegates above expect thiz.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiUserRoleCompanion__Internal thiz);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate IntPtr Func_Type();
                      }

                      /// <summary>
                      /// Delegate for the first slot of RfiUserRoleVTable. It shares a signature
                      /// with the two nested Func_Type delegates but is a separate type.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Type();
                    }

                    /// <summary>
                    /// Holds 14 slots: typePtr, four single-getter structs, six in serializer and
                    /// three in companion. On 64-bit that is 112 bytes, with serializer at byte 40
                    /// (5 slots × 8) and companion at byte 88 (11 slots × 8). Only the count of
                    /// getter slots differs from RfiUserRoleVTable, and that shifts serializer by
                    /// two slots relative to it.
                    /// </summary>
                    internal struct RfiWorkflowRoleVTable {
                      private IntPtr typePtr;

                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.Func_Type Type {
                        get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.Func_Type>(typePtr);
                      }

                      /// <summary>
                      /// sc, gc, cm and arch occupy slots 1 to 4 in this order, at bytes 8, 16, 24
                      /// and 32 on 64-bit. Reordering these lines would make each getter call
                      /// another entry's function.
                      /// </summary>
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.ScNamespace sc;
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.GcNamespace gc;
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CmNamespace cm;
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.ArchNamespace arch;
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable serializer;
                      public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable companion;

                      /// <summary>
                      /// One IntPtr slot whose getter takes no argument and returns a
                      /// ModelsRfiRfiEnumsRfiWorkflowRole__Internal handle. gc, cm and arch below
                      /// repeat this shape.
                      /// </summary>
                      internal struct ScNamespace {
                        private IntPtr getPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.ScNamespace.Func_Get Get {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.ScNamespace.Func_Get>(getPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRole__Internal Func_Get();
                      }

                      internal struct GcNamespace {
                        private IntPtr getPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.GcNamespace.Func_Get Get {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.GcNamespace.Func_Get>(getPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRole__Internal Func_Get();
                      }

                      internal struct CmNamespace {
                        private IntPtr getPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CmNamespace.Func_Get Get {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CmNamespace.Func_Get>(getPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRole__Internal Func_Get();
                      }

                      /// <summary>
                      /// Last of the four getter slots. The serializer table follows it
                      /// immediately, at byte 40 on 64-bit.
                      /// </summary>
                      internal struct ArchNamespace {
                        private IntPtr getPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.ArchNamespace.Func_Get Get {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.ArchNamespace.Func_Get>(getPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRole__Internal Func_Get();
                      }

                      /// <summary>
                      /// Same six-slot order as the RfiUserRole serializer table, but every
                      /// delegate uses RfiWorkflowRole handle types. Handles from one table
                      /// therefore cannot be passed to the other table's delegates.
                      /// </summary>
                      internal struct SerializerVTable {
                        private IntPtr typePtr;
                        private IntPtr instancePtr;
                        private IntPtr get_DescriptorPtr;
                        private IntPtr childSerializersPtr;
                        private IntPtr deserializePtr;
                        private IntPtr serializePtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Type Type {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Type>(typePtr);
                        }

                        /// <summary>
                        /// Must be called before Get_Descriptor, ChildSerializers, Deserialize or
                        /// Serialize, because their thiz parameter is the handle it returns.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Instance Instance {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Instance>(instancePtr);
                        }

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                        }

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_ChildSerializers ChildSerializers {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                        }

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Deserialize Deserialize {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                        }

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Serialize Serialize {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.SerializerVTable.Func_Serialize>(serializePtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiWorkflowRoleSerializer__Internal thiz);

                        /// <summary>
                        /// Consumes a decoder handle and returns a
                        /// ModelsRfiRfiEnumsRfiWorkflowRole__Internal handle, the same type the
                        /// four getters above return.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRole__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiWorkflowRoleSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiWorkflowRoleSerializer__Internal thiz);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRoleSerializer__Internal Func_Instance();

                        /// <summary>
                        /// value takes a handle of the type returned by the sc, gc, cm or arch
                        /// getters or by Deserialize. The encoded result is observable only through
                        /// the encoder.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiWorkflowRoleSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiWorkflowRole__Internal value);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate IntPtr Func_Type();
                      }

                      /// <summary>
                      /// Final three slots, bytes 88 to 111 on 64-bit. As in the RfiUserRole
                      /// companion, the handle from Instance feeds Serializer.
                      /// </summary>
                      internal struct CompanionVTable {
                        private IntPtr typePtr;
                        private IntPtr instancePtr;
                        private IntPtr serializerPtr;

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable.Func_Type Type {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable.Func_Type>(typePtr);
                        }

                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable.Func_Instance Instance {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable.Func_Instance>(instancePtr);
                        }

                        /// <summary>
                        /// Each read converts serializerPtr anew. The resulting delegate needs the
                        /// companion handle returned by Instance.
                        /// </summary>
                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable.Func_Serializer Serializer {
                          get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiWorkflowRoleVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                        }

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ModelsRfiRfiEnumsRfiWorkflowRoleCompanion__Internal Func_Instance();

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiWorkflowRoleCompanion__Internal thiz);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate IntPtr Func_Type();
                      }

                      /// <summary>
                      /// Delegate for typePtr at slot 0 of RfiWorkflowRoleVTable. The raw IntPtr it
                      /// returns is not interpreted anywhere in these structs.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate IntPtr Func_Type();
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
