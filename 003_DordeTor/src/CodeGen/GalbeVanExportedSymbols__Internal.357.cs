using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    // Tables and delegate types that the other chunks place or name and no chunk declares.
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct Benasher44Namespace
                    {
                        internal partial struct UuidNamespace
                        {
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinByteArray__Internal Func_Get_Bytes(ComBenasher44UuidUuid__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Get_Uuid([MarshalAs(UnmanagedType.LPUTF8Str)] string thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_Get_Variant(ComBenasher44UuidUuid__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate int Func_Get_Version(ComBenasher44UuidUuid__Internal thiz);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_NameBasedUuidOf(ComBenasher44UuidUuid__Internal @namespace, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinAny__Internal hasher);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Uuid3Of(ComBenasher44UuidUuid__Internal @namespace, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Uuid4();
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_Uuid5Of(ComBenasher44UuidUuid__Internal @namespace, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_UuidFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string @string);
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ComBenasher44UuidUuid__Internal Func_UuidOf(KotlinByteArray__Internal bytes);

                            internal partial struct UuidHasherVTable
                            {
                                private IntPtr typePtr;
                            }
                        }
                    }

                    internal partial struct DordetorNamespace
                    {
                        public Av2foundationNamespace av2foundation;
                        public GalbevanNamespace galbevan;

                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct ToolsNamespace
                            {
                                internal partial struct ToolStateContextVTable
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolStateContext__Internal Func_ToolStateContext(Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinArray__Internal selectedUids, KotlinArray__Internal disambiguateUids, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserUid, Av2foundationToolsPalette__Internal palette, KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, [MarshalAs(UnmanagedType.U1)] bool shiftKeyHeld, KotlinFunction1__Internal canEditAnnotations);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_AllAnnotations(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction1__Internal Func_Get_BeforeCreate(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_BodyHitTolerance(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsCalibrationContext__Internal Func_Get_CalibrationContext(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFunction1__Internal Func_Get_CanEditAnnotations(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_CurrentUserUid(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Get_DisambiguateUids(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_HandleHitTolerance(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_HandleSize(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsPalette__Internal Func_Get_Palette(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsScreenContext__Internal Func_Get_ScreenContext(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_SelectedAnnotations(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Get_SelectedUids(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_ShiftKeyHeld(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_Get_SurfaceContext(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_TapRadius(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_TapRadiusSq(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolStateContext__Internal Func_ApplyToPalette(Av2foundationToolsToolStateContext__Internal thiz, KotlinFunction1__Internal func);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolStateContext__Internal Func_Copy(Av2foundationToolsToolStateContext__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinArray__Internal selectedUids, KotlinArray__Internal disambiguateUids, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserUid, Av2foundationToolsPalette__Internal palette, KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, [MarshalAs(UnmanagedType.U1)] bool shiftKeyHeld, KotlinFunction1__Internal canEditAnnotations);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationToolsToolStateContext__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationToolsToolStateContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationToolsToolStateContext__Internal thiz);

                                    internal partial struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsToolStateContextCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsToolStateContext__Internal Func_IOSCreate(Av2foundationToolsToolStateContextCompanion__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal allAnnotations, KotlinCollectionsList__Internal selectedUids, KotlinCollectionsList__Internal disambiguateUids, Av2foundationMeasurementsScreenContext__Internal screenContext, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext, Av2foundationMeasurementsCalibrationContext__Internal calibrationContext, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentUserUid, Av2foundationToolsPalette__Internal palette, KotlinFunction1__Internal beforeCreate, float bodyHitTolerance, float handleHitTolerance, float handleSize, [MarshalAs(UnmanagedType.U1)] bool shiftKeyHeld, KotlinFunction1__Internal canEditAnnotations);
                                    }
                                }

                                internal partial struct ToolbarColorsVTable
                                {
                                }
                            }
                        }

                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct SheetsNamespace
                            {
                                internal partial struct RepositoriesNamespace
                                {
                                    internal partial struct SheetTextRepositoryVTable
                                    {
                                    }

                                    internal partial struct VersionSetRepositoryVTable
                                    {
                                    }
                                }
                            }

                            internal partial struct SqldelightNamespace
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
