/*
 * Describes the native function tables for project context, project settings, project type,
 * project id, push-queue factories, query observations and relationship ids, so managed code can
 * call into a native library. Each table is a struct whose private IntPtr fields are read from
 * native memory in declaration order, one field per function slot. Its public properties turn one
 * of those pointers into a typed Cdecl delegate each time they are read. Instance entries take the
 * target object's handle as their first argument, named thiz, and return handles or raw pointers
 * rather than managed objects. Entries without a thiz argument act on no particular instance.
 */
namespace CodeGen
{
    using CodeGen;
    using System;
    using System.Runtime.InteropServices;
    using __Internal = CodeGen.GalbeVanExportedSymbols__Internal;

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
                            internal unsafe partial struct ProjectContextVTable
                            {
                                /// <summary>
                                /// The U1 return marshalling reads the native result as a single
                                /// byte. The default bool marshalling reads a four-byte value and
                                /// could pick up bytes the native side never set.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_DevDbRequiresClear(ProjectContext__Internal thiz);
                            
                                /// <summary>
                                /// Each Get_ delegate in this table takes the context handle as
                                /// thiz and returns the native getter's result typed as a handle
                                /// struct, so the call itself converts nothing into managed
                                /// objects.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ApiRequestsProjectApiRequests__Internal Func_Get_ApiRequests(ProjectContext__Internal thiz);
                            
                                /// <summary>
                                /// Same shape as the other getters: one handle in, one handle out,
                                /// with no extra arguments to marshal.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SyncProjectBim360Sync__Internal Func_Get_Bim360Sync(ProjectContext__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate BrdBinaryResourceDownloader__Internal Func_Get_BinaryResourceDownloader(ProjectContext__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate EntitlementsProvider__Internal Func_Get_EntitlementsProvider(ProjectContext__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate RepositoriesProjectObjectRepository__Internal Func_Get_ObjectRepository(ProjectContext__Internal thiz);
                            
                                /// <summary>
                                /// The file name comes back as a bare IntPtr instead of a string,
                                /// so the caller decides how to read the native characters.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_ProjectDbFileName(ProjectContext__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate FeatureflagsProjectFeatureFlagsStore__Internal Func_Get_ProjectFeatureFlagsStore(ProjectContext__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SyncProjectProjectSync__Internal Func_Get_ProjectSync(ProjectContext__Internal thiz);
                            
                                /// <summary>
                                /// Returns a ProjectUid handle that can be passed to the
                                /// ProjectUidVTable entries or to ClientHooksForProject below.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectUid__Internal Func_Get_ProjectUid(ProjectContext__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SyncPushPushQueue__Internal Func_Get_PushQueue(ProjectContext__Internal thiz);
                            
                                /// <summary>
                                /// The returned settings handle is the thiz expected by every
                                /// instance entry in ProjectSettingsVTable.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectSettings__Internal Func_Get_Settings(ProjectContext__Internal thiz);
                            
                                /// <summary>
                                /// This is the only entry in this table that passes a second handle
                                /// in. It hands a feature-flags store handle to the context and
                                /// returns nothing.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_SetProjectFeatureFlagsStoreMock(ProjectContext__Internal thiz, FeatureflagsProjectFeatureFlagsStore__Internal projectFeatureFlagsStore);
                            
                                /// <summary>
                                /// Takes no thiz, so it reports something about the type as a whole
                                /// rather than about one context, and returns a raw pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                /// <summary>
                                /// GetDelegateForFunctionPointer builds a new delegate on every
                                /// read, so a caller that invokes an entry repeatedly can keep the
                                /// delegate instead of reading the property each time. A zero
                                /// pointer makes the read throw ArgumentNullException rather than
                                /// return null.
                                /// </summary>
                                public Func_Get_EntitlementsProvider Get_EntitlementsProvider => Marshal.GetDelegateForFunctionPointer<Func_Get_EntitlementsProvider>(get_EntitlementsProviderPtr);
                            
                                public Func_Get_ObjectRepository Get_ObjectRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ObjectRepository>(get_ObjectRepositoryPtr);
                            
                                public Func_Get_ProjectDbFileName Get_ProjectDbFileName => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectDbFileName>(get_ProjectDbFileNamePtr);
                            
                                public Func_Get_ProjectFeatureFlagsStore Get_ProjectFeatureFlagsStore => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectFeatureFlagsStore>(get_ProjectFeatureFlagsStorePtr);
                            
                                public Func_Get_ProjectSync Get_ProjectSync => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectSync>(get_ProjectSyncPtr);
                            
                                public Func_Get_ProjectUid Get_ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectUid>(get_ProjectUidPtr);
                            
                                public Func_Get_PushQueue Get_PushQueue => Marshal.GetDelegateForFunctionPointer<Func_Get_PushQueue>(get_PushQueuePtr);
                            
                                public Func_Get_Settings Get_Settings => Marshal.GetDelegateForFunctionPointer<Func_Get_Settings>(get_SettingsPtr);
                            
                                /// <summary>
                                /// The property drops the Func_ prefix, so DevDbRequiresClear(thiz)
                                /// reads like a method call even though it first creates the
                                /// delegate.
                                /// </summary>
                                public Func_DevDbRequiresClear DevDbRequiresClear => Marshal.GetDelegateForFunctionPointer<Func_DevDbRequiresClear>(devDbRequiresClearPtr);
                            
                                /// <summary>
                                /// Like every property here, it keeps no state of its own; a read
                                /// only converts the stored pointer, so any effect of the call
                                /// lives on the native side.
                                /// </summary>
                                public Func_SetProjectFeatureFlagsStoreMock SetProjectFeatureFlagsStoreMock => Marshal.GetDelegateForFunctionPointer<Func_SetProjectFeatureFlagsStoreMock>(setProjectFeatureFlagsStoreMockPtr);
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct ProjectSettingsVTable
                            {
                                /// <summary>
                                /// Uses the same one-byte boolean marshalling as
                                /// DevDbRequiresClear. The getter and the setter below form a pair
                                /// for one native property.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_Get_HasSubmittalsEntitlement(ProjectSettings__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectType__Internal Func_Get_ProjectType(ProjectSettings__Internal thiz);
                            
                                /// <summary>
                                /// The value argument is also marshalled as U1, so true and false
                                /// cross the boundary as one byte, matching what the getter
                                /// returns.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Set_HasSubmittalsEntitlement(ProjectSettings__Internal thiz, [MarshalAsAttribute(UnmanagedType.U1)] bool value);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                /// <summary>
                                /// The four private fields mirror the native slots in this exact
                                /// order: type, entitlement getter, entitlement setter,
                                /// project-type getter. Inserting, removing or reordering one
                                /// shifts every later slot, so a property would call the wrong
                                /// native function with mismatched arguments.
                                /// </summary>
                                private IntPtr typePtr;
                            
                                private IntPtr get_HasSubmittalsEntitlementPtr;
                            
                                private IntPtr set_HasSubmittalsEntitlementPtr;
                            
                                private IntPtr get_ProjectTypePtr;
                            
                                /// <summary>
                                /// Each property reads its own named field, so the order of the
                                /// properties does not matter; only the order of the fields does.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                                public Func_Get_HasSubmittalsEntitlement Get_HasSubmittalsEntitlement => Marshal.GetDelegateForFunctionPointer<Func_Get_HasSubmittalsEntitlement>(get_HasSubmittalsEntitlementPtr);
                            
                                public Func_Set_HasSubmittalsEntitlement Set_HasSubmittalsEntitlement => Marshal.GetDelegateForFunctionPointer<Func_Set_HasSubmittalsEntitlement>(set_HasSubmittalsEntitlementPtr);
                            
                                public Func_Get_ProjectType Get_ProjectType => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectType>(get_ProjectTypePtr);
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct ProjectTypeVTable
                            {
                                /// <summary>
                                /// ProjectType exposes only its type entry directly. Its values are
                                /// reached through the three nested tables below.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                /// <summary>
                                /// The first slot, placed before the three nested one-pointer
                                /// tables, so ralnono_Unified starts at the second pointer-sized
                                /// offset.
                                /// </summary>
                                private IntPtr typePtr;
                            
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                                [StructLayout (LayoutKind.Sequential)]
                                internal unsafe partial struct RalnonoUnifiedNamespace
                                {
                                    /// <summary>
                                    /// The getter takes no thiz and returns a ProjectType value
                                    /// handle, so ralnono_Unified.Get() yields a value without
                                    /// needing an existing instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectType__Internal Func_Get();
                                
                                    /// <summary>
                                    /// The struct holds only this pointer, so it is exactly one
                                    /// slot wide inside ProjectTypeVTable.
                                    /// </summary>
                                    private IntPtr getPtr;
                                
                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                                [StructLayout (LayoutKind.Sequential)]
                                internal unsafe partial struct Bim360Namespace
                                {
                                    /// <summary>
                                    /// Same shape as RalnonoUnifiedNamespace: one Cdecl getter with
                                    /// no arguments, stored in one pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectType__Internal Func_Get();
                                
                                    private IntPtr getPtr;
                                
                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                                [StructLayout (LayoutKind.Sequential)]
                                internal unsafe partial struct DordetorNamespace
                                {
                                    /// <summary>
                                    /// This nested DordetorNamespace is a different type from the
                                    /// enclosing DordetorNamespace. Inside ProjectTypeVTable the
                                    /// name resolves to this inner one, which is the type of the
                                    /// dordetor field.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectType__Internal Func_Get();
                                
                                    private IntPtr getPtr;
                                
                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }
                                /// <summary>
                                /// The three nested tables sit inline after typePtr, one pointer
                                /// each, in the order ralnono_Unified, bim_360, dordetor. Their order
                                /// is part of the layout just like a plain pointer field.
                                /// </summary>
                                public RalnonoUnifiedNamespace ralnono_Unified;
                            
                                public Bim360Namespace bim_360;
                            
                                public DordetorNamespace dordetor;
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct ProjectUidVTable
                            {
                                /// <summary>
                                /// Copy takes an existing handle and a string and returns a handle.
                                /// LPUTF8Str converts the managed string to null-terminated UTF-8
                                /// for the duration of the call only, and a null string is passed
                                /// as a null pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectUid__Internal Func_Copy(ProjectUid__Internal thiz, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string projectUid);
                            
                                /// <summary>
                                /// Equals accepts any native object handle as other, so the
                                /// signature allows comparing against a handle of any type. The
                                /// answer comes back as one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAsAttribute(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ProjectUid__Internal thiz, KotlinAny__Internal other);
                            
                                /// <summary>
                                /// The uid string comes back as an IntPtr, like the project DB file
                                /// name, so reading it into a managed string is the caller's job.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_UidString(ProjectUid__Internal thiz);
                            
                                /// <summary>
                                /// The hash is a 32-bit int, the same width as .NET hash codes, so
                                /// the value needs no conversion.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int Func_HashCode(ProjectUid__Internal thiz);
                            
                                /// <summary>
                                /// There are two creation entries. ProjectUid takes no arguments
                                /// and ProjectUid_ takes the uid text; the trailing underscore
                                /// gives the second one its own name as delegate type, field and
                                /// property.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectUid__Internal Func_ProjectUid();
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ProjectUid__Internal Func_ProjectUid_([MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string projectUid);
                            
                                /// <summary>
                                /// ToString also returns a raw pointer rather than a managed
                                /// string.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(ProjectUid__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                /// <summary>
                                /// The slot order is: type, the no-argument creator, the string
                                /// creator, uid getter, copy, equals, hashCode, toString. It must
                                /// match the native table slot for slot.
                                /// </summary>
                                private IntPtr typePtr;
                            
                                private IntPtr projectUidPtr;
                            
                                private IntPtr projectUid_Ptr;
                            
                                private IntPtr get_UidStringPtr;
                            
                                private IntPtr copyPtr;
                            
                                private IntPtr equalsPtr;
                            
                                private IntPtr hashCodePtr;
                            
                                private IntPtr toStringPtr;
                            
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                                /// <summary>
                                /// Reads the second slot; ProjectUid_ below reads the third.
                                /// Swapping the two fields would call the string-taking function
                                /// with no argument.
                                /// </summary>
                                public Func_ProjectUid ProjectUid => Marshal.GetDelegateForFunctionPointer<Func_ProjectUid>(projectUidPtr);
                            
                                public Func_ProjectUid_ ProjectUid_ => Marshal.GetDelegateForFunctionPointer<Func_ProjectUid_>(projectUid_Ptr);
                            
                                public Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                            
                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                            
                                /// <summary>
                                /// The Kotlin prefix keeps these three properties apart from the
                                /// Equals, GetHashCode and ToString that every struct inherits from
                                /// System.Object. KotlinEquals(thiz, other) therefore always goes
                                /// to the native comparison.
                                /// </summary>
                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                            
                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                            
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct PushQueueClientHooksFactoryVTable
                            {
                                /// <summary>
                                /// ClientHooksForProject takes the factory handle and a ProjectUid
                                /// handle. A uid obtained from the context's Get_ProjectUid or from
                                /// ProjectUidVTable can be passed straight in.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SyncPushPushQueueClientHooks__Internal Func_ClientHooksForProject(PushQueueClientHooksFactory__Internal thiz, ProjectUid__Internal projectUid);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                /// <summary>
                                /// There are two slots: the type entry first, then the hooks
                                /// lookup.
                                /// </summary>
                                private IntPtr typePtr;
                            
                                private IntPtr clientHooksForProjectPtr;
                            
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                                /// <summary>
                                /// Each read returns a fresh delegate over the second slot, which
                                /// the caller invokes with the factory and project handles.
                                /// </summary>
                                public Func_ClientHooksForProject ClientHooksForProject => Marshal.GetDelegateForFunctionPointer<Func_ClientHooksForProject>(clientHooksForProjectPtr);
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct PushQueueInterfaceFactoryVTable
                            {
                                /// <summary>
                                /// This factory table exposes only its type entry, so its layout is
                                /// a single pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                private IntPtr typePtr;
                            
                                /// <summary>
                                /// Returns the same kind of raw type pointer as every other Type
                                /// entry in this file.
                                /// </summary>
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct QueryObservationVTable
                            {
                                /// <summary>
                                /// Dispose takes the observation handle and returns nothing, so the
                                /// native side reports no outcome through a return value.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Dispose(QueryObservation__Internal thiz);
                            
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            
                                private IntPtr typePtr;
                            
                                private IntPtr disposePtr;
                            
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                                /// <summary>
                                /// This property is a delegate, not an IDisposable implementation,
                                /// so a using statement does not call it; it has to be invoked
                                /// explicitly with the observation handle.
                                /// </summary>
                                public Func_Dispose Dispose => Marshal.GetDelegateForFunctionPointer<Func_Dispose>(disposePtr);
                            }
                            [StructLayout (LayoutKind.Sequential)]
                            internal unsafe partial struct RelationshipEntityUidVTable
                            {
                                /// <summary>
                                /// The slots follow the same eight-entry order as ProjectUidVTable:
                                /// type, two creators, uid getter, copy, equals, hashCode,
                                /// toString.
                                /// </summary>
                                private IntPtr typePtr;
                            
                                private IntPtr relationshipEntityUidPtr;
                            
                                private IntPtr relationshipEntityUid_Ptr;
                            
                                private IntPtr get_UidStringPtr;
                            
                                private IntPtr copyPtr;
                            
                                private IntPtr equalsPtr;
                            
                                private IntPtr hashCodePtr;
                            
                                private IntPtr toStringPtr;
                            
                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            
                                /// <summary>
                                /// Reading RelationshipEntityUid converts the second slot, and
                                /// RelationshipEntityUid_ converts the third. As with ProjectUid,
                                /// the underscore separates two entries that share one base name.
                                /// </summary>
                                public Func_RelationshipEntityUid RelationshipEntityUid => Marshal.GetDelegateForFunctionPointer<Func_RelationshipEntityUid>(relationshipEntityUidPtr);
                            
                                public Func_RelationshipEntityUid_ RelationshipEntityUid_ => Marshal.GetDelegateForFunctionPointer<Func_RelationshipEntityUid_>(relationshipEntityUid_Ptr);
                            }
                        }
                    }
                }
            }
        }
    }
}
