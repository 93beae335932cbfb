/*
 * Exposes native function tables for several repository types so managed code can call them
 * through typed delegates. Each VTable struct keeps raw function addresses in private nint fields,
 * and each public property turns one address into a delegate with
 * Marshal.GetDelegateForFunctionPointer every time it is read. The nested Func_ delegate types set
 * the Cdecl calling convention and how each argument is marshaled, so a delegate works only if its
 * signature matches the native function behind the address. Instance entries take the receiver as
 * an explicit first thiz argument, while the Func_Type entries take no arguments at all.
 */
using System.Collections.Immutable;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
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
                                internal partial struct AnnotationRepositoryVTable
                                {
                                    /// <summary>
                                    /// Cdecl makes the caller remove the arguments after the native
                                    /// function returns. On 32-bit x86, where calling conventions
                                    /// really differ, a convention that does not match the native
                                    /// side corrupts the stack. The count comes back as a
                                    /// OneQuery__Internal value, the single-result shape the
                                    /// lookups by annotation uid also use.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_AnnotationCountsBySurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    
                                    /// <summary>
                                    /// The receiver is passed explicitly as thiz because a native
                                    /// function address carries no hidden instance. Every instance
                                    /// delegate in these tables puts thiz first. Swapping argument
                                    /// order would hand the native function the wrong values
                                    /// without any managed-side error.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByAnnotationUid(RepositoriesAnnotationRepository__Internal thiz, AnnotationUid__Internal uid);
                                    
                                    /// <summary>
                                    /// The native function reads the two ids only by position,
                                    /// layer first and then surface, so their order here must
                                    /// follow its parameter order. Lookups that can match several
                                    /// annotations return ListQuery__Internal instead of
                                    /// OneQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ByLayerAndSurfaceUid(RepositoriesAnnotationRepository__Internal thiz, LayerUid__Internal layerUid, SurfaceUid__Internal surfaceUid);
                                    
                                    /// <summary>
                                    /// Same shape as the surface lookup that follows: one id plus
                                    /// the receiver, returning a list query. Here the key is a
                                    /// LayerUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ByLayerUid(RepositoriesAnnotationRepository__Internal thiz, LayerUid__Internal uid);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_BySurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal uid);
                                    
                                    /// <summary>
                                    /// Narrows the surface lookup with a
                                    /// SheetsModelsSheetViewFilter__Internal, passed after the id.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_BySurfaceUidWithFilter(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal uid, SheetsModelsSheetViewFilter__Internal filter);
                                    
                                    /// <summary>
                                    /// All the ids travel as one KotlinCollectionsList__Internal
                                    /// value. The caller must build that list before the call,
                                    /// because this delegate does no marshaling per element.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ByUids(RepositoriesAnnotationRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    
                                    /// <summary>
                                    /// Returns a list query keyed by surface, the same signature
                                    /// shape as CalibrationsBySurfaceUid further down. The two read
                                    /// separate table slots.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_CalibrationAnnotationsBySurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal uid);
                                    
                                    /// <summary>
                                    /// Returns the
                                    /// Av2foundationMeasurementsCalibrationContext__Internal
                                    /// directly rather than wrapped in a query value, as
                                    /// SurfaceContextForSurfaceUid also does.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsCalibrationContext__Internal Func_CalibrationContextForSurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_CalibrationsBySurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    
                                    /// <summary>
                                    /// Takes a draft model and returns an annotation render model
                                    /// directly. It is the only annotation mutation here whose
                                    /// result is a model rather than an OperationUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsAnnotationAnnotationRenderModel__Internal Func_CommitAnnotationDraft(RepositoriesAnnotationRepository__Internal thiz, ModelsAnnotationAnnotationDraftModel__Internal draft);
                                    
                                    /// <summary>
                                    /// Returns an OperationUid__Internal, as the delete, desync and
                                    /// update-annotation calls do. The drafting context goes in as
                                    /// a second argument after the annotation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateAnnotation(RepositoriesAnnotationRepository__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, ModelsAnnotationDraftingContext__Internal draftingContext);
                                    
                                    /// <summary>
                                    /// Single-result query for a surface, unlike the two
                                    /// calibration list queries.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_CurrentCalibrationForSurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    
                                    /// <summary>
                                    /// LPUTF8Str makes the marshaler copy the managed string into a
                                    /// temporary null-terminated UTF-8 buffer for the length of the
                                    /// call and free it afterward. The native function therefore
                                    /// must not keep that pointer after it returns. A null string
                                    /// is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteAnnotation(RepositoriesAnnotationRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);
                                    
                                    /// <summary>
                                    /// Batch form of DeleteAnnotation. It takes one description and
                                    /// a KotlinCollectionsList__Internal of annotations, and yields
                                    /// a single OperationUid__Internal for the whole list.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteAnnotations(RepositoriesAnnotationRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, KotlinCollectionsList__Internal annotations);
                                    
                                    /// <summary>
                                    /// Names the annotation by AnnotationUid__Internal instead of
                                    /// passing the annotation value. Its description string is
                                    /// marshaled as UTF-8 like the others.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DesyncAnnotation(RepositoriesAnnotationRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string userFacingDescription, AnnotationUid__Internal annotationUid);
                                    
                                    /// <summary>
                                    /// Single-result query keyed by annotation uid, in the same
                                    /// shape as ByAnnotationUid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_RenderModelByAnnotationUid(RepositoriesAnnotationRepository__Internal thiz, AnnotationUid__Internal uid);
                                    
                                    /// <summary>
                                    /// Returns the surface context struct directly, with no query
                                    /// wrapper, keyed by surface uid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_SurfaceContextForSurfaceUid(RepositoriesAnnotationRepository__Internal thiz, SurfaceUid__Internal surfaceUid);
                                    
                                    /// <summary>
                                    /// The only delegate in this table with no thiz argument, so it
                                    /// can be invoked without a receiver. Its pointer-sized nint
                                    /// result is handed back as is. Each VTable struct declares its
                                    /// own Func_Type, so these are distinct delegate types even
                                    /// though their shapes are identical.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// The native side reads the arguments by position in this
                                    /// order: receiver, description, update model, drafting
                                    /// context.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_UpdateAnnotation(RepositoriesAnnotationRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsAnnotationAnnotationUpdateModel__Internal updatedModel, ModelsAnnotationDraftingContext__Internal draftingContext);
                                    
                                    /// <summary>
                                    /// Batch form of UpdateAnnotation. One description and one
                                    /// drafting context apply to every model in the list, and one
                                    /// OperationUid__Internal comes back.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_UpdateAnnotations(RepositoriesAnnotationRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, KotlinCollectionsList__Internal updatedModels, ModelsAnnotationDraftingContext__Internal draftingContext);
                                    
                                    /// <summary>
                                    /// The setters from here to the end of the delegate list return
                                    /// void. Unlike the operation calls, they give the caller no
                                    /// OperationUid__Internal to track. Each takes the annotation
                                    /// id before the new value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdateMeta(RepositoriesAnnotationRepository__Internal thiz, AnnotationUid__Internal annotationUid, ModelsAnnotationMetaJson__Internal meta);
                                    
                                    /// <summary>
                                    /// MarshalAs U1 sends the bool as one byte holding 0 or 1.
                                    /// Without it, delegate bool parameters marshal by default as a
                                    /// four-byte value, which would not match a one-byte native
                                    /// parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdatePublished(RepositoriesAnnotationRepository__Internal thiz, AnnotationUid__Internal annotationUid, [MarshalAs(UnmanagedType.U1)] bool isPublished);
                                    
                                    /// <summary>
                                    /// Same id-then-value order as the other setters, with the
                                    /// transform matrix as the last argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdateTransform(RepositoriesAnnotationRepository__Internal thiz, AnnotationUid__Internal annotationUid, Av2foundationGeometryMatrix__Internal transform);
                                    
                                    /// <summary>
                                    /// The type name crosses as UTF-8, so a character outside ASCII
                                    /// takes more than one byte on the native side. A null string
                                    /// arrives as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_UpdateType(RepositoriesAnnotationRepository__Internal thiz, AnnotationUid__Internal annotationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string type);
                                    
                                    /// <summary>
                                    /// Each read converts commitAnnotationDraftPtr into a delegate
                                    /// of the declared type. The conversion cannot check that the
                                    /// address really has this signature, so a mismatch only shows
                                    /// up as wrong results or a crash when the delegate is invoked.
                                    /// A zero address makes GetDelegateForFunctionPointer throw
                                    /// ArgumentNullException at the read, before any call.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CommitAnnotationDraft CommitAnnotationDraft => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CommitAnnotationDraft>(this.commitAnnotationDraftPtr);
                                    
                                    /// <summary>
                                    /// Each read calls GetDelegateForFunctionPointer again. A
                                    /// caller that invokes this often can keep the returned
                                    /// delegate instead of reading the property every time.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CreateAnnotation CreateAnnotation => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CreateAnnotation>(this.createAnnotationPtr);
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CurrentCalibrationForSurfaceUid CurrentCalibrationForSurfaceUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CurrentCalibrationForSurfaceUid>(this.currentCalibrationForSurfaceUidPtr);
                                    
                                    /// <summary>
                                    /// The delegate carries the UTF-8 string marshaling declared on
                                    /// Func_DeleteAnnotation, so callers pass an ordinary managed
                                    /// string.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_DeleteAnnotation DeleteAnnotation => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_DeleteAnnotation>(this.deleteAnnotationPtr);
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_DeleteAnnotations DeleteAnnotations => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_DeleteAnnotations>(this.deleteAnnotationsPtr);
                                    
                                    /// <summary>
                                    /// Resolves desyncAnnotationPtr. Invoking the result needs the
                                    /// receiver, a description and the annotation uid, in that
                                    /// order.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_DesyncAnnotation DesyncAnnotation => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_DesyncAnnotation>(this.desyncAnnotationPtr);
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_RenderModelByAnnotationUid RenderModelByAnnotationUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_RenderModelByAnnotationUid>(this.renderModelByAnnotationUidPtr);
                                    
                                    /// <summary>
                                    /// Reads surfaceContextForSurfaceUidPtr. The delegate returns
                                    /// the context struct by value, with no query wrapper.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_SurfaceContextForSurfaceUid SurfaceContextForSurfaceUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_SurfaceContextForSurfaceUid>(this.surfaceContextForSurfaceUidPtr);
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateAnnotation UpdateAnnotation => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateAnnotation>(this.updateAnnotationPtr);
                                    
                                    /// <summary>
                                    /// The delegate sends the whole list of update models in one
                                    /// native call.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateAnnotations UpdateAnnotations => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateAnnotations>(this.updateAnnotationsPtr);
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateMeta UpdateMeta => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateMeta>(this.updateMetaPtr);
                                    
                                    /// <summary>
                                    /// The delegate narrows its bool argument to one byte,
                                    /// following the U1 attribute on Func_UpdatePublished.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdatePublished UpdatePublished => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdatePublished>(this.updatePublishedPtr);
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateTransform UpdateTransform => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateTransform>(this.updateTransformPtr);
                                    
                                    /// <summary>
                                    /// Last property of this table. Like the others, it resolves
                                    /// its address on every read rather than storing a delegate.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateType UpdateType => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_UpdateType>(this.updateTypePtr);
                                }
                            
                                internal partial struct AnonymousFeatureFlagsRepositoryVTable
                                {
                                    /// <summary>
                                    /// This table's own Func_Type delegate. It has the same shape
                                    /// as the other tables' versions but is not interchangeable
                                    /// with them as a type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// The table's only slot. C# structs are laid out sequentially
                                    /// by default, so it sits at offset zero.
                                    /// </summary>
                                    private nint typePtr;
                                    
                                    /// <summary>
                                    /// Reading Type on a struct whose typePtr is still zero, such
                                    /// as a default instance, throws ArgumentNullException instead
                                    /// of returning a delegate.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousFeatureFlagsRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousFeatureFlagsRepositoryVTable.Func_Type>(this.typePtr);
                                }
                            
                                internal partial struct AnonymousObjectRepositoryVTable
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Takes the anonymous object repository as thiz and returns an
                                    /// anonymous feature flags repository value. That value's
                                    /// functions are reached through the table declared just above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAnonymousFeatureFlagsRepository__Internal Func_Get_AnonymousFeatureFlagsRepository(RepositoriesAnonymousObjectRepository__Internal thiz);
                                    
                                    /// <summary>
                                    /// Under default sequential layout, typePtr comes first and the
                                    /// getter slot follows at the next pointer-sized offset, which
                                    /// is 8 bytes in a 64-bit process. Reordering these fields
                                    /// changes which slot each property reads.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint get_AnonymousFeatureFlagsRepositoryPtr;
                                    
                                    /// <summary>
                                    /// Converts typePtr on each read. It throws if the slot is
                                    /// zero.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousObjectRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousObjectRepositoryVTable.Func_Type>(this.typePtr);
                                    
                                    /// <summary>
                                    /// Invoking the returned delegate needs a
                                    /// RepositoriesAnonymousObjectRepository__Internal receiver. No
                                    /// other argument is passed.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousObjectRepositoryVTable.Func_Get_AnonymousFeatureFlagsRepository Get_AnonymousFeatureFlagsRepository => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousObjectRepositoryVTable.Func_Get_AnonymousFeatureFlagsRepository>(this.get_AnonymousFeatureFlagsRepositoryPtr);
                                }
                            
                                internal partial struct AssetBulkRepositoryVTable
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    
                                    /// <summary>
                                    /// Sends the whole list of operations in one call and gets a
                                    /// KotlinCollectionsList__Internal back. The signature alone
                                    /// does not say how the returned entries line up with the input
                                    /// operations.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_PerformBulkModification(RepositoriesAssetBulkRepository__Internal thiz, KotlinCollectionsList__Internal operations);
                                    
                                    /// <summary>
                                    /// Sequential layout puts typePtr at offset zero and
                                    /// performBulkModificationPtr right after it. The declaration
                                    /// order fixes the slot each property reads.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint performBulkModificationPtr;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetBulkRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetBulkRepositoryVTable.Func_Type>(this.typePtr);
                                    
                                    /// <summary>
                                    /// Resolves performBulkModificationPtr into a delegate. The
                                    /// list conversion is up to the caller, because the delegate
                                    /// passes KotlinCollectionsList__Internal values through
                                    /// unchanged.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetBulkRepositoryVTable.Func_PerformBulkModification PerformBulkModification => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetBulkRepositoryVTable.Func_PerformBulkModification>(this.performBulkModificationPtr);
                                }
                            
                                internal partial struct AssetCategoryRepositoryVTable
                                {
                                    /// <summary>
                                    /// Sixteen pointer-sized slots, laid out in declaration order.
                                    /// In a 64-bit process typePtr is at offset 0 and
                                    /// allAssetCategoriesPtr at 8. The sixteenth slot,
                                    /// seekCustomAttributesThroughCategoriesPtr, is at 120 (15 ×
                                    /// 8). Inserting or moving a field shifts every slot after it.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint allAssetCategoriesPtr;
                                    private nint allCategoriesByAssetUidPtr;
                                    private nint allSubCategoriesForUidPtr;
                                    private nint forUidPtr;
                                    /// <summary>
                                    /// The gg-prefixed slots are separate entries from their
                                    /// unprefixed counterparts, for example ggAllAssetCategoriesPtr
                                    /// and allAssetCategoriesPtr. Each holds its own address.
                                    /// </summary>
                                    private nint ggAllAssetCategoriesPtr;
                                    private nint ggAllCustomAttributesForCategoryPtr;
                                    private nint ggAssetCategoriesForParentPtr;
                                    private nint ggForUidPtr;
                                    private nint ggGraphForUidPtr;
                                    private nint ggInitialAssetCategoriesPtr;
                                    private nint ggSearchAssetCategoriesPtr;
                                    /// <summary>
                                    /// The remaining four slots continue the same pointer-sized
                                    /// sequence after the gg-prefixed entries.
                                    /// </summary>
                                    private nint graphForCategoriesPtr;
                                    private nint hasCategoryChildrenPtr;
                                    private nint isProjectSetupPtr;
                                    private nint seekCustomAttributesThroughCategoriesPtr;

                                    /// <summary>
                                    /// As in the other tables, Type reads typePtr, the first slot,
                                    /// and converts it on every access.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_Type>(this.typePtr);

                                    /// <summary>
                                    /// The delegate type named here fixes how arguments are
                                    /// marshaled. The address in allAssetCategoriesPtr must point
                                    /// to a function with that exact signature.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_AllAssetCategories AllAssetCategories => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_AllAssetCategories>(this.allAssetCategoriesPtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_AllCategoriesByAssetUid AllCategoriesByAssetUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_AllCategoriesByAssetUid>(this.allCategoriesByAssetUidPtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_AllSubCategoriesForUid AllSubCategoriesForUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_AllSubCategoriesForUid>(this.allSubCategoriesForUidPtr);

                                    /// <summary>
                                    /// ForUid and GgForUid read different slots, forUidPtr and
                                    /// ggForUidPtr. Each resolves to its own native function even
                                    /// though the names differ only by the prefix.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_ForUid ForUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_ForUid>(this.forUidPtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgAllAssetCategories GgAllAssetCategories => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgAllAssetCategories>(this.ggAllAssetCategoriesPtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgAllCustomAttributesForCategory GgAllCustomAttributesForCategory => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgAllCustomAttributesForCategory>(this.ggAllCustomAttributesForCategoryPtr);

                                    /// <summary>
                                    /// Resolves ggAssetCategoriesForParentPtr. A zero slot throws
                                    /// ArgumentNullException here, at the read, rather than when
                                    /// the delegate is invoked.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgAssetCategoriesForParent GgAssetCategoriesForParent => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgAssetCategoriesForParent>(this.ggAssetCategoriesForParentPtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgForUid GgForUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgForUid>(this.ggForUidPtr);

                                    /// <summary>
                                    /// Reads ggGraphForUidPtr. It follows the same
                                    /// convert-on-every-read pattern as every other property in
                                    /// these tables.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgGraphForUid GgGraphForUid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable.Func_GgGraphForUid>(this.ggGraphForUidPtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
