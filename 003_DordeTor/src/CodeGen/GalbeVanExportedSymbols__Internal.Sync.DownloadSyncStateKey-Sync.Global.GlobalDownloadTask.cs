/*
 * Describes a native export table as nested structs, so that a pointer to the table can be read as
 * a C# struct and each function in it called through a delegate. Each struct marked with
 * sequential layout stores raw function pointers as private IntPtr fields in the order the native
 * side lays them out. Nested tables are embedded by value, so their pointers continue inline at
 * the following offsets. Public properties turn a stored pointer into a Cdecl delegate of the
 * matching signature when they are read, and the caller then invokes it. Functions that act on an
 * object take its handle as an explicit thiz argument, obtained first from an entry such as
 * Instance or Get that returns that handle type.
 */
using static CodeGen.GalbeVanExportedSymbols__Internal;

namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

        internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                internal partial struct SyncNamespace
                                {
                                    internal unsafe partial struct DownloadSyncStateKeyVTable
                                    {
                                        /// <summary>
                                        /// A no-argument Type entry that returns one pointer-sized
                                        /// value, which nothing in this code interprets. Cdecl must
                                        /// match the native calling convention, or on 32-bit x86
                                        /// the stack is left unbalanced after each call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr 
                                        Func_Type();
                                        
                                        /// <summary>
                                        /// Reads the sync group of a download-sync-state key. The
                                        /// key handle is passed as thiz because a flat native
                                        /// function has no implicit receiver, and the group comes
                                        /// back by value as its own handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SyncProjectSyncGroup__Internal 
                                        Func_Get_SyncGroup(SyncDownloadSyncStateKey__Internal thiz);
                                        
                                        internal unsafe partial struct PtProgressLogsNamespace
                                        {
                                            /// <summary>
                                            /// Wraps one native getter that takes no arguments and
                                            /// returns a SyncDownloadSyncStateKey__Internal handle.
                                            /// The sibling structs below have the same shape and
                                            /// differ only in which table slot they read.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            /// <summary>
                                            /// Converts getPtr into a delegate on every read, so
                                            /// invoke the result right away or keep it. If getPtr
                                            /// is still zero, Marshal.GetDelegateForFunctionPointer
                                            /// throws ArgumentNullException instead of returning a
                                            /// delegate.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// Sequential layout puts getPtr at offset 0, so this
                                        /// struct is exactly one pointer wide: 8 bytes in a 64-bit
                                        /// process, 4 in a 32-bit one. It therefore lines up with a
                                        /// single slot of the native table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ProgressTrackingNamespace
                                        {
                                            /// <summary>
                                            /// Cdecl, no parameters, with the key handle returned
                                            /// by value; the native getter must have exactly this
                                            /// shape, or the returned struct is read from the wrong
                                            /// place.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            /// <summary>
                                            /// Only instance fields take up layout space, so the
                                            /// nested delegate type and the property add nothing
                                            /// and getPtr is the whole struct.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// This is a distinct type, so its Func_Get delegate cannot
                                        /// be converted to the identical-looking delegates of the
                                        /// sibling structs. A delegate read from one slot cannot be
                                        /// passed where another slot's delegate type is expected.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgIssueCategoriesNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            /// <summary>
                                            /// Filled from the native table, not from managed code;
                                            /// nothing here writes this private field, so its value
                                            /// comes from reinterpreting native memory as this
                                            /// struct.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// The same one-slot shape as ProgressTrackingNamespace.
                                        /// The table pointer is read as this struct, and Get yields
                                        /// a key handle without any input.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct PhotosNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Each call of the returned delegate runs the native
                                            /// getter again, so the key handle is whatever the
                                            /// native side returns at that moment.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A one-pointer table slot. Changing this struct's fields,
                                        /// for example adding a cached delegate, would widen it and
                                        /// shift the slot it reads.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgIssueStatusNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// Another single-getter slot with the same layout rule:
                                        /// one IntPtr at offset 0 and nothing else.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgPhotosNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot. Get takes no arguments, so the key
                                        /// it returns cannot depend on any state passed in from C#.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgIssueCustomFieldMappingsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot read the same way as the others;
                                        /// Get throws when this slot holds a zero pointer.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgIssueCustomFieldDefinitionsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot. Its Func_Get is a separate
                                        /// delegate type, even though its signature matches the
                                        /// others.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct PgPhotoTagsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot; its size is one pointer, like
                                        /// every sibling getter struct in this table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgPhotoTagsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot; getPtr must be the only instance
                                        /// field, or the struct stops matching one native slot.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgIssuePermissionsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot; the delegate is built from getPtr
                                        /// at read time, not stored.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct GgIssueCommentsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot returning a key handle by value.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ModelVersionsNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A single-getter slot, the last of the one-pointer key
                                        /// getters in this table.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct ModelLineagesNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKey__Internal 
                                            Func_Get();
                                        
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        
                                        /// <summary>
                                        /// A three-slot table: typePtr at offset 0, instancePtr one
                                        /// pointer width later and toSortedSyncGroupsPtr two widths
                                        /// later. That is 0, 8 and 16 on 64-bit, making the struct
                                        /// 24 bytes, so the field order must match the native table
                                        /// exactly.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Declared as nint rather than IntPtr. Both are
                                            /// pointer-sized integers, so the marshalled return
                                            /// value is the same.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint 
                                            Func_Type();
                                            
                                            /// <summary>
                                            /// Returns the companion handle that ToSortedSyncGroups
                                            /// needs as its thiz argument, so Instance is called
                                            /// first.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncDownloadSyncStateKeyCompanion__Internal 
                                            Func_Instance();
                                            
                                            /// <summary>
                                            /// Takes a native list handle of sync-state keys plus
                                            /// the companion handle, and returns another native
                                            /// list handle. Any sorting happens natively; this
                                            /// signature only fixes that a list goes in and a list
                                            /// comes out.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal 
                                            Func_ToSortedSyncGroups(SyncDownloadSyncStateKeyCompanion__Internal thiz, KotlinCollectionsList__Internal syncStateKeys);
                                        
                                            /// <summary>
                                            /// The first slot, so any mismatch in the native
                                            /// table's start shows up here first.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// The second slot, one pointer width after typePtr.
                                            /// </summary>
                                            private IntPtr instancePtr;
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            
                                            /// <summary>
                                            /// The third slot; the Cdecl delegate read from it
                                            /// takes two handle structs by value.
                                            /// </summary>
                                            private IntPtr toSortedSyncGroupsPtr;
                                            public Func_ToSortedSyncGroups ToSortedSyncGroups => Marshal.GetDelegateForFunctionPointer<Func_ToSortedSyncGroups>(toSortedSyncGroupsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Holds one embedded table. Because anonymousDownloadTask is
                                    /// its only field, this struct's address is also the address of
                                    /// that table's typePtr.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct AnonymousNamespace
                                    {
                                        public AnonymousDownloadTaskVTable anonymousDownloadTask;
                                        
                                        /// <summary>
                                        /// Laid out as typePtr at 0, anonymousDownloadTaskPtr at 8
                                        /// and get_NamePtr at 16 on 64-bit, followed by the
                                        /// embedded featureFlags table at 24. The three-pointer
                                        /// FeatureFlagsVTable makes the whole struct 48 bytes.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct AnonymousDownloadTaskVTable
                                        {
                                            /// <summary>
                                            /// The same no-argument, pointer-sized Type signature
                                            /// as the other tables, declared again so this struct
                                            /// has its own delegate type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint 
                                            Func_Type();
                                            
                                            /// <summary>
                                            /// Returns a handle of the anonymous download task
                                            /// type; that handle is what Get_Name expects as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SyncAnonymousAnonymousDownloadTask__Internal 
                                            Func_AnonymousDownloadTask();
                                            
                                            /// <summary>
                                            /// Returns a pointer-sized value for the given task.
                                            /// This code passes it on as a raw nint and does not
                                            /// read or free what it points to.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint 
                                            Func_Get_Name(SyncAnonymousAnonymousDownloadTask__Internal thiz);
                                        
                                            /// <summary>
                                            /// Slot 0 of this table; its order against the next two
                                            /// fields has to follow the native layout.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// Slot 1, one pointer width in. The property name
                                            /// matches the field, so the getter returns the
                                            /// delegate, not a task handle.
                                            /// </summary>
                                            private IntPtr anonymousDownloadTaskPtr;
                                            public Func_AnonymousDownloadTask AnonymousDownloadTask => Marshal.GetDelegateForFunctionPointer<Func_AnonymousDownloadTask>(anonymousDownloadTaskPtr);
                                            
                                            /// <summary>
                                            /// Slot 2, two pointer widths in, directly before the
                                            /// embedded featureFlags table.
                                            /// </summary>
                                            private IntPtr get_NamePtr;
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            
                                            /// <summary>
                                            /// Embedded by value, not held through a pointer. The
                                            /// nested table's three slots follow get_NamePtr
                                            /// directly, so the native table must hold them inline
                                            /// at that place.
                                            /// </summary>
                                            public FeatureFlagsVTable featureFlags;
                                            
                                            /// <summary>
                                            /// The same three-slot Type, Instance, Get_Name shape,
                                            /// at offsets 0, 8 and 16 within itself. Relative to
                                            /// AnonymousDownloadTaskVTable that is 24, 32 and 40 on
                                            /// 64-bit.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct FeatureFlagsVTable
                                            {
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint 
                                                Func_Type();
                                                
                                                /// <summary>
                                                /// Returns the handle that Get_Name below takes as
                                                /// thiz, so this is called before Get_Name.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncAnonymousAnonymousDownloadTaskFeatureFlags__Internal 
                                                Func_Instance();
                                                
                                                /// <summary>
                                                /// Reads a pointer-sized value from the feature-flags
                                                /// handle; the result is left uninterpreted here.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint 
                                                Func_Get_Name(SyncAnonymousAnonymousDownloadTaskFeatureFlags__Internal thiz);
                                            
                                                /// <summary>
                                                /// At offset 0 of this struct and three pointer
                                                /// widths into the enclosing table.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                
                                                /// <summary>
                                                /// Converted to a delegate on each read; a zero slot
                                                /// makes the property throw.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                
                                                /// <summary>
                                                /// The last slot of this table, and also the last
                                                /// field of AnonymousDownloadTaskVTable, so it sets
                                                /// the enclosing struct's end.
                                                /// </summary>
                                                private IntPtr get_NamePtr;
                                                public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }
                                    }
                                    
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct GlobalNamespace
                                    {
                                        /// <summary>
                                        /// The first embedded table, so its slots begin at the
                                        /// start of GlobalNamespace.
                                        /// </summary>
                                        public GlobalDownloadTaskVTable globalDownloadTask;
                                        /// <summary>
                                        /// Starts only after the full size of
                                        /// GlobalDownloadTaskVTable, which includes every table
                                        /// embedded in it. Enlarging any of those moves this
                                        /// table's offset.
                                        /// </summary>
                                        public GlobalSyncVTable globalSync;
                                        /// <summary>
                                        /// Follows globalSync directly, so its offset depends on
                                        /// the sizes of both tables before it.
                                        /// </summary>
                                        public GlobalSyncStatusVTable globalSyncStatus;
                                        
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct GlobalDownloadTaskVTable
                                        {
                                            /// <summary>
                                            /// The same Type, instance and Get_Name trio as
                                            /// AnonymousDownloadTaskVTable, in the same order.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// Yields the global download task handle that Get_Name
                                            /// below expects as its argument.
                                            /// </summary>
                                            private IntPtr globalDownloadTaskPtr;
                                            public Func_GlobalDownloadTask GlobalDownloadTask => Marshal.GetDelegateForFunctionPointer<Func_GlobalDownloadTask>(globalDownloadTaskPtr);
                                            
                                            /// <summary>
                                            /// The third pointer; the embedded tables start right
                                            /// after it.
                                            /// </summary>
                                            private IntPtr get_NamePtr;
                                            public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            
                                            /// <summary>
                                            /// The six embedded tables follow the three pointers in
                                            /// the order listed. Each one starts at the sum of the
                                            /// sizes before it, so resizing any of them moves every
                                            /// later one.
                                            /// </summary>
                                            public CreateTrialSyncVTable createTrialSync;
                                            public CurrentUserVTable currentUser;
                                            /// <summary>
                                            /// A different type from the FeatureFlagsVTable nested
                                            /// in AnonymousDownloadTaskVTable; each is nested in
                                            /// its own table and returns its own handle type.
                                            /// </summary>
                                            public FeatureFlagsVTable featureFlags;
                                            public ProjectListVTable projectList;
                                            public ProjectVersionVTable projectVersion;
                                            /// <summary>
                                            /// The last embedded table, so its size determines
                                            /// where this struct ends and globalSync begins.
                                            /// </summary>
                                            public UserOfferingsVTable userOfferings;
                                            
                                            /// <summary>
                                            /// Three pointers wide: 24 bytes on 64-bit, 12 on
                                            /// 32-bit. That puts currentUser exactly three pointer
                                            /// widths after the start of createTrialSync.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe struct CreateTrialSyncVTable
                                            {
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint 
                                                Func_Type();
                                                
                                                /// <summary>
                                                /// Returns the trial-sync handle that Get_Name takes
                                                /// as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncGlobalGlobalDownloadTaskCreateTrialSync__Internal 
                                                Func_Instance();
                                                
                                                /// <summary>
                                                /// Reads a pointer-sized value from that handle
                                                /// without any conversion on the managed side.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint 
                                                Func_Get_Name(SyncGlobalGlobalDownloadTaskCreateTrialSync__Internal thiz);
                                            
                                                /// <summary>
                                                /// Slot 0 of the trial-sync table.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                
                                                /// <summary>
                                                /// Slot 1; call Instance before Get_Name to obtain
                                                /// its argument.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                
                                                /// <summary>
                                                /// Slot 2; the next embedded table, currentUser,
                                                /// begins right after it.
                                                /// </summary>
                                                private IntPtr get_NamePtr;
                                                public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                            
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal unsafe partial struct CurrentUserVTable
                                            {
                                                /// <summary>
                                                /// These three private slots keep the Type, Instance,
                                                /// Get_Name order used by the sibling tables. They
                                                /// occupy three pointer widths, so featureFlags after
                                                /// them lands where the native table expects.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                
                                                /// <summary>
                                                /// Holds its place in the layout even though no
                                                /// property in this declaration reads it.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                
                                                /// <summary>
                                                /// The third slot. Removing any of these fields would
                                                /// shift featureFlags and every later table.
                                                /// </summary>
                                                private IntPtr get_NamePtr;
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
