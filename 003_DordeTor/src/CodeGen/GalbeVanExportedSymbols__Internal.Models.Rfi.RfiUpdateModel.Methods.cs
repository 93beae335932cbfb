/*
 * Exposes tables of native function pointers for several update-model variants as typed managed
 * delegates. Each nested table struct holds one IntPtr per native entry. A read-only property per
 * callable entry turns its pointer into a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer each time the property is read. The CostImpact,
 * CustomAttributes and CustomIdentifier tables share one shape: a type accessor, a creator taking
 * a uid and a value, getters for that value and the uid, a copy, and equality, hash and string
 * entries that take the instance handle as their first argument. Field order matters because
 * fields are matched to native entries by position.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;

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
                                    internal partial struct RfiUpdateModelVTable
                                    {
                                        internal partial struct CostImpactVTable
                                        {
                                            /// <summary>
                                            /// The pointer is wrapped anew on every read of this
                                            /// property, so a caller invoking it in a loop can keep
                                            /// the returned delegate instead. A zero pointer makes
                                            /// GetDelegateForFunctionPointer throw
                                            /// ArgumentNullException.
                                            /// </summary>
                                            public Func_CostImpact CostImpact => Marshal.GetDelegateForFunctionPointer<Func_CostImpact>(this.costImpactPtr);
                                            /// <summary>
                                            /// Cdecl means the caller cleans the stack, which must
                                            /// match the native function or the stack is left
                                            /// unbalanced. The creator takes a uid and a
                                            /// cost-impact enum handle and returns the same handle
                                            /// type that the other entries here take as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCostImpact__Internal Func_CostImpact(RfiUid__Internal uid, ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact);

                                            /// <summary>
                                            /// Reads the cost-impact value back from an instance,
                                            /// as the enum handle type that the creator accepts.
                                            /// </summary>
                                            public Func_Get_CostImpact Get_CostImpact => Marshal.GetDelegateForFunctionPointer<Func_Get_CostImpact>(this.get_CostImpactPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get_CostImpact(ModelsRfiRfiUpdateModelCostImpact__Internal thiz);

                                            /// <summary>
                                            /// Returns the instance's uid, the same uid type that
                                            /// is passed to the creator and to Copy.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelCostImpact__Internal thiz);

                                            /// <summary>
                                            /// Copy takes the source instance and then a value for
                                            /// each field, in the creator's order (uid, then
                                            /// costImpact), and returns another handle of the same
                                            /// type.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCostImpact__Internal Func_Copy(ModelsRfiRfiUpdateModelCostImpact__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact);

                                            /// <summary>
                                            /// MarshalAs U1 reads the native result as a single
                                            /// byte. Without it, default bool marshalling expects a
                                            /// four-byte value and would also read bytes the native
                                            /// side never set.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelCostImpact__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// A property named Equals would hide the inherited
                                            /// object.Equals, and the Kotlin prefix avoids that.
                                            /// The other argument is a general any-handle, so an
                                            /// instance of a different type can be passed in.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                            /// <summary>
                                            /// Returns the 32-bit hash computed by the function
                                            /// this pointer targets for the given instance handle.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ModelsRfiRfiUpdateModelCostImpact__Internal thiz);

                                            /// <summary>
                                            /// The string comes back as a raw IntPtr, not a
                                            /// marshalled String. The marshaller neither decodes
                                            /// nor frees it, and the caller must convert it.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelCostImpact__Internal thiz);

                                            /// <summary>
                                            /// Shape of the parameterless type entry, which returns
                                            /// a raw pointer; each nested struct scopes its own
                                            /// delegate names, so the same name can be declared
                                            /// here and in the other tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct CustomAttributesVTable
                                        {
                                            /// <summary>
                                            /// First slot of the table. With sequential layout,
                                            /// each IntPtr field sits at the next pointer-sized
                                            /// offset, so the field order here must mirror the
                                            /// native table exactly.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// The creator slot: given a uid and a custom attribute
                                            /// model handle, it returns a new custom-attributes
                                            /// instance handle.
                                            /// </summary>
                                            private IntPtr customAttributesPtr;
                                            public Func_CustomAttributes CustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_CustomAttributes>(this.customAttributesPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCustomAttributes__Internal Func_CustomAttributes(RfiUid__Internal uid, ModelsRfiRfiCustomAttributeModel__Internal customAttributeModel);

                                            /// <summary>
                                            /// Getter for the attribute model held by an instance;
                                            /// it returns the same handle type the creator accepts.
                                            /// </summary>
                                            private IntPtr get_CustomAttributeModelPtr;
                                            public Func_Get_CustomAttributeModel Get_CustomAttributeModel => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributeModel>(this.get_CustomAttributeModelPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiCustomAttributeModel__Internal Func_Get_CustomAttributeModel(ModelsRfiRfiUpdateModelCustomAttributes__Internal thiz);

                                            /// <summary>
                                            /// Uid getter, taking the custom-attributes instance as
                                            /// thiz.
                                            /// </summary>
                                            private IntPtr get_UidPtr;
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelCustomAttributes__Internal thiz);

                                            /// <summary>
                                            /// component1 and component2 have no property or
                                            /// delegate, but they still reserve two pointer slots.
                                            /// Removing them would shift copyPtr and every later
                                            /// field onto the wrong native entries.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// Copy takes the source instance plus a uid and an
                                            /// attribute model, in the creator's argument order.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCustomAttributes__Internal Func_Copy(ModelsRfiRfiUpdateModelCustomAttributes__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiCustomAttributeModel__Internal customAttributeModel);

                                            /// <summary>
                                            /// Equality uses the same one-byte bool return as in
                                            /// the cost-impact table, so the U1 attribute must stay
                                            /// on this delegate as well.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelCustomAttributes__Internal thiz, KotlinAny__Internal other);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                            /// <summary>
                                            /// Hash entry. Reading the property yields a delegate
                                            /// whose call returns an Int32 for the instance.
                                            /// </summary>
                                            private IntPtr hashCodePtr;
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ModelsRfiRfiUpdateModelCustomAttributes__Internal thiz);

                                            /// <summary>
                                            /// String entry, returned as an unconverted IntPtr like
                                            /// the other ToString slots.
                                            /// </summary>
                                            private IntPtr toStringPtr;
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelCustomAttributes__Internal thiz);
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct CustomIdentifierVTable
                                        {
                                            /// <summary>
                                            /// Slot order matches the custom-attributes table:
                                            /// type, creator, value getter, uid getter, two
                                            /// components, copy, equals, hash, toString.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            private IntPtr customIdentifierPtr;
                                            public Func_CustomIdentifier CustomIdentifier => Marshal.GetDelegateForFunctionPointer<Func_CustomIdentifier>(this.customIdentifierPtr);
                                            /// <summary>
                                            /// LPUTF8Str makes the marshaller convert the managed
                                            /// string to a null-terminated UTF-8 buffer that lasts
                                            /// only for the call; a null String is passed as a null
                                            /// pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCustomIdentifier__Internal Func_CustomIdentifier(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String customIdentifier);

                                            private IntPtr get_CustomIdentifierPtr;
                                            public Func_Get_CustomIdentifier Get_CustomIdentifier => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomIdentifier>(this.get_CustomIdentifierPtr);
                                            /// <summary>
                                            /// The getter returns IntPtr rather than String, so the
                                            /// identifier comes back unconverted even though the
                                            /// creator takes a marshalled String; decoding is left
                                            /// to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CustomIdentifier(ModelsRfiRfiUpdateModelCustomIdentifier__Internal thiz);

                                            /// <summary>
                                            /// Uid getter for the custom-identifier instance.
                                            /// </summary>
                                            private IntPtr get_UidPtr;
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelCustomIdentifier__Internal thiz);

                                            /// <summary>
                                            /// Placeholder slots with no accessor; they keep
                                            /// copyPtr at the same offset as in the native table.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// The identifier string is converted to UTF-8 again on
                                            /// each Copy call, just as in the creator.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelCustomIdentifier__Internal Func_Copy(ModelsRfiRfiUpdateModelCustomIdentifier__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String customIdentifier);

                                            /// <summary>
                                            /// The equality result is read as one byte by the U1
                                            /// return attribute below.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelCustomIdentifier__Internal thiz, KotlinAny__Internal other);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                            /// <summary>
                                            /// Hash slot for custom-identifier instances.
                                            /// </summary>
                                            private IntPtr hashCodePtr;
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Int32 Func_HashCode(ModelsRfiRfiUpdateModelCustomIdentifier__Internal thiz);

                                            /// <summary>
                                            /// Last slot of this table. Its string result is a raw
                                            /// pointer that the caller must decode.
                                            /// </summary>
                                            private IntPtr toStringPtr;
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelCustomIdentifier__Internal thiz);
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct DisciplinesVTable
                                        {
                                            /// <summary>
                                            /// Same slot order as the other tables; here the stored
                                            /// value is a collection list handle, as the Copy
                                            /// signature shows.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Creator slot for a disciplines instance.
                                            /// </summary>
                                            private IntPtr disciplinesPtr;
                                            public Func_Disciplines Disciplines => Marshal.GetDelegateForFunctionPointer<Func_Disciplines>(this.disciplinesPtr);

                                            /// <summary>
                                            /// Getter for the disciplines value of an instance.
                                            /// </summary>
                                            private IntPtr get_DisciplinesPtr;
                                            public Func_Get_Disciplines Get_Disciplines => Marshal.GetDelegateForFunctionPointer<Func_Get_Disciplines>(this.get_DisciplinesPtr);

                                            /// <summary>
                                            /// Uid getter slot, at the same position as in the
                                            /// other tables.
                                            /// </summary>
                                            private IntPtr get_UidPtr;
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);

                                            /// <summary>
                                            /// Two unnamed component slots that reserve space so
                                            /// copyPtr lines up with the native entry.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// Copy takes the new disciplines as a
                                            /// KotlinCollectionsList handle, not a managed array,
                                            /// so the caller must already hold such a handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelDisciplines__Internal Func_Copy(ModelsRfiRfiUpdateModelDisciplines__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal disciplines);

                                            /// <summary>
                                            /// Equality slot; its property returns the delegate
                                            /// built from equalsPtr.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                            /// <summary>
                                            /// Hash slot, wrapped into a delegate on each read of
                                            /// the property.
                                            /// </summary>
                                            private IntPtr hashCodePtr;
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                            /// <summary>
                                            /// Final toString slot. Adding a field after it would
                                            /// only matter if the native table also has an entry
                                            /// there.
                                            /// </summary>
                                            private IntPtr toStringPtr;
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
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
