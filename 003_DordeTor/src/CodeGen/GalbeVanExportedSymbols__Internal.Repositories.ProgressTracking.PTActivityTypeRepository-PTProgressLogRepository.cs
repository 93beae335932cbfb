/*
 * Exposes tables of native function pointers for several progress-tracking repositories as typed
 * .NET delegates. Each vtable struct keeps raw IntPtr slots in private fields, and each public
 * property turns one slot into a callable delegate through Marshal.GetDelegateForFunctionPointer,
 * so a caller writes something like table.FetchAll(handle). The delegate types fix the cdecl
 * calling convention and how arguments cross the boundary. Every delegate type declared here other
 * than Func_Type takes the repository handle as its first, thiz, argument. The structs hold no
 * state besides the pointers, and callers never change them.
 */
namespace CodeGen;

using System;
using System.Runtime.InteropServices;
using Void = System.IntPtr;

internal partial struct GalbeVanExportedSymbols__Internal
{
    // exported classes structs and interfaces
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct RepositoriesNamespace {
                            internal partial struct ProgressTrackingNamespace {

                                // com.dordetor.galbevan.repositories.progresstracking.PTActivityTypeRepository
                                internal partial struct PTActivityTypeRepositoryVTable
                                {
                                    /// <summary>
                                    /// Each property builds a fresh delegate from its pointer on
                                    /// every read; nothing is cached in the struct.
                                    /// GetDelegateForFunctionPointer throws if the pointer is
                                    /// IntPtr.Zero, so an unfilled slot fails when its property is
                                    /// read, not when the function is called.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_ByActivityTypeUid ByActivityTypeUid => Marshal.GetDelegateForFunctionPointer<Func_ByActivityTypeUid>(byActivityTypeUidPtr);
                                    public Func_ByObjectTypeUid ByObjectTypeUid => Marshal.GetDelegateForFunctionPointer<Func_ByObjectTypeUid>(byObjectTypeUidPtr);
                                    public Func_FetchAll FetchAll => Marshal.GetDelegateForFunctionPointer<Func_FetchAll>(fetchAllPtr);
                                    /// <summary>
                                    /// Func_Type takes no arguments, unlike the other entries, and
                                    /// returns the IntPtr aliased as Void at the top of the file.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Void Func_Type();
                                    /// <summary>
                                    /// The repository handle is passed by value as thiz, followed
                                    /// by the lookup key. A single uid lookup returns a
                                    /// OneQuery__Internal, while the lookups below return
                                    /// ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OneQuery__Internal Func_ByActivityTypeUid(RepositoriesProgressTrackingPTActivityTypeRepository__Internal thiz, PTActivityTypeUid__Internal uid);
                                    /// <summary>
                                    /// Takes an object type uid, not an activity type uid, and
                                    /// yields a list query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_ByObjectTypeUid(RepositoriesProgressTrackingPTActivityTypeRepository__Internal thiz, PTObjectTypeUid__Internal objectTypeUid);
                                    /// <summary>
                                    /// Needs only the handle, since it selects everything the
                                    /// repository holds.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_FetchAll(RepositoriesProgressTrackingPTActivityTypeRepository__Internal thiz);
                                }

                                // com.dordetor.galbevan.repositories.progresstracking.PTObjectBoundAnnotationRepository
                                internal struct PTObjectBoundAnnotationRepositoryVTable
                                {
                                    /// <summary>
                                    /// Fields in a C# struct are laid out sequentially in
                                    /// declaration order by default, so this order fixes each
                                    /// pointer's offset. Inserting, removing or reordering a field
                                    /// shifts every later slot and makes a property call the wrong
                                    /// native function.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr deletePTObjectAnnotationPtr;
                                    private IntPtr fetchBoundAnnotationPtr;

                                    /// <summary>
                                    /// Properties may be listed in any order; only the field order
                                    /// above decides which pointer each one reads.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_DeletePTObjectAnnotation DeletePTObjectAnnotation => Marshal.GetDelegateForFunctionPointer<Func_DeletePTObjectAnnotation>(deletePTObjectAnnotationPtr);
                                    public Func_FetchBoundAnnotation FetchBoundAnnotation => Marshal.GetDelegateForFunctionPointer<Func_FetchBoundAnnotation>(fetchBoundAnnotationPtr);
                                    /// <summary>
                                    /// Nested delegate types take no space in the struct, so where
                                    /// they are declared has no effect on the layout.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Void Func_Type();
                                    /// <summary>
                                    /// With LPUTF8Str, the string is copied into a temporary
                                    /// null-terminated UTF-8 buffer for the length of the call, and
                                    /// a null string is passed as a null pointer. The native side
                                    /// must not keep that pointer after it returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OperationUid__Internal Func_DeletePTObjectAnnotation(RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string operationDescription, PTObjectUid__Internal ptObjectUid, AnnotationUid__Internal annotationUid);
                                    /// <summary>
                                    /// Returns the bound annotation as a value of its own interop
                                    /// type, keyed only by the object uid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_FetchBoundAnnotation(RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal thiz, PTObjectUid__Internal ptObjectUid);
                                }

                                // com.dordetor.galbevan.repositories.progresstracking.PTObjectProgressRepository
                                internal struct PTObjectProgressRepositoryVTable
                                {
                                    /// <summary>
                                    /// Five slots in this fixed order. The getters for reading and
                                    /// the two write functions all sit in the same table.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr createPTObjectPtr;
                                    private IntPtr objectProgressByObjectUidPtr;
                                    private IntPtr objectProgressByObjectUidWithFilterPtr;
                                    private IntPtr updatePTObjectPtr;

                                    /// <summary>
                                    /// A delegate obtained here is only valid while the native
                                    /// function it points to stays loaded.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_CreatePTObject CreatePTObject => Marshal.GetDelegateForFunctionPointer<Func_CreatePTObject>(createPTObjectPtr);
                                    public Func_ObjectProgressByObjectUid ObjectProgressByObjectUid => Marshal.GetDelegateForFunctionPointer<Func_ObjectProgressByObjectUid>(objectProgressByObjectUidPtr);
                                    public Func_ObjectProgressByObjectUidWithFilter ObjectProgressByObjectUidWithFilter => Marshal.GetDelegateForFunctionPointer<Func_ObjectProgressByObjectUidWithFilter>(objectProgressByObjectUidWithFilterPtr);
                                    public Func_UpdatePTObject UpdatePTObject => Marshal.GetDelegateForFunctionPointer<Func_UpdatePTObject>(updatePTObjectPtr);
                                    /// <summary>
                                    /// Create and update share the same upsert model type and the
                                    /// same UTF-8 description argument. Both return an
                                    /// OperationUid__Internal, not the created or updated model.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OperationUid__Internal Func_CreatePTObject(RepositoriesProgressTrackingPTObjectProgressRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string operationDescription, ModelsProgressTrackingPTObjectUpsertModel__Internal createModel);
                                    /// <summary>
                                    /// Unlike the query-returning repositories, this lookup returns
                                    /// a progress model value directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsProgressTrackingPTObjectProgressModel__Internal Func_ObjectProgressByObjectUid(RepositoriesProgressTrackingPTObjectProgressRepository__Internal thiz, PTObjectUid__Internal uid);
                                    /// <summary>
                                    /// Same lookup as the unfiltered form, with a progress-tracking
                                    /// filter passed by value as a third argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsProgressTrackingPTObjectProgressModel__Internal Func_ObjectProgressByObjectUidWithFilter(RepositoriesProgressTrackingPTObjectProgressRepository__Internal thiz, PTObjectUid__Internal uid, ModelsProgressTrackingProgressTrackingFilter__Internal filter);
                                    /// <summary>
                                    /// Func_Type is declared after the other delegates here, which
                                    /// is harmless because only fields occupy the struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Void Func_Type();
                                    /// <summary>
                                    /// Differs from Func_CreatePTObject only in its entry point and
                                    /// the parameter name of the model.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OperationUid__Internal Func_UpdatePTObject(RepositoriesProgressTrackingPTObjectProgressRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)]string operationDescription, ModelsProgressTrackingPTObjectUpsertModel__Internal updateModel);
                                }

                                // com.dordetor.galbevan.repositories.progresstracking.PTObjectRepository
                                internal struct PTObjectRepositoryVTable
                                {
                                    /// <summary>
                                    /// Seven slots. Their order here, not the order of the
                                    /// properties or delegates, is what must line up with the
                                    /// native table.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr byObjectTypeUidPtr;
                                    private IntPtr byObjectUidPtr;
                                    private IntPtr byObjectUidWithFilterPtr;
                                    private IntPtr fetchAllPtr;
                                    private IntPtr fetchBoundAnnotationUidPtr;
                                    private IntPtr ptObjectsBySurfaceUidPtr;

                                    /// <summary>
                                    /// Calling convention mismatches are not detected at runtime.
                                    /// If the native function does not use cdecl, calls can corrupt
                                    /// the stack on platforms where conventions differ.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_ByObjectTypeUid ByObjectTypeUid => Marshal.GetDelegateForFunctionPointer<Func_ByObjectTypeUid>(byObjectTypeUidPtr);
                                    public Func_ByObjectUid ByObjectUid => Marshal.GetDelegateForFunctionPointer<Func_ByObjectUid>(byObjectUidPtr);
                                    public Func_ByObjectUidWithFilter ByObjectUidWithFilter => Marshal.GetDelegateForFunctionPointer<Func_ByObjectUidWithFilter>(byObjectUidWithFilterPtr);
                                    public Func_FetchAll FetchAll => Marshal.GetDelegateForFunctionPointer<Func_FetchAll>(fetchAllPtr);
                                    public Func_FetchBoundAnnotationUid FetchBoundAnnotationUid => Marshal.GetDelegateForFunctionPointer<Func_FetchBoundAnnotationUid>(fetchBoundAnnotationUidPtr);
                                    public Func_PtObjectsBySurfaceUid PtObjectsBySurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_PtObjectsBySurfaceUid>(ptObjectsBySurfaceUidPtr);
                                    /// <summary>
                                    /// Filtering by object type returns a list query, while the
                                    /// object-uid lookups below return single-item queries.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_ByObjectTypeUid(RepositoriesProgressTrackingPTObjectRepository__Internal thiz, PTObjectTypeUid__Internal objectTypeUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OneQuery__Internal Func_ByObjectUid(RepositoriesProgressTrackingPTObjectRepository__Internal thiz, PTObjectUid__Internal uid);
                                    /// <summary>
                                    /// Adds a filter argument to ByObjectUid. The filter struct is
                                    /// copied for the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OneQuery__Internal Func_ByObjectUidWithFilter(RepositoriesProgressTrackingPTObjectRepository__Internal thiz, PTObjectUid__Internal uid, ModelsProgressTrackingProgressTrackingFilter__Internal filter);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_FetchAll(RepositoriesProgressTrackingPTObjectRepository__Internal thiz);
                                    /// <summary>
                                    /// Although this is named after an annotation uid, its
                                    /// signature returns a OneQuery__Internal, not a uid value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OneQuery__Internal Func_FetchBoundAnnotationUid(RepositoriesProgressTrackingPTObjectRepository__Internal thiz, PTObjectUid__Internal uid);
                                    /// <summary>
                                    /// Selects objects by surface, returning a list query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_PtObjectsBySurfaceUid(RepositoriesProgressTrackingPTObjectRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    /// <summary>
                                    /// Same parameterless shape as Func_Type in the other vtables,
                                    /// but each struct declares its own nested type, so they are
                                    /// distinct delegate types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Void Func_Type();
                                }

                                // com.dordetor.galbevan.repositories.progresstracking.PTObjectTypeRepository
                                internal struct PTObjectTypeRepositoryVTable
                                {
                                    /// <summary>
                                    /// Four slots, read from this struct's start in the order
                                    /// declared.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr byObjectTypeUidPtr;
                                    private IntPtr fetchAllPtr;
                                    private IntPtr ptObjectTypesBySurfaceUidPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Here ByObjectTypeUid takes the uid named plainly uid and
                                    /// returns a single-item query. The same-named entry in
                                    /// PTObjectRepositoryVTable returns a list.
                                    /// </summary>
                                    public Func_ByObjectTypeUid ByObjectTypeUid => Marshal.GetDelegateForFunctionPointer<Func_ByObjectTypeUid>(byObjectTypeUidPtr);
                                    public Func_FetchAll FetchAll => Marshal.GetDelegateForFunctionPointer<Func_FetchAll>(fetchAllPtr);
                                    public Func_PtObjectTypesBySurfaceUid PtObjectTypesBySurfaceUid => Marshal.GetDelegateForFunctionPointer<Func_PtObjectTypesBySurfaceUid>(ptObjectTypesBySurfaceUidPtr);
                                    /// <summary>
                                    /// Parameters are marshalled in declaration order after thiz,
                                    /// matching the cdecl argument order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate OneQuery__Internal Func_ByObjectTypeUid(RepositoriesProgressTrackingPTObjectTypeRepository__Internal thiz, PTObjectTypeUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_FetchAll(RepositoriesProgressTrackingPTObjectTypeRepository__Internal thiz);
                                    /// <summary>
                                    /// Mirrors PtObjectsBySurfaceUid in PTObjectRepositoryVTable,
                                    /// but applies to object types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ListQuery__Internal Func_PtObjectTypesBySurfaceUid(RepositoriesProgressTrackingPTObjectTypeRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Void Func_Type();
                                }

                                // com.dordetor.galbevan.repositories.progresstracking.PTProgressLogRepository
                                internal partial struct PTProgressLogRepositoryVTable
                                {
                                    /// <summary>
                                    /// Seven slots. Adding an entry means inserting its field at
                                    /// the position the native table uses, because every following
                                    /// offset moves with it.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr byActivityUidPtr;
                                    private IntPtr createProgressLogPtr;
                                    private IntPtr createProgressLogsPtr;
                                    private IntPtr deleteAllPtr;
                                    private IntPtr fetchAllPtr;
                                    private IntPtr latestByActivityUidPtr;

                                    /// <summary>
                                    /// As with the other tables, reading a property whose pointer
                                    /// is zero throws instead of returning null.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_ByActivityUid ByActivityUid => Marshal.GetDelegateForFunctionPointer<Func_ByActivityUid>(byActivityUidPtr);
                                    public Func_CreateProgressLog CreateProgressLog => Marshal.GetDelegateForFunctionPointer<Func_CreateProgressLog>(createProgressLogPtr);
                                    /// <summary>
                                    /// Read separately from CreateProgressLog, the single-item
                                    /// variant, because each has its own slot and delegate type.
                                    /// </summary>
                                    public Func_CreateProgressLogs CreateProgressLogs => Marshal.GetDelegateForFunctionPointer<Func_CreateProgressLogs>(createProgressLogsPtr);
                                    /// <summary>
                                    /// This is an ordinary getter, so reading DeleteAll only builds
                                    /// the delegate. Nothing is removed until that delegate is
                                    /// invoked.
                                    /// </summary>
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    public Func_FetchAll FetchAll => Marshal.GetDelegateForFunctionPointer<Func_FetchAll>(fetchAllPtr);
                                    /// <summary>
                                    /// This is the last slot of this table. A new entry appended
                                    /// after it needs a matching field appended after
                                    /// latestByActivityUidPtr.
                                    /// </summary>
                                    public Func_LatestByActivityUid LatestByActivityUid => Marshal.GetDelegateForFunctionPointer<Func_LatestByActivityUid>(latestByActivityUidPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
