/*
 * Maps tables of native function pointers onto blittable structs and turns each pointer into a
 * callable managed delegate. The nested partial structs mirror a dotted symbol path, and each
 * level embeds the level below it by value, so a whole table is one contiguous block of nint
 * slots. Each table struct pairs private nint fields, which set its memory layout, with Cdecl
 * delegate types and read-only properties that convert a slot into a delegate of the matching
 * signature on each access. Callers then invoke that delegate, passing an opaque handle as thiz
 * where the native function acts on an object.
 */
namespace CodeGen {
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ViewablesNamespace {
                                internal partial struct ModelsNamespace {
                                    internal partial struct ViewableManifestModelVTable {
                                        /// <summary>
                                        /// Returns a raw pointer rather than a marshalled string.
                                        /// The caller must read and release the text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_SourceOwnerUid(ViewablesModelsViewableManifestModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the object handle as thiz and returns the uid
                                        /// struct by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewableManifestUid__Internal Func_Get_Uid(ViewablesModelsViewableManifestModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsUrn__Internal Func_Get_Urn(ViewablesModelsViewableManifestModel__Internal thiz);
                                        /// <summary>
                                        /// Takes the handle and returns the version number as a
                                        /// 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_Get_Version(ViewablesModelsViewableManifestModel__Internal thiz);
                                        /// <summary>
                                        /// Like the source owner getter, this hands back an
                                        /// unconverted native pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_ViewableOwnerUid(ViewablesModelsViewableManifestModel__Internal thiz);
                                        /// <summary>
                                        /// Computes the hash on the native side, so it follows
                                        /// native equality rather than any managed override.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ViewablesModelsViewableManifestModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a native pointer to the text. The string is not
                                        /// copied into a managed string here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ViewablesModelsViewableManifestModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver because it describes the type itself,
                                        /// not an instance. The result is an opaque pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();
                                        /// <summary>
                                        /// Constructs a new native object. Each string argument is
                                        /// converted to a null-terminated UTF-8 buffer for the
                                        /// duration of the call. The returned struct is the handle
                                        /// that later getters take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewablesModelsViewableManifestModel__Internal Func_ViewableManifestModel(ViewableManifestUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string sourceOwnerUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string viewableOwnerUid, BinaryUid__Internal bubbleManifestUid, int version, ModelsUrn__Internal urn, [MarshalAs(UnmanagedType.LPUTF8Str)] string manifestRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string sharedRoot, [MarshalAs(UnmanagedType.LPUTF8Str)] string globalRoot, int globalSharding);
                                    }

                                    /// <summary>
                                    /// All fields are nint and are declared in sequence, so with
                                    /// default sequential struct layout each field's offset equals
                                    /// its index times the pointer size. For example, on a 64-bit
                                    /// process copyPtr sits at offset 7 * 8 = 56.
                                    /// </summary>
                                    internal struct ViewableSceneModelVTable {
                                        /// <summary>
                                        /// This is the first slot, and the Type property reads it.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint get_UidPtr;
                                        private nint get_ViewableManifestUidPtr;
                                        private nint get_ViewableRelativeRootPathPtr;
                                        /// <summary>
                                        /// component1 to component3 have no accessor, but they
                                        /// still occupy slots. Removing them would shift copyPtr
                                        /// and every later offset down by three pointers.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        /// <summary>
                                        /// The Copy property reads this slot.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// The KotlinToString property reads this slot as the
                                        /// table's last entry.
                                        /// </summary>
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Builds a new object from thiz with the three given
                                        /// values. The path string is marshalled as UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewablesModelsViewableSceneModel__Internal Func_Copy(ViewablesModelsViewableSceneModel__Internal thiz, ViewableSceneUid__Internal uid, ViewableManifestUid__Internal viewableManifestUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string viewableRelativeRootPath);
                                        /// <summary>
                                        /// The native side returns a one-byte boolean. U1 makes the
                                        /// marshaller read exactly one byte, where the default
                                        /// four-byte bool would misread it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ViewablesModelsViewableSceneModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Takes thiz and returns the scene uid struct by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewableSceneUid__Internal Func_Get_Uid(ViewablesModelsViewableSceneModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the uid of the manifest this scene belongs to.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewableManifestUid__Internal Func_Get_ViewableManifestUid(ViewablesModelsViewableSceneModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw pointer to the path text, and the caller
                                        /// must convert it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Get_ViewableRelativeRootPath(ViewablesModelsViewableSceneModel__Internal thiz);
                                        /// <summary>
                                        /// Gives the native-side hash of thiz, consistent with
                                        /// Func_Equals.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ViewablesModelsViewableSceneModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_ToString(ViewablesModelsViewableSceneModel__Internal thiz);
                                        /// <summary>
                                        /// This Func_Type has no parameters. It is distinct from
                                        /// the one in the manifest table because each nested type
                                        /// declares its own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        /// <summary>
                                        /// Each access converts the stored pointer to a new
                                        /// delegate of the given type. Calling through a zero
                                        /// pointer would fail, so the slot must be filled first.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_ViewableManifestUid Get_ViewableManifestUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ViewableManifestUid>(get_ViewableManifestUidPtr);
                                        public Func_Get_ViewableRelativeRootPath Get_ViewableRelativeRootPath => Marshal.GetDelegateForFunctionPointer<Func_Get_ViewableRelativeRootPath>(get_ViewableRelativeRootPathPtr);
                                        /// <summary>
                                        /// Copy and the Kotlin-prefixed properties below use the
                                        /// same conversion. The prefixes keep their names apart
                                        /// from object's Equals, GetHashCode and ToString.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                    }
                                }

                                /// <summary>
                                /// Holds the repository table inline, so this struct's size equals
                                /// that table's size.
                                /// </summary>
                                internal struct RepositoriesNamespace {
                                    /// <summary>
                                    /// This is the only field, so its offset is zero within the
                                    /// enclosing struct.
                                    /// </summary>
                                    public ViewableRepositoryVTable viewableRepository;

                                    /// <summary>
                                    /// The properties come before the fields in the source, but
                                    /// only the fields take up storage. The slot order is therefore
                                    /// set by the field list below.
                                    /// </summary>
                                    internal struct ViewableRepositoryVTable {
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Each property reads the field whose name matches its own
                                        /// plus the Ptr suffix.
                                        /// </summary>
                                        public Func_CanOpenLatestViewableManifestForSourceOwner CanOpenLatestViewableManifestForSourceOwner => Marshal.GetDelegateForFunctionPointer<Func_CanOpenLatestViewableManifestForSourceOwner>(canOpenLatestViewableManifestForSourceOwnerPtr);
                                        public Func_CanOpenViewableManifest CanOpenViewableManifest => Marshal.GetDelegateForFunctionPointer<Func_CanOpenViewableManifest>(canOpenViewableManifestPtr);
                                        public Func_GetAllResourcesByType GetAllResourcesByType => Marshal.GetDelegateForFunctionPointer<Func_GetAllResourcesByType>(getAllResourcesByTypePtr);
                                        public Func_GetBulkResponseForRequest GetBulkResponseForRequest => Marshal.GetDelegateForFunctionPointer<Func_GetBulkResponseForRequest>(getBulkResponseForRequestPtr);
                                        public Func_GetPDBFilePaths GetPDBFilePaths => Marshal.GetDelegateForFunctionPointer<Func_GetPDBFilePaths>(getPDBFilePathsPtr);
                                        public Func_GetValidResourcesByType GetValidResourcesByType => Marshal.GetDelegateForFunctionPointer<Func_GetValidResourcesByType>(getValidResourcesByTypePtr);
                                        public Func_GetViewableHealthCheckForLatestVersionOfSourceOwner GetViewableHealthCheckForLatestVersionOfSourceOwner => Marshal.GetDelegateForFunctionPointer<Func_GetViewableHealthCheckForLatestVersionOfSourceOwner>(getViewableHealthCheckForLatestVersionOfSourceOwnerPtr);
                                        public Func_SelectManifestsBySourceOwnerUid SelectManifestsBySourceOwnerUid => Marshal.GetDelegateForFunctionPointer<Func_SelectManifestsBySourceOwnerUid>(selectManifestsBySourceOwnerUidPtr);
                                        public Func_SelectManifestsByViewableOwnerUid SelectManifestsByViewableOwnerUid => Marshal.GetDelegateForFunctionPointer<Func_SelectManifestsByViewableOwnerUid>(selectManifestsByViewableOwnerUidPtr);
                                        
                                        /// <summary>
                                        /// There are ten slots in total, Type first and then the
                                        /// repository operations in the order listed.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint canOpenLatestViewableManifestForSourceOwnerPtr;
                                        private nint canOpenViewableManifestPtr;
                                        private nint getAllResourcesByTypePtr;
                                        private nint getBulkResponseForRequestPtr;
                                        private nint getPDBFilePathsPtr;
                                        private nint getValidResourcesByTypePtr;
                                        private nint getViewableHealthCheckForLatestVersionOfSourceOwnerPtr;
                                        private nint selectManifestsBySourceOwnerUidPtr;
                                        /// <summary>
                                        /// This is the last slot. Adding a new field after it keeps
                                        /// every existing offset unchanged.
                                        /// </summary>
                                        private nint selectManifestsByViewableOwnerUidPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate nint Func_Type();

                                        /// <summary>
                                        /// Answers with a one-byte boolean whether the latest
                                        /// manifest for the given owner can be opened. The owner id
                                        /// is passed as UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_CanOpenLatestViewableManifestForSourceOwner(ViewablesRepositoriesViewableRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string sourceOwnerUid);

                                        /// <summary>
                                        /// The same kind of check, but keyed by a manifest uid
                                        /// struct instead of a string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_CanOpenViewableManifest(ViewablesRepositoriesViewableRepository__Internal thiz, ViewableManifestUid__Internal viewableManifestUid);

                                        /// <summary>
                                        /// Filters by resource type and a collection of hashes, and
                                        /// returns a query handle rather than the results
                                        /// themselves.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_GetAllResourcesByType(ViewablesRepositoriesViewableRepository__Internal thiz, ViewablesModelsOTGResourceType__Internal type, KotlinCollectionsCollection__Internal hashes);

                                        /// <summary>
                                        /// Both the request and the reply are native byte-array
                                        /// handles. No managed byte[] conversion happens here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinByteArray__Internal Func_GetBulkResponseForRequest(ViewablesRepositoriesViewableRepository__Internal thiz, KotlinByteArray__Internal request);

                                        /// <summary>
                                        /// Looks up file paths by viewable owner id, marshalled as
                                        /// UTF-8. The result is returned as a native struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewablesModelsPDBFilePaths__Internal Func_GetPDBFilePaths(ViewablesRepositoriesViewableRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string viewableOwnerUid);

                                        /// <summary>
                                        /// Has the same shape as GetAllResourcesByType but points
                                        /// at a separate native function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_GetValidResourcesByType(ViewablesRepositoriesViewableRepository__Internal thiz, ViewablesModelsOTGResourceType__Internal type, KotlinCollectionsCollection__Internal hashes);

                                        /// <summary>
                                        /// Returns statistics for the newest version held under the
                                        /// given source owner.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ViewablesModelsViewableHealthStatistics__Internal Func_GetViewableHealthCheckForLatestVersionOfSourceOwner(ViewablesRepositoriesViewableRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string sourceOwnerUid);

                                        /// <summary>
                                        /// Returns a query over the manifests matching the source
                                        /// owner id.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_SelectManifestsBySourceOwnerUid(ViewablesRepositoriesViewableRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string sourceOwnerUid);

                                        /// <summary>
                                        /// Returns a query over the manifests matching the viewable
                                        /// owner id.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ListQuery__Internal Func_SelectManifestsByViewableOwnerUid(ViewablesRepositoriesViewableRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string viewableOwnerUid);

                                    }
                                }
                            }

                            internal partial struct BimModelsNamespace {
                                /// <summary>
                                /// Declared before repositories, so the models tables occupy the
                                /// start of this struct.
                                /// </summary>
                                public ModelsNamespace models;
                                /// <summary>
                                /// Begins right after the last slot of models.
                                /// </summary>
                                public RepositoriesNamespace repositories;
                                internal partial struct ModelsNamespace {

                                    /// <summary>
                                    /// The three tables are embedded back to back. Their
                                    /// declaration order sets where each one starts inside
                                    /// ModelsNamespace.
                                    /// </summary>
                                    public ModelLineageModelVTable modelLineageModel;

                                    /// <summary>
                                    /// Starts immediately after modelLineageModel's final slot.
                                    /// </summary>
                                    public ModelTypeVTable modelType;

                                    /// <summary>
                                    /// Last table in this group, following modelType.
                                    /// </summary>
                                    public ModelVersionModelVTable modelVersionModel;

                                    internal partial struct ModelLineageModelVTable {
                                        /// <summary>
                                        /// Each access turns typePtr into a fresh delegate to call.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Reads the second slot, which holds the native
                                        /// constructor for this model.
                                        /// </summary>
                                        public Func_ModelLineageModel ModelLineageModel => Marshal.GetDelegateForFunctionPointer<Func_ModelLineageModel>(modelLineageModelPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        /// <summary>
                                        /// Copy, KotlinEquals and KotlinHashCode read the slots
                                        /// that follow the three component entries.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// Twelve slots follow, each the size of a pointer. Only
                                        /// their order, not the property order above, determines
                                        /// the offsets.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint modelLineageModelPtr;
                                        private nint get_NamePtr;
                                        private nint get_TypePtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// component1 to component3 have no property, but they keep
                                        /// copyPtr at slot index 8, which is 64 bytes in on a
                                        /// 64-bit process.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// This final slot has no matching property in this table,
                                        /// yet it still counts toward the struct's size.
                                        /// </summary>
                                        private nint toStringPtr;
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
