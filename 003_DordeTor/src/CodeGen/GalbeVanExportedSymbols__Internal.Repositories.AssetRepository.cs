using DordeTor.Foundation;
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
                                internal unsafe partial struct AssetRepositoryVTable
                                {
                                    [UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate OperationUid__Internal Func_UpdateGGAsset(RepositoriesAssetRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, SyncPushOperationsAssetsAssetFieldValue__Internal updatedField, AssetUid__Internal uid);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
