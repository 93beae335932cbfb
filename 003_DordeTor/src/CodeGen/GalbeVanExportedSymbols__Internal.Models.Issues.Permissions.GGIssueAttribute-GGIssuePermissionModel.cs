/*
 * Gives managed code typed access to native function tables exported from a Kotlin library. Each
 * table struct stores raw function pointers as private nint fields, and each public property turns
 * one stored pointer into a Cdecl delegate through Marshal.GetDelegateForFunctionPointer. The
 * nested partial structs follow the Kotlin package path, so every table gets a unique name. When
 * such a struct is read from a native table, its sequential field order decides which slot each
 * pointer comes from. A caller first gets an object handle from an Instance or constructor entry,
 * then passes it as the thiz argument to that table's member functions.
 */
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct IssuesNamespace {
                                    internal partial struct PermissionsNamespace {
                                        internal partial struct GGIssueAttributeVTable {
                                            internal partial struct OwnerUidNamespace {
                                                /// <summary>
                                                /// Each read converts the stored getPtr into a
                                                /// delegate. A zero pointer makes
                                                /// Marshal.GetDelegateForFunctionPointer throw
                                                /// ArgumentNullException, so the slot must be filled
                                                /// before Get is used.
                                                /// </summary>
                                                public Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }

                                                /// <summary>
                                                /// Cdecl has to match the calling convention of the
                                                /// native export. On platforms where conventions
                                                /// differ, such as 32-bit Windows, a mismatch
                                                /// corrupts the stack or the arguments.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Has the same shape as OwnerUidNamespace: one pointer
                                            /// slot and one getter for a no-argument function that
                                            /// returns a GGIssueAttribute handle. This struct is
                                            /// not partial, so this is its whole definition.
                                            /// </summary>
                                            internal struct RootCauseUidNamespace {
                                                /// <summary>
                                                /// This is the only field, so the whole struct is
                                                /// exactly one pointer wide: 8 bytes in a 64-bit
                                                /// process, 4 in a 32-bit one.
                                                /// </summary>
                                                private nint getPtr;
                                                /// <summary>
                                                /// The delegate type comes from the property, so the
                                                /// native function behind getPtr must really take no
                                                /// arguments and return the attribute handle.
                                                /// </summary>
                                                public Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }

                                                /// <summary>
                                                /// There is no thiz parameter, so no receiver object
                                                /// is needed before calling it.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Has the same layout as RootCauseUidNamespace. Only
                                            /// the native function stored in getPtr differs.
                                            /// </summary>
                                            internal struct OfficialResponseNamespace {
                                                private nint getPtr;
                                                public Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }

                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// This is another single-slot table, with the same
                                            /// getter signature as its siblings.
                                            /// </summary>
                                            internal struct CustomAttributesNamespace {
                                                private nint getPtr;
                                                public Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }

                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Has the same single-slot layout. Each of these
                                            /// nested structs declares its own Func_Get type, so a
                                            /// Get delegate from one cannot be assigned to
                                            /// another's type.
                                            /// </summary>
                                            internal struct WatchersNamespace {
                                                private nint getPtr;
                                                public Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }

                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Table for the attribute type's serializer object.
                                            /// Instance must be called first, because its result is
                                            /// the thiz argument required by Get_Descriptor,
                                            /// ChildSerializers, Deserialize and Serialize.
                                            /// </summary>
                                            internal struct SerializerVTable {
                                                /// <summary>
                                                /// The six slots come in this order: type, instance,
                                                /// descriptor getter, child serializers, deserialize,
                                                /// serialize. Swapping any two fields would make a
                                                /// property call a native function whose signature
                                                /// does not match its delegate.
                                                /// </summary>
                                                private nint typePtr;
                                                private nint instancePtr;
                                                private nint get_DescriptorPtr;
                                                private nint childSerializersPtr;
                                                private nint deserializePtr;
                                                private nint serializePtr;
                                                /// <summary>
                                                /// Properties take no storage, so the order of these
                                                /// properties does not affect layout. Only the field
                                                /// order above does.
                                                /// </summary>
                                                public Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                public Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                public Func_Get_Descriptor Get_Descriptor { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                                /// <summary>
                                                /// Returns a KotlinArray__Internal handle, not a
                                                /// managed array.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                                /// <summary>
                                                /// Takes the serializer handle from Instance plus a
                                                /// decoder handle, and returns the decoded attribute
                                                /// as a handle.
                                                /// </summary>
                                                public Func_Deserialize Deserialize { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                                /// <summary>
                                                /// Writes the value through the encoder and returns
                                                /// nothing, so the result can only be seen through
                                                /// that encoder.
                                                /// </summary>
                                                public Func_Serialize Serialize { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }

                                                /// <summary>
                                                /// Only the serializer handle is passed in, so the
                                                /// child serializers come from that object alone.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesPermissionsGGIssueAttributeSerializer__Internal thiz);
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Deserialize(ModelsIssuesPermissionsGGIssueAttributeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// The descriptor comes back as a handle typed for
                                                /// the kotlinx serialization descriptor bindings.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesPermissionsGGIssueAttributeSerializer__Internal thiz);
                                                /// <summary>
                                                /// Instance and Type are the only entries here with
                                                /// no thiz parameter. That is why Instance can be
                                                /// called before any serializer handle exists.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttributeSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Parameters go serializer, encoder, value. All
                                                /// three are handle structs passed by value, and the
                                                /// value must be a GGIssueAttribute handle.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsIssuesPermissionsGGIssueAttributeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesPermissionsGGIssueAttribute__Internal value);
                                                /// <summary>
                                                /// Type returns a raw nint rather than a typed
                                                /// handle, so the caller decides how to interpret it.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Companion table. Instance returns the companion
                                            /// object, and Serializer takes that companion as thiz.
                                            /// Serializer returns a generic KSerializer handle, not
                                            /// the attribute-specific serializer handle that
                                            /// SerializerVTable.Instance returns.
                                            /// </summary>
                                            internal struct CompanionVTable {
                                                private nint typePtr;
                                                private nint instancePtr;
                                                /// <summary>
                                                /// The three slots must stay in the order type,
                                                /// instance, serializer to line up with the table
                                                /// they are read from.
                                                /// </summary>
                                                private nint serializerPtr;
                                                public Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                public Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                public Func_Serializer Serializer { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }

                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttributeCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// The companion handle passed here must come from
                                                /// this table's Instance entry, since the parameter
                                                /// is typed for the companion.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesPermissionsGGIssueAttributeCompanion__Internal thiz);
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Has the same no-argument, nint-returning signature
                                            /// as the nested Func_Type delegates. As separate
                                            /// delegate types they are still not interchangeable.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        internal partial struct GGIssuePermissionModelVTable {
                                            /// <summary>
                                            /// There are twenty-two pointer slots in fixed order:
                                            /// type, constructor, eight property getters, eight
                                            /// component slots, then copy, equals, hashCode and
                                            /// toString.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// This slot holds the constructor entry. Its delegate
                                            /// needs no existing object and returns a new model
                                            /// handle.
                                            /// </summary>
                                            private nint gGIssuePermissionModelPtr;
                                            /// <summary>
                                            /// The getter slots follow the alphabetical order of
                                            /// the property names, not the constructor's parameter
                                            /// order. Slot position therefore cannot be worked out
                                            /// from the constructor signature.
                                            /// </summary>
                                            private nint get_CanManageTemplatesPtr;
                                            private nint get_IdPtr;
                                            private nint get_IsProjectAdminPtr;
                                            private nint get_PermissionLevelNumberPtr;
                                            private nint get_PermissionLevelsPtr;
                                            private nint get_PermittedActionsPtr;
                                            private nint get_PermittedAttributesPtr;
                                            private nint get_PermittedStatusesPtr;
                                            /// <summary>
                                            /// component1 to component8 have no property here but
                                            /// still take eight pointer widths. In a 64-bit
                                            /// process, eighteen fields come before copyPtr, so it
                                            /// sits at byte offset 18 × 8 = 144. Removing or
                                            /// reordering these eight would move copy, equals,
                                            /// hashCode and toString onto the wrong slots.
                                            /// </summary>
                                            private nint component1;
                                            private nint component2;
                                            private nint component3;
                                            private nint component4;
                                            private nint component5;
                                            private nint component6;
                                            private nint component7;
                                            private nint component8;
                                            /// <summary>
                                            /// The last four fields must follow the component slots
                                            /// in exactly this order: copy, equals, hashCode,
                                            /// toString.
                                            /// </summary>
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;
                                            public Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// The handle returned here serves as thiz for every
                                            /// other member of this table except Type.
                                            /// </summary>
                                            public Func_GGIssuePermissionModel GGIssuePermissionModel { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_GGIssuePermissionModel>(gGIssuePermissionModelPtr); }
                                            /// <summary>
                                            /// Each getter takes the model handle and returns one
                                            /// property. Boolean properties come back as
                                            /// KotlinBoolean__Internal handles, not as C# bool.
                                            /// </summary>
                                            public Func_Get_CanManageTemplates Get_CanManageTemplates { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_CanManageTemplates>(get_CanManageTemplatesPtr); }
                                            public Func_Get_Id Get_Id { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr); }
                                            public Func_Get_IsProjectAdmin Get_IsProjectAdmin { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_IsProjectAdmin>(get_IsProjectAdminPtr); }
                                            public Func_Get_PermissionLevelNumber Get_PermissionLevelNumber { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_PermissionLevelNumber>(get_PermissionLevelNumberPtr); }
                                            public Func_Get_PermissionLevels Get_PermissionLevels { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_PermissionLevels>(get_PermissionLevelsPtr); }
                                            public Func_Get_PermittedActions Get_PermittedActions { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedActions>(get_PermittedActionsPtr); }
                                            public Func_Get_PermittedAttributes Get_PermittedAttributes { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedAttributes>(get_PermittedAttributesPtr); }
                                            public Func_Get_PermittedStatuses Get_PermittedStatuses { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedStatuses>(get_PermittedStatusesPtr); }
                                            /// <summary>
                                            /// Copy needs every property passed explicitly. To
                                            /// change one value, read the others with the getters
                                            /// and pass them through unchanged.
                                            /// </summary>
                                            public Func_Copy Copy { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                            /// <summary>
                                            /// Named KotlinEquals, KotlinHashCode and
                                            /// KotlinToString so they don't clash with the Equals,
                                            /// GetHashCode and ToString the struct inherits from
                                            /// object. They call the Kotlin implementations, not
                                            /// the .NET ones.
                                            /// </summary>
                                            public Func_Equals KotlinEquals { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                            public Func_HashCode KotlinHashCode { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                            public Func_ToString KotlinToString { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }

                                            /// <summary>
                                            /// Arguments are thiz, then the same eight values in
                                            /// constructor order: id, canManageTemplates,
                                            /// isProjectAdmin, permittedActions,
                                            /// permittedAttributes, permittedStatuses,
                                            /// permissionLevelNumber, permissionLevels. Four
                                            /// parameters share the list type, so swapping them
                                            /// still compiles but passes the wrong data.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesPermissionsGGIssuePermissionModel__Internal Func_Copy(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz, OxygenUid__Internal id, KotlinBoolean__Internal canManageTemplates, KotlinBoolean__Internal isProjectAdmin, KotlinCollectionsList__Internal permittedActions, KotlinCollectionsList__Internal permittedAttributes, KotlinCollectionsList__Internal permittedStatuses, KotlinLong__Internal permissionLevelNumber, KotlinCollectionsList__Internal permissionLevels);
                                            /// <summary>
                                            /// U1 marshals the return as a single byte. Without it,
                                            /// default bool marshaling reads four bytes, and
                                            /// nonzero upper bytes would turn a false result into
                                            /// true. The other argument is typed as
                                            /// KotlinAny__Internal, so any Kotlin object handle can
                                            /// be compared.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Takes the same parameter order as Copy, minus thiz.
                                            /// permissionLevelNumber is a KotlinLong__Internal
                                            /// handle, so a plain C# long cannot be passed in its
                                            /// place.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesPermissionsGGIssuePermissionModel__Internal Func_GGIssuePermissionModel(OxygenUid__Internal id, KotlinBoolean__Internal canManageTemplates, KotlinBoolean__Internal isProjectAdmin, KotlinCollectionsList__Internal permittedActions, KotlinCollectionsList__Internal permittedAttributes, KotlinCollectionsList__Internal permittedStatuses, KotlinLong__Internal permissionLevelNumber, KotlinCollectionsList__Internal permissionLevels);
                                            /// <summary>
                                            /// The result is a handle even for a flag, so it is not
                                            /// directly usable in a C# condition.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_CanManageTemplates(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate OxygenUid__Internal Func_Get_Id(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_IsProjectAdmin(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            /// <summary>
                                            /// Returns the level number as a KotlinLong__Internal
                                            /// handle, matching the type the constructor and Copy
                                            /// accept for that value.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_PermissionLevelNumber(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            /// <summary>
                                            /// Each list getter returns a
                                            /// KotlinCollectionsList__Internal handle. Nothing in
                                            /// the type tells the four lists apart, so the right
                                            /// getter must be chosen by name.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_PermissionLevels(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_PermittedActions(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_PermittedAttributes(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_PermittedStatuses(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            /// <summary>
                                            /// The hash code comes back as a plain 32-bit int, so
                                            /// unlike the getters it needs no handle conversion.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
                                            /// <summary>
                                            /// Returns a raw nint, not a managed string, so the
                                            /// caller must turn the pointer into text itself.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsIssuesPermissionsGGIssuePermissionModel__Internal thiz);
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
