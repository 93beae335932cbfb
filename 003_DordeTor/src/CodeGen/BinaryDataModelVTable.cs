/*
 * Declares a table of native entry points for a binary data model and turns each stored pointer
 * into a callable Cdecl delegate when it is read. The table has one IntPtr slot per native
 * function. A caller creates a model handle through BinaryDataModel and reads its values through
 * the Get_ properties. Copy derives a changed model, and KotlinEquals, KotlinHashCode and
 * KotlinToString compare, hash or print one. Every instance call takes the model handle as its
 * first argument. The struct's fields are laid out in declaration order, so their order and count
 * fix where each pointer sits.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    using KotlinHandle_Internal = IntPtr;
    using KotlinByte_Internal = SByte;
    using KotlinShort_Internal = Int16;
    using KotlinInt_Internal = Int32;
    using KotlinLong_Internal = Int64;
    using KotlinFloat_Internal = Single;
    using KotlinDouble_Internal = Double;
    using KotlinBoolean_Internal = Byte;
    using KotlinString_Internal = IntPtr;
    unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct BinaryDataNamespace {
                                    internal partial struct BinaryDataModelVTable {
			
                    		/// <summary>
                    		/// Raw address behind the Type property. A zero value here makes
                    		/// reading Type throw, because Marshal.GetDelegateForFunctionPointer
                    		/// rejects a null pointer.
                    		/// </summary>
                    		private IntPtr typePtr;
                    	
                    
                        /// <summary>
                        /// Each read runs Marshal.GetDelegateForFunctionPointer on typePtr again.
                        /// Every property below follows the same pattern, so a caller invoking a
                        /// function in a loop can fetch the delegate once and reuse it.
                        /// </summary>
                        public Func_Type Type => Marshal
                            .GetDelegateForFunctionPointer<Func_Type>(typePtr);
                    		private IntPtr binaryDataModelPtr;
                    	
                    
                        /// <summary>
                        /// Creates a model from the full set of values, in Func_BinaryDataModel's
                        /// argument order, and returns its handle. No argument is optional, so
                        /// every call supplies all twelve values.
                        /// </summary>
                        public Func_BinaryDataModel BinaryDataModel => Marshal
                            .GetDelegateForFunctionPointer<Func_BinaryDataModel>(binaryDataModelPtr);
                    		private IntPtr get_BriefDescriptionPtr;
                    	
                    
                        /// <summary>
                        /// Returns a handle rather than a managed string, because
                        /// Func_Get_BriefDescription is declared to return KotlinHandle_Internal.
                        /// </summary>
                        public Func_Get_BriefDescription Get_BriefDescription => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_BriefDescription>(get_BriefDescriptionPtr);
                    		private IntPtr get_DownloadUrlPtr;
                    	
                    
                        /// <summary>
                        /// The URL comes back as a handle, although the constructor and Copy take
                        /// that value as a UTF-8 string. A value read here therefore cannot be
                        /// passed straight back into BinaryDataModel or Copy without first being
                        /// converted to a string.
                        /// </summary>
                        public Func_Get_DownloadUrl Get_DownloadUrl => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_DownloadUrl>(get_DownloadUrlPtr);
                    		private IntPtr get_HeadersPtr;
                    	
                    
                        public Func_Get_Headers Get_Headers => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Headers>(get_HeadersPtr);
                    		private IntPtr get_OverwritePtr;
                    	
                    
                        /// <summary>
                        /// Func_Get_Overwrite returns one byte, which the U1 marshaling maps to
                        /// bool: zero is false and any other value is true.
                        /// </summary>
                        public Func_Get_Overwrite Get_Overwrite => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Overwrite>(get_OverwritePtr);
                    		private IntPtr get_OwnerAndRevisionPtr;
                    	
                    
                        public Func_Get_OwnerAndRevision Get_OwnerAndRevision => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_OwnerAndRevision>(get_OwnerAndRevisionPtr);
                    		private IntPtr get_OwnerIdPtr;
                    	
                    
                        public Func_Get_OwnerId Get_OwnerId => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_OwnerId>(get_OwnerIdPtr);
                    		private IntPtr get_ParentUidPtr;
                    	
                    
                        /// <summary>
                        /// The parent uid has the same BinaryUid__Internal type as the model's own
                        /// uid. Values from Get_ParentUid and Get_Uid can therefore be passed as
                        /// either uid or parentUid to BinaryDataModel or Copy.
                        /// </summary>
                        public Func_Get_ParentUid Get_ParentUid => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_ParentUid>(get_ParentUidPtr);
                    		private IntPtr get_PriorityPtr;
                    	
                    
                        public Func_Get_Priority Get_Priority => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Priority>(get_PriorityPtr);
                    		private IntPtr get_RelativeFilePathPtr;
                    	
                    
                        public Func_Get_RelativeFilePath Get_RelativeFilePath => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_RelativeFilePath>(get_RelativeFilePathPtr);
                    		private IntPtr get_RemoteHostPtr;
                    	
                    
                        public Func_Get_RemoteHost Get_RemoteHost => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_RemoteHost>(get_RemoteHostPtr);
                    		private IntPtr get_RevisionPtr;
                    	
                    
                        /// <summary>
                        /// Revision comes back as a 64-bit KotlinLong_Internal, the same type as
                        /// the revision argument of the constructor and Copy, so it round-trips
                        /// without narrowing.
                        /// </summary>
                        public Func_Get_Revision Get_Revision => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Revision>(get_RevisionPtr);
                    		private IntPtr get_StatusPtr;
                    	
                    
                        public Func_Get_Status Get_Status => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                    		private IntPtr get_TypePtr;
                    	
                    
                        public Func_Get_Type Get_Type => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                    		private IntPtr get_UidPtr;
                    	
                    
                        public Func_Get_Uid Get_Uid => Marshal
                            .GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                    		/// <summary>
                    		/// These twelve slots have no accessor but still take one pointer each.
                    		/// Removing or reordering them would move copyPtr, equalsPtr,
                    		/// hashCodePtr and toStringPtr to other offsets, and those properties
                    		/// would then call the wrong native function.
                    		/// </summary>
                    		private IntPtr component1;
                    	private IntPtr component10;
                    	private IntPtr component11;
                    	private IntPtr component12;
                    	private IntPtr component2;
                    	private IntPtr component3;
                    	private IntPtr component4;
                    	private IntPtr component5;
                    	private IntPtr component6;
                    	private IntPtr component7;
                    	private IntPtr component8;
                    	private IntPtr component9;
                    		private IntPtr copyPtr;
                    	
                    
                        /// <summary>
                        /// Copy returns a model handle built from thiz and the twelve values
                        /// passed. Every value is required, so changing one field means reading the
                        /// others through the Get_ properties and passing them back unchanged.
                        /// </summary>
                        public Func_Copy Copy => Marshal
                            .GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                    		private IntPtr equalsPtr;
                    	
                    
                        /// <summary>
                        /// KotlinEquals runs the native equality on a model handle and any object
                        /// handle. It is separate from object.Equals on this struct, which compares
                        /// the struct's pointer fields.
                        /// </summary>
                        public Func_Equals KotlinEquals => Marshal
                            .GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                    		private IntPtr hashCodePtr;
                    	
                    
                        /// <summary>
                        /// KotlinHashCode yields a 32-bit KotlinInt_Internal from the native side
                        /// and is unrelated to GetHashCode on this struct.
                        /// </summary>
                        public Func_HashCode KotlinHashCode => Marshal
                            .GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                    		private IntPtr toStringPtr;
                    	
                    
                        public Func_ToString KotlinToString => Marshal
                            .GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                    
                        
                        /// <summary>
                        /// Func_Type takes no model handle and no other argument, so its result
                        /// cannot depend on any one model.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinHandle_Internal Func_Type();
                    
                            
                                /// <summary>
                                /// Argument order here must match the native function exactly. The
                                /// three strings are marshaled as UTF-8, null-terminated copies
                                /// that last only for the call. Overwrite travels as a single byte,
                                /// 1 for true and 0 for false.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryDataModel__Internal Func_BinaryDataModel(
                                BinaryUid__Internal uid, 
                                
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string downloadUrl, NetworkRequestHeaders__Internal headers, 
                                
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string relativeFilePath, 
                                
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string ownerId, KotlinLong_Internal revision, ModelsBinaryDataBinaryType__Internal type, ModelsBinaryDataBinaryDownloadStatus__Internal status, ModelsBinaryDataBinaryResourceRemote__Internal remoteHost, ModelsBinaryDataBinaryDownloadPriority__Internal priority, 
                                
                                        [MarshalAs(UnmanagedType.U1)]
                                        bool overwrite, BinaryUid__Internal parentUid
                            );
                                
                                /// <summary>
                                /// This has the same argument list as Func_BinaryDataModel with the
                                /// source model handle added in front. The strings and overwrite
                                /// are marshaled by the same rules.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryDataModel__Internal Func_Copy(ModelsBinaryDataBinaryDataModel__Internal thiz, 
                                BinaryUid__Internal uid, 
                                
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string downloadUrl, NetworkRequestHeaders__Internal headers, 
                                
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string relativeFilePath, 
                                
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string ownerId, KotlinLong_Internal revision, ModelsBinaryDataBinaryType__Internal type, ModelsBinaryDataBinaryDownloadStatus__Internal status, ModelsBinaryDataBinaryResourceRemote__Internal remoteHost, ModelsBinaryDataBinaryDownloadPriority__Internal priority, 
                                
                                        [MarshalAs(UnmanagedType.U1)]
                                        bool overwrite, BinaryUid__Internal parentUid
                            );
                                
                        /// <summary>
                        /// Other is typed as KotlinAny__Internal, so equality can be tested against
                        /// any object handle, not only another model.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        [return: MarshalAs(UnmanagedType.U1)]
                        internal delegate bool Func_Equals(ModelsBinaryDataBinaryDataModel__Internal thiz, KotlinAny__Internal other);
                    
                        /// <summary>
                        /// Like the other text getters below, this delegate returns
                        /// KotlinHandle_Internal instead of a marshaled string, so no managed
                        /// string is created on return.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinHandle_Internal Func_Get_BriefDescription(ModelsBinaryDataBinaryDataModel__Internal thiz);
                    
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinHandle_Internal Func_Get_DownloadUrl(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate NetworkRequestHeaders__Internal Func_Get_Headers(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Get_Overwrite(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BrdBinaryOwnerAndRevision__Internal Func_Get_OwnerAndRevision(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinHandle_Internal Func_Get_OwnerId(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BinaryUid__Internal Func_Get_ParentUid(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryDownloadPriority__Internal Func_Get_Priority(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinHandle_Internal Func_Get_RelativeFilePath(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryResourceRemote__Internal Func_Get_RemoteHost(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinLong_Internal Func_Get_Revision(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get_Status(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsBinaryDataBinaryType__Internal Func_Get_Type(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BinaryUid__Internal Func_Get_Uid(ModelsBinaryDataBinaryDataModel__Internal thiz);
                                
                    
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinInt_Internal Func_HashCode(ModelsBinaryDataBinaryDataModel__Internal thiz);
                    
                        /// <summary>
                        /// ToString yields a handle rather than a managed string, in line with the
                        /// other text-valued delegates.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate KotlinHandle_Internal Func_ToString(ModelsBinaryDataBinaryDataModel__Internal thiz);
                    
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
