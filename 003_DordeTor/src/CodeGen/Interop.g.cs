#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace CodeGen
{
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
                            internal partial struct LicenseNamespace
                            {
                                internal partial struct BuildLicenseStateVTable
                                {
                                    internal partial struct ExpiringVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal Func_Expiring(global::CodeGen.DatetimeAbsoluteDateTime__Internal expiration, [MarshalAs (UnmanagedType.U1)] bool isTrial);
                                        public Func_Expiring Expiring
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Expiring>(expiringPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_Expiration(global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal thiz);
                                        public Func_Get_Expiration Get_Expiration
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Expiration>(get_ExpirationPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsTrial(global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal thiz);
                                        public Func_Get_IsTrial Get_IsTrial
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsTrial>(get_IsTrialPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal Func_Copy(global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal thiz, global::CodeGen.DatetimeAbsoluteDateTime__Internal expiration, [MarshalAs (UnmanagedType.U1)] bool isTrial);
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal thiz);
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsLicenseBuildLicenseStateExpiring__Internal thiz);
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    internal struct SheetLimitExceededVTable
                                    {
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr sheetLimitExceededPtr;
                                        private global::System.IntPtr get_CurrentValuePtr;
                                        private global::System.IntPtr get_LimitValuePtr;
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr copyPtr;
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        private global::System.IntPtr toStringPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal Func_SheetLimitExceeded(int currentValue, int limitValue);
                                        public Func_SheetLimitExceeded SheetLimitExceeded
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_SheetLimitExceeded>(sheetLimitExceededPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_CurrentValue(global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal thiz);
                                        public Func_Get_CurrentValue Get_CurrentValue
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentValue>(get_CurrentValuePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_LimitValue(global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal thiz);
                                        public Func_Get_LimitValue Get_LimitValue
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_LimitValue>(get_LimitValuePtr);
                                            }
                                        }


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal Func_Copy(global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal thiz, int currentValue, int limitValue);
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal thiz);
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsLicenseBuildLicenseStateSheetLimitExceeded__Internal thiz);
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ModelsLicenseBuildLicenseState__Internal Func_BuildLicenseState();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
                                }

                                internal struct LicenseCategoryVTable
                                {
                                    private global::System.IntPtr typePtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseCategoryVTable.BuildNamespace build;
                                    
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseCategoryVTable.CollaborateNamespace collaborate;
                                    
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseCategoryVTable.UnknownNamespace unknown;
                                    
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseCategoryVTable.SerializerVTable serializer;
                                    
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.LicenseNamespace.LicenseCategoryVTable.CompanionVTable companion;
                                    
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    internal struct BuildNamespace
                                    {
                                        private global::System.IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseLicenseCategory__Internal Func_Get();
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
    
                                    }
                                    
                                    internal struct CollaborateNamespace
                                    {
                                        private global::System.IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseLicenseCategory__Internal Func_Get();
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
    
                                    }
                                    
                                    internal struct UnknownNamespace
                                    {
                                        private global::System.IntPtr getPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseLicenseCategory__Internal Func_Get();
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
    
                                    }
                                    
                                    internal struct SerializerVTable
                                    {
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr instancePtr;
                                        private global::System.IntPtr get_DescriptorPtr;
                                        private global::System.IntPtr childSerializersPtr;
                                        private global::System.IntPtr deserializePtr;
                                        private global::System.IntPtr serializePtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.ModelsLicenseLicenseCategorySerializer__Internal thiz);
                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseLicenseCategory__Internal Func_Deserialize(global::CodeGen.ModelsLicenseLicenseCategorySerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
                                        public Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.ModelsLicenseLicenseCategorySerializer__Internal thiz);
                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseLicenseCategorySerializer__Internal Func_Instance();
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }


                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(global::CodeGen.ModelsLicenseLicenseCategorySerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.ModelsLicenseLicenseCategory__Internal value);
                                        public Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }

        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
    
                                    }
                                    
                                    internal struct CompanionVTable
                                    {
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr instancePtr;
                                        private global::System.IntPtr serializerPtr;
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLicenseLicenseCategoryCompanion__Internal Func_Instance();
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.ModelsLicenseLicenseCategoryCompanion__Internal thiz);
                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }

        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
    
                                    }
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();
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

#pragma warning restore 1591
