using DordeTor.Foundation;
using System;
using System.Runtime.InteropServices;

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
                            internal partial struct RepositoriesNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct AssetStatusRepositoryVTable
                                {
                                    private System.IntPtr typePtr;

                                    private System.IntPtr allAssetStatusesPtr;

                                    private System.IntPtr allAssetStatusesForStepSetIdsPtr;

                                    private System.IntPtr forUidPtr;

                                    private System.IntPtr ggAllAssetStatusesPtr;

                                    private System.IntPtr ggAllAssetStatusesForStepSetIdsPtr;

                                    private System.IntPtr ggForUidPtr;

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_AllAssetStatuses AllAssetStatuses
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllAssetStatuses>(allAssetStatusesPtr);
                                        }
                                    }

                                    public Func_AllAssetStatusesForStepSetIds AllAssetStatusesForStepSetIds
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllAssetStatusesForStepSetIds>(allAssetStatusesForStepSetIdsPtr);
                                        }
                                    }

                                    public Func_ForUid ForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ForUid>(forUidPtr);
                                        }
                                    }

                                    public Func_GgAllAssetStatuses GgAllAssetStatuses
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgAllAssetStatuses>(ggAllAssetStatusesPtr);
                                        }
                                    }

                                    public Func_GgAllAssetStatusesForStepSetIds GgAllAssetStatusesForStepSetIds
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgAllAssetStatusesForStepSetIds>(ggAllAssetStatusesForStepSetIdsPtr);
                                        }
                                    }

                                    public Func_GgForUid GgForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgForUid>(ggForUidPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_AllAssetStatuses(RepositoriesAssetStatusRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_AllAssetStatusesForStepSetIds(RepositoriesAssetStatusRepository__Internal thiz, KotlinCollectionsList__Internal statusStepSetIds);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_ForUid(RepositoriesAssetStatusRepository__Internal thiz, AssetStatusUid__Internal uid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GgAllAssetStatuses(RepositoriesAssetStatusRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GgAllAssetStatusesForStepSetIds(RepositoriesAssetStatusRepository__Internal thiz, KotlinCollectionsList__Internal statusStepSetIds);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetStatusRepository__Internal thiz, AssetStatusUid__Internal uid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct AssetStatusStepSetRepositoryVTable
                                {
                                    private System.IntPtr typePtr;

                                    private System.IntPtr allAssetStatusStepSetsPtr;

                                    private System.IntPtr allDefaultAssetStatusStepsPtr;

                                    private System.IntPtr forUidPtr;

                                    private System.IntPtr getStatusSetByAssetUidPtr;

                                    private System.IntPtr ggAllAssetsStatusStepSetsPtr;

                                    private System.IntPtr ggAllDefaultAssetStatusStepsPtr;

                                    private System.IntPtr ggForUidPtr;

                                    private System.IntPtr ggGetAllStatusSetPtr;

                                    private System.IntPtr ggGetDefaultStatusStepSetPtr;

                                    private System.IntPtr ggGetStatusSetByCategoryPtr;

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_AllAssetStatusStepSets AllAssetStatusStepSets
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllAssetStatusStepSets>(allAssetStatusStepSetsPtr);
                                        }
                                    }

                                    public Func_AllDefaultAssetStatusSteps AllDefaultAssetStatusSteps
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllDefaultAssetStatusSteps>(allDefaultAssetStatusStepsPtr);
                                        }
                                    }

                                    public Func_ForUid ForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ForUid>(forUidPtr);
                                        }
                                    }

                                    public Func_GetStatusSetByAssetUid GetStatusSetByAssetUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetStatusSetByAssetUid>(getStatusSetByAssetUidPtr);
                                        }
                                    }

                                    public Func_GgAllAssetsStatusStepSets GgAllAssetsStatusStepSets
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgAllAssetsStatusStepSets>(ggAllAssetsStatusStepSetsPtr);
                                        }
                                    }

                                    public Func_GgAllDefaultAssetStatusSteps GgAllDefaultAssetStatusSteps
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgAllDefaultAssetStatusSteps>(ggAllDefaultAssetStatusStepsPtr);
                                        }
                                    }

                                    public Func_GgForUid GgForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgForUid>(ggForUidPtr);
                                        }
                                    }

                                    public Func_GgGetAllStatusSet GgGetAllStatusSet
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgGetAllStatusSet>(ggGetAllStatusSetPtr);
                                        }
                                    }

                                    public Func_GgGetDefaultStatusStepSet GgGetDefaultStatusStepSet
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgGetDefaultStatusStepSet>(ggGetDefaultStatusStepSetPtr);
                                        }
                                    }

                                    public Func_GgGetStatusSetByCategory GgGetStatusSetByCategory
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgGetStatusSetByCategory>(ggGetStatusSetByCategoryPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_AllAssetStatusStepSets(RepositoriesAssetStatusStepSetRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_AllDefaultAssetStatusSteps(RepositoriesAssetStatusStepSetRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_ForUid(RepositoriesAssetStatusStepSetRepository__Internal thiz, AssetStatusStepSetUid__Internal uid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_GetStatusSetByAssetUid(RepositoriesAssetStatusStepSetRepository__Internal thiz, AssetUid__Internal uid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GgAllAssetsStatusStepSets(RepositoriesAssetStatusStepSetRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GgAllDefaultAssetStatusSteps(RepositoriesAssetStatusStepSetRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_GgForUid(RepositoriesAssetStatusStepSetRepository__Internal thiz, AssetStatusStepSetUid__Internal uid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate ListQuery__Internal Func_GgGetAllStatusSet(RepositoriesAssetStatusStepSetRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_GgGetDefaultStatusStepSet(RepositoriesAssetStatusStepSetRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_GgGetStatusSetByCategory(RepositoriesAssetStatusStepSetRepository__Internal thiz, AssetCategoryUid__Internal categoryUid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct CalibrationRepositoryVTable
                                {
                                    private System.IntPtr typePtr;

                                    private System.IntPtr createCalibrationPtr;

                                    private System.IntPtr deleteCalibrationPtr;

                                    private System.IntPtr getCalibrationPtr;

                                    private System.IntPtr modifyCalibrationPtr;

                                    private System.IntPtr updateDistancePtr;

                                    private System.IntPtr updateDistanceUnitsPtr;

                                    private System.IntPtr updatePrecisionPtr;

                                    private System.IntPtr updatePublishedPtr;

                                    private System.IntPtr updateScalePtr;

                                    private System.IntPtr updateScaleUnitsPtr;

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_CreateCalibration CreateCalibration
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CreateCalibration>(createCalibrationPtr);
                                        }
                                    }

                                    public Func_DeleteCalibration DeleteCalibration
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteCalibration>(deleteCalibrationPtr);
                                        }
                                    }

                                    public Func_GetCalibration GetCalibration
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetCalibration>(getCalibrationPtr);
                                        }
                                    }

                                    public Func_ModifyCalibration ModifyCalibration
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ModifyCalibration>(modifyCalibrationPtr);
                                        }
                                    }

                                    public Func_UpdateDistance UpdateDistance
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateDistance>(updateDistancePtr);
                                        }
                                    }

                                    public Func_UpdateDistanceUnits UpdateDistanceUnits
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateDistanceUnits>(updateDistanceUnitsPtr);
                                        }
                                    }

                                    public Func_UpdatePrecision UpdatePrecision
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdatePrecision>(updatePrecisionPtr);
                                        }
                                    }

                                    public Func_UpdatePublished UpdatePublished
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdatePublished>(updatePublishedPtr);
                                        }
                                    }

                                    public Func_UpdateScale UpdateScale
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateScale>(updateScalePtr);
                                        }
                                    }

                                    public Func_UpdateScaleUnits UpdateScaleUnits
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateScaleUnits>(updateScaleUnitsPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OperationUid__Internal Func_CreateCalibration(RepositoriesCalibrationRepository__Internal thiz, Av2foundationAnnotationsSurfaceCalibration__Internal calibrationModel, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OperationUid__Internal Func_DeleteCalibration(RepositoriesCalibrationRepository__Internal thiz, Av2foundationAnnotationsSurfaceCalibration__Internal calibrationModel, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OneQuery__Internal Func_GetCalibration(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OperationUid__Internal Func_ModifyCalibration(RepositoriesCalibrationRepository__Internal thiz, ModelsAnnotationCalibrationUpdateModel__Internal calibrationUpdateModel, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate System.IntPtr Func_Type();

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_UpdateDistance(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string distance);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_UpdateDistanceUnits(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string distanceUnits);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_UpdatePrecision(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string precisionValue);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_UpdatePublished(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid, [MarshalAs(UnmanagedType.U1)] bool published);

                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate void Func_UpdateScale(RepositoriesCalibrationRepository__Internal thiz, CalibrationUid__Internal calibrationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string scale);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
