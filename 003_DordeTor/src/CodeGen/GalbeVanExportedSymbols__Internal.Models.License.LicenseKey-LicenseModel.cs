/*
 * Mirrors two tables of native function pointers as C# structs: one for a license key type and one
 * for a license model type. The license key table holds ten value getters plus serializer and
 * companion entries. The license model table holds property getters and component, copy, equals,
 * hashCode and toString slots. Structs use sequential layout by default, so each field's order and
 * size must match the native table exactly. Each public property turns its stored pointer into a
 * Cdecl delegate with Marshal.GetDelegateForFunctionPointer when it is read. Serializer and
 * companion calls follow a fixed order: first get the object through Instance, then pass it as the
 * thiz argument to the other entries.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct LicenseNamespace {
                                    /// <summary>
                                    /// Holds twenty pointer-sized slots in this order: typePtr, ten
                                    /// single-pointer getter structs, the six-pointer serializer
                                    /// table, then the three-pointer companion table. All of them
                                    /// are stored inline, not as references. In a 64-bit process
                                    /// the struct is 160 bytes and serializer starts at offset 88
                                    /// (eleven slots of 8 bytes). In a 32-bit process those numbers
                                    /// are 80 and 44.
                                    /// </summary>
                                    internal struct LicenseKeyVTable {
                                        /// <summary>
                                        /// Every delegate here is marked Cdecl, so the runtime
                                        /// calls the native pointer with the caller cleaning the
                                        /// stack. If this does not match the native side's
                                        /// convention, the stack can be corrupted on 32-bit x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// First slot of the table. It is private, so callers can
                                        /// reach it only through the Type property.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Each of these ten fields is a struct with a single
                                        /// IntPtr field. Embedding it by value therefore takes
                                        /// exactly one pointer slot, the same as a bare IntPtr. The
                                        /// wrapper only gives each getter its own delegate type and
                                        /// Get property.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.BuildSheetsUnlimitedNamespace build_Sheets_Unlimited;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.BuildSheets5000Namespace build_Sheets_5000;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.BuildSheets550Namespace build_Sheets_550;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.BuildDocumentManagementNamespace build_Document_Management;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.BuildCostManagementNamespace build_Cost_Management;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.CollaborateInsightsNamespace collaborate_Insights;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.CollaborateModelCoordinationNamespace collaborate_Model_Coordination;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.CollaborateDesignCoordinationNamespace collaborate_Design_Coordination;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.QuantifyNamespace quantify;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.UnknownNamespace unknown;
                                        /// <summary>
                                        /// Embedded by value, so its six pointers sit inline right
                                        /// after unknown. Replacing it with a pointer to a separate
                                        /// table would shift the companion table and break the
                                        /// layout.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.SerializerVTable serializer;
                                        /// <summary>
                                        /// The companion's three pointers fill the last three slots
                                        /// of this table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseKeyVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// Each read of this property creates a new delegate, so a
                                        /// caller that invokes it often can keep the result. If
                                        /// typePtr is IntPtr.Zero, GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Wraps one getter that returns a
                                        /// ModelsLicenseLicenseKey__Internal by value. The nine
                                        /// structs below repeat this shape and differ only in which
                                        /// slot of LicenseKeyVTable they fill.
                                        /// </summary>
                                        internal struct BuildSheetsUnlimitedNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            /// <summary>
                                            /// The only field. Its position inside LicenseKeyVTable
                                            /// depends on where build_Sheets_Unlimited is declared
                                            /// (the second slot, right after typePtr), not on this
                                            /// struct.
                                            /// </summary>
                                            private IntPtr getPtr;

                                            /// <summary>
                                            /// Takes no arguments and returns the struct by value
                                            /// across the Cdecl boundary.
                                            /// ModelsLicenseLicenseKey__Internal must therefore
                                            /// keep the same layout as the value the native getter
                                            /// returns.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape as BuildSheetsUnlimitedNamespace. Through
                                        /// build_Sheets_5000 it fills the third slot, at offset 16
                                        /// in a 64-bit process.
                                        /// </summary>
                                        internal struct BuildSheets5000Namespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through build_Sheets_550 it fills the fourth
                                        /// slot.
                                        /// </summary>
                                        internal struct BuildSheets550Namespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through build_Document_Management it fills
                                        /// the fifth slot.
                                        /// </summary>
                                        internal struct BuildDocumentManagementNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through build_Cost_Management it fills the
                                        /// sixth slot.
                                        /// </summary>
                                        internal struct BuildCostManagementNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through collaborate_Insights it fills the
                                        /// seventh slot.
                                        /// </summary>
                                        internal struct CollaborateInsightsNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through collaborate_Model_Coordination it
                                        /// fills the eighth slot.
                                        /// </summary>
                                        internal struct CollaborateModelCoordinationNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through collaborate_Design_Coordination it
                                        /// fills the ninth slot.
                                        /// </summary>
                                        internal struct CollaborateDesignCoordinationNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through quantify it fills the tenth slot.
                                        /// </summary>
                                        internal struct QuantifyNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Same shape; through unknown it fills the eleventh slot,
                                        /// directly before the serializer table at offset 88.
                                        /// </summary>
                                        internal struct UnknownNamespace {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Get();
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }

                                        /// <summary>
                                        /// Six slots in this order: type, instance, descriptor,
                                        /// child serializers, deserialize, serialize. Every entry
                                        /// except Type and Instance takes the serializer object as
                                        /// its first argument, thiz.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            /// <summary>
                                            /// This typePtr belongs to the nested table and is
                                            /// separate from LicenseKeyVTable's own typePtr, even
                                            /// though both fields have the same name.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKeySerializer__Internal Func_Instance();
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Returns the serializer object that the other four
                                            /// entries expect as thiz. A caller has to get it here
                                            /// before calling Get_Descriptor, ChildSerializers,
                                            /// Deserialize or Serialize.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsLicenseLicenseKeySerializer__Internal thiz);
                                            private IntPtr get_DescriptorPtr;

                                            /// <summary>
                                            /// Returns a
                                            /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                            /// by value for the serializer passed as thiz.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsLicenseLicenseKeySerializer__Internal thiz);
                                            /// <summary>
                                            /// Returns a KotlinArray__Internal by value for the
                                            /// serializer passed as thiz.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKey__Internal Func_Deserialize(ModelsLicenseLicenseKeySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            private IntPtr deserializePtr;

                                            /// <summary>
                                            /// Takes the serializer and a
                                            /// KotlinxSerializationEncodingDecoder__Internal and
                                            /// returns a ModelsLicenseLicenseKey__Internal by
                                            /// value. Serialize below is the matching call: it
                                            /// takes an encoder and a value.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsLicenseLicenseKeySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsLicenseLicenseKey__Internal value);
                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Declared as void, so the caller gets no return value
                                            /// from a Serialize call.
                                            /// </summary>
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }

                                        /// <summary>
                                        /// Three slots in this order: type, instance, serializer.
                                        /// The companion object returned by Instance is the thiz
                                        /// argument that Serializer needs.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                            private IntPtr typePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsLicenseLicenseKeyCompanion__Internal Func_Instance();
                                            private IntPtr instancePtr;

                                            /// <summary>
                                            /// Returns a
                                            /// ModelsLicenseLicenseKeyCompanion__Internal, which is
                                            /// the only argument type Serializer accepts.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsLicenseLicenseKeyCompanion__Internal thiz);
                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Its declared return type is
                                            /// KotlinxSerializationKSerializer__Internal. That
                                            /// differs from the
                                            /// ModelsLicenseLicenseKeySerializer__Internal returned
                                            /// by SerializerVTable.Instance, so the two results
                                            /// cannot be used in each other's place without
                                            /// conversion.
                                            /// </summary>
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }
                                    }

                                    internal partial struct LicenseModelVTable {
                                        /// <summary>
                                        /// LicenseModelVTable is laid out the same way: one IntPtr
                                        /// per slot in declaration order, with typePtr first and
                                        /// licenseModelPtr second. Its field positions must match
                                        /// the native table.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Like every property below, it builds a new delegate from
                                        /// the pointer on each read and throws
                                        /// ArgumentNullException if the slot holds IntPtr.Zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private IntPtr licenseModelPtr;

                                        /// <summary>
                                        /// Exposes the licenseModelPtr slot; the Func_LicenseModel
                                        /// delegate type fixes which arguments the call takes and
                                        /// what it returns.
                                        /// </summary>
                                        public Func_LicenseModel LicenseModel => Marshal.GetDelegateForFunctionPointer<Func_LicenseModel>(licenseModelPtr);
                                        private IntPtr get_AllowTrialPtr;

                                        /// <summary>
                                        /// Each of the eight Get_ properties from AllowTrial
                                        /// through ProductType wraps one getter pointer in this
                                        /// same way, in the order of its backing field.
                                        /// </summary>
                                        public Func_Get_AllowTrial Get_AllowTrial => Marshal.GetDelegateForFunctionPointer<Func_Get_AllowTrial>(get_AllowTrialPtr);
                                        private IntPtr get_AuthorizedPtr;

                                        public Func_Get_Authorized Get_Authorized => Marshal.GetDelegateForFunctionPointer<Func_Get_Authorized>(get_AuthorizedPtr);
                                        private IntPtr get_CategoryPtr;

                                        public Func_Get_Category Get_Category => Marshal.GetDelegateForFunctionPointer<Func_Get_Category>(get_CategoryPtr);
                                        private IntPtr get_CurrentValuePtr;

                                        public Func_Get_CurrentValue Get_CurrentValue => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentValue>(get_CurrentValuePtr);
                                        private IntPtr get_ExpirationPtr;

                                        public Func_Get_Expiration Get_Expiration => Marshal.GetDelegateForFunctionPointer<Func_Get_Expiration>(get_ExpirationPtr);
                                        private IntPtr get_FeatureKeyPtr;

                                        public Func_Get_FeatureKey Get_FeatureKey => Marshal.GetDelegateForFunctionPointer<Func_Get_FeatureKey>(get_FeatureKeyPtr);
                                        private IntPtr get_LimitValuePtr;

                                        public Func_Get_LimitValue Get_LimitValue => Marshal.GetDelegateForFunctionPointer<Func_Get_LimitValue>(get_LimitValuePtr);
                                        private IntPtr get_ProductTypePtr;

                                        public Func_Get_ProductType Get_ProductType => Marshal.GetDelegateForFunctionPointer<Func_Get_ProductType>(get_ProductTypePtr);
                                        /// <summary>
                                        /// get_ReauthorizePtr, get_StatusPtr and get_TypePtr have
                                        /// no property in this struct, but each still takes one
                                        /// slot. The fields after them keep their offsets only
                                        /// while all three stay in place.
                                        /// </summary>
                                        private IntPtr get_ReauthorizePtr;
                                        private IntPtr get_StatusPtr;
                                        private IntPtr get_TypePtr;
                                        /// <summary>
                                        /// The component fields are declared in the order 1, 10,
                                        /// 11, then 2 through 9, and the layout follows that order.
                                        /// Sorting them numerically would move ten of the eleven
                                        /// pointers to different slots.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// copy, equals, hashCode and toString fill the last four
                                        /// of the 28 pointer fields declared in this struct, so
                                        /// toStringPtr is the twenty-eighth of them.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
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
