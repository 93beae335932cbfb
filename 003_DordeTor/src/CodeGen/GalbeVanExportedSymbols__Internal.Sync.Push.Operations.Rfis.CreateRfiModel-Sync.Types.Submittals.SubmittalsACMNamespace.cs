/*
 * Gives managed access to native function tables: each struct holds pointer-sized slots, and each
 * property turns one slot into a typed Cdecl delegate through GetDelegateForFunctionPointer.
 * CreateRfiModelVTable's delegates take a SyncPushOperationsRfisCreateRfiModel__Internal handle as
 * thiz and return its fields as handles, enum values, lists or raw string pointers, while Copy and
 * CreateRfiModel receive every field as an argument. TypesNamespace embeds SubmittalsNamespace,
 * which embeds SubmittalsACMNamespaceVTable and its nested tables. No field is assigned here, so
 * values come from the struct's memory and field order decides which entry each property reaches.
 */
namespace CodeGen
{
    using __CallingConvention = global::System.Runtime.InteropServices.CallingConvention;
    using __DllImport = global::System.Runtime.InteropServices.DllImportAttribute;
    using __IntPtr = global::System.IntPtr;
    using __MarshalAs = global::System.Runtime.InteropServices.MarshalAsAttribute;
    using __UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;
    using __UnmanagedFunctionPointer = global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct SyncNamespace
                            {
                                internal unsafe partial struct PushNamespace
                                {
                                    internal unsafe partial struct OperationsNamespace
                                    {
                                        internal unsafe partial struct RfisNamespace
                                        {
                                            internal unsafe partial struct CreateRfiModelVTable
                                            {
                                                /// <summary>
                                                /// Reads get_CustomIdentifierPtr and wraps it again
                                                /// on every access, so the delegate reflects whatever
                                                /// the slot holds at that moment. A zero slot makes
                                                /// GetDelegateForFunctionPointer throw
                                                /// ArgumentNullException at the property read, before
                                                /// any native call happens. The delegate returns an
                                                /// untyped pointer rather than a string, so decoding
                                                /// the text is left to the caller.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_CustomIdentifier Get_CustomIdentifier => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_CustomIdentifier>(get_CustomIdentifierPtr);
                                                /// <summary>
                                                /// Discipline comes back as a
                                                /// KotlinCollectionsList__Internal handle, not as a
                                                /// managed collection, so no elements are available
                                                /// from this property alone.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Discipline Get_Discipline => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Discipline>(get_DisciplinePtr);
                                                /// <summary>
                                                /// DistributionList shares the
                                                /// KotlinCollectionsList__Internal type with
                                                /// Discipline, Category and CoReviewers. Because all
                                                /// four have one type, passing one list where another
                                                /// is expected compiles without complaint.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_DistributionList Get_DistributionList => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_DistributionList>(get_DistributionListPtr);
                                                /// <summary>
                                                /// DueDate is returned as a
                                                /// DatetimeAbsoluteDateTime__Internal value, the same
                                                /// type Copy takes as dueDate, and not as
                                                /// System.DateTime; no conversion happens here.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_DueDate Get_DueDate => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_DueDate>(get_DueDatePtr);
                                                /// <summary>
                                                /// Copy and CreateRfiModel send linkedDocument in as
                                                /// UTF-8 text, while this getter hands back a plain
                                                /// IntPtr, so reading and writing the field go
                                                /// through different representations.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_LinkedDocument Get_LinkedDocument => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_LinkedDocument>(get_LinkedDocumentPtr);
                                                /// <summary>
                                                /// The version is a KotlinInt__Internal wrapper
                                                /// rather than a C# int, matching the
                                                /// linkedDocumentVersion parameter of Copy, so a
                                                /// value read here can be passed back unchanged.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_LinkedDocumentVersion Get_LinkedDocumentVersion => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_LinkedDocumentVersion>(get_LinkedDocumentVersionPtr);
                                                /// <summary>
                                                /// Location follows the same pattern as the other
                                                /// text getters: UTF-8 string going in, raw pointer
                                                /// coming out.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Location Get_Location => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Location>(get_LocationPtr);
                                                /// <summary>
                                                /// Priority comes back as
                                                /// ModelsRfiRfiEnumsRfiPriority__Internal, the exact
                                                /// type Copy expects for its priority argument.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Priority Get_Priority => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Priority>(get_PriorityPtr);
                                                /// <summary>
                                                /// Question is returned as a raw pointer. Question
                                                /// and Title both travel as strings in Copy, so only
                                                /// the parameter position tells them apart.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Question Get_Question => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Question>(get_QuestionPtr);
                                                /// <summary>
                                                /// Reference is read through get_ReferencePtr and
                                                /// returned as a raw pointer like the other text
                                                /// fields.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Reference Get_Reference => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Reference>(get_ReferencePtr);
                                                /// <summary>
                                                /// ScheduleImpact returns the same
                                                /// ModelsRfiRfiEnumsRfiScheduleImpact__Internal type
                                                /// that Copy accepts, so it can round-trip without
                                                /// conversion.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_ScheduleImpact Get_ScheduleImpact => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_ScheduleImpact>(get_ScheduleImpactPtr);
                                                /// <summary>
                                                /// Status is the first value in the Copy and
                                                /// CreateRfiModel parameter lists after thiz, and it
                                                /// is returned here with the same
                                                /// ModelsRfiRfiEnumsRfiStatus__Internal type.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Status Get_Status => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Status>(get_StatusPtr);
                                                /// <summary>
                                                /// SuggestedAnswer is another text field that comes
                                                /// back as an untyped pointer.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_SuggestedAnswer Get_SuggestedAnswer => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_SuggestedAnswer>(get_SuggestedAnswerPtr);
                                                /// <summary>
                                                /// Title is read through get_TitlePtr; the caller
                                                /// receives an IntPtr that still has to be decoded.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Title Get_Title => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Get_Title>(get_TitlePtr);
                                                /// <summary>
                                                /// Copy has no optional parameters, so producing a
                                                /// copy with one changed field still requires all 19
                                                /// values. For example, changing only the title means
                                                /// reading every other getter and passing the results
                                                /// back, after first decoding the string getters'
                                                /// IntPtr results into strings.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Copy>(copyPtr);
                                                /// <summary>
                                                /// The Kotlin prefix keeps this property apart from
                                                /// the inherited object.Equals, which compares the
                                                /// managed struct's fields and does not call the
                                                /// native entry behind equalsPtr.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Equals KotlinEquals => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_Equals>(equalsPtr);
                                                /// <summary>
                                                /// Named KotlinHashCode so it does not hide
                                                /// object.GetHashCode; the delegate reads hashCodePtr
                                                /// and computes the value on the native side.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_HashCode KotlinHashCode => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_HashCode>(hashCodePtr);
                                                /// <summary>
                                                /// Unlike object.ToString, this returns a raw pointer
                                                /// from the native side rather than a managed string.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_ToString KotlinToString => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.RfisNamespace.CreateRfiModelVTable.Func_ToString>(toStringPtr);

                                                /// <summary>
                                                /// After thiz come 19 values in a fixed order that
                                                /// must match the native entry. Several neighbours
                                                /// share a type (title, question and suggestedAnswer
                                                /// are all string), so swapping two of them compiles
                                                /// and silently sends the wrong text. Each string
                                                /// argument is marshalled into a temporary
                                                /// null-terminated UTF-8 buffer for the duration of
                                                /// the call, and a null string is passed as a null
                                                /// pointer. The result is a handle of the same type
                                                /// as thiz.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal Func_Copy(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz,  global::CodeGen.ModelsRfiRfiEnumsRfiStatus__Internal status,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string customIdentifier,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string title,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string question,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string suggestedAnswer,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assignedTo,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string linkedDocument,  global::CodeGen.KotlinInt__Internal linkedDocumentVersion,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string location,  global::CodeGen.DatetimeAbsoluteDateTime__Internal dueDate,  global::CodeGen.ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact,  global::CodeGen.ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact,  global::CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal priority,  global::CodeGen.KotlinCollectionsList__Internal discipline,  global::CodeGen.KotlinCollectionsList__Internal category,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string reference,  global::CodeGen.KotlinCollectionsList__Internal coReviewers,  global::CodeGen.KotlinCollectionsList__Internal distributionList,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy);
                                                /// <summary>
                                                /// Takes the same 19 values in the same order as
                                                /// Copy, only without thiz, so one argument set can
                                                /// feed either delegate. If the two lists drift
                                                /// apart, arguments meant for one field land in
                                                /// another.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal Func_CreateRfiModel(global::CodeGen.ModelsRfiRfiEnumsRfiStatus__Internal status,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string customIdentifier,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string title,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string question,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string suggestedAnswer,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string assignedTo,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string linkedDocument,  global::CodeGen.KotlinInt__Internal linkedDocumentVersion,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string location,  global::CodeGen.DatetimeAbsoluteDateTime__Internal dueDate,  global::CodeGen.ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact,  global::CodeGen.ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact,  global::CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal priority,  global::CodeGen.KotlinCollectionsList__Internal discipline,  global::CodeGen.KotlinCollectionsList__Internal category,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string reference,  global::CodeGen.KotlinCollectionsList__Internal coReviewers,  global::CodeGen.KotlinCollectionsList__Internal distributionList,  [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy);
                                                /// <summary>
                                                /// U1 reads the native result as a single byte, and
                                                /// any nonzero byte becomes true. Without it, default
                                                /// bool marshalling reads a four-byte value, so stray
                                                /// upper bytes could turn false into true. The other
                                                /// argument is typed KotlinAny__Internal, so it can
                                                /// be any object, not just another RFI model.
                                                /// </summary>
                                                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate bool Func_Equals(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                                /// <summary>
                                                /// AssignedTo goes into Copy as a UTF-8 string but
                                                /// comes out of this getter as a plain pointer.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_AssignedTo(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Category is one of the four list-typed fields; it
                                                /// is returned as a list handle, not as managed
                                                /// elements.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_Category(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// CoReviewers uses the same list handle type as
                                                /// Category, so the compiler cannot catch a mix-up
                                                /// between them.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_CoReviewers(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// CostImpact returns the enum handle type that Copy
                                                /// takes as costImpact, the value placed just after
                                                /// dueDate.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get_CostImpact(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// CreatedBy is the last parameter of Copy and
                                                /// CreateRfiModel; this getter reads it back as a raw
                                                /// pointer.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_CreatedBy(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_CustomIdentifier: it takes
                                                /// only the instance handle and returns an
                                                /// unconverted pointer.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_CustomIdentifier(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_Discipline; the list handle
                                                /// it returns matches the discipline argument of
                                                /// Copy.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_Discipline(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_DistributionList, whose list
                                                /// handle matches the distributionList argument of
                                                /// Copy.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_DistributionList(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns the date as a
                                                /// DatetimeAbsoluteDateTime__Internal value, the type
                                                /// Copy expects for dueDate.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_LinkedDocument: instance in,
                                                /// raw pointer out.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_LinkedDocument(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns KotlinInt__Internal, the type Copy uses
                                                /// for linkedDocumentVersion.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.KotlinInt__Internal Func_Get_LinkedDocumentVersion(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_Location, returning an
                                                /// undecoded pointer.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_Location(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns the priority enum handle expected by
                                                /// Copy's priority parameter.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.ModelsRfiRfiEnumsRfiPriority__Internal Func_Get_Priority(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_Question; the pointer it
                                                /// returns is not converted by the marshaller.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_Question(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_Reference, following the same
                                                /// instance-in, pointer-out shape.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_Reference(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns the schedule impact enum handle that Copy
                                                /// takes as scheduleImpact.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get_ScheduleImpact(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns the status enum handle that heads the Copy
                                                /// and CreateRfiModel argument lists.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_SuggestedAnswer; the text
                                                /// comes back as an IntPtr.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_SuggestedAnswer(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Signature behind Get_Title, returning a raw
                                                /// pointer for the caller to decode.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Get_Title(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns a plain 32-bit int, which passes through
                                                /// the marshaller unchanged, unlike the handle types
                                                /// the getters return.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate int Func_HashCode(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Returns a pointer instead of a managed string, so
                                                /// KotlinToString callers must decode the result
                                                /// themselves.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_ToString(global::CodeGen.SyncPushOperationsRfisCreateRfiModel__Internal thiz);
                                                /// <summary>
                                                /// Takes no parameters at all, not even thiz, so it
                                                /// can be invoked without an instance in hand. Its
                                                /// result is an untyped pointer.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate System.IntPtr Func_Type();
                                            }
                                        }
                                    }
                                }
                                internal unsafe partial struct TypesNamespace
                                {
                                    /// <summary>
                                    /// Embedded by value, so SubmittalsNamespace's slots sit inline
                                    /// inside TypesNamespace rather than behind a pointer, and the
                                    /// full size of that struct counts toward TypesNamespace's own
                                    /// size.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace submittals;

                                    internal unsafe partial struct SubmittalsNamespace
                                    {
                                        /// <summary>
                                        /// Also embedded by value: the table's slots and nested
                                        /// tables lie directly inside SubmittalsNamespace,
                                        /// beginning where this field begins.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable submittalsACMNamespace;

                                        internal unsafe partial struct SubmittalsACMNamespaceVTable
                                        {
                                            /// <summary>
                                            /// Each private IntPtr is one pointer-sized slot: 8
                                            /// bytes in a 64-bit process, 4 in a 32-bit one. Within
                                            /// this declaration the fields keep their written
                                            /// order, so typePtr comes first and the three getter
                                            /// slots follow it. Moving any field makes the property
                                            /// that reads it reach a neighbouring function instead.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;
                                            /// <summary>
                                            /// Second slot, read only by Get_ForgeAPIEnvironment.
                                            /// </summary>
                                            private global::System.IntPtr get_ForgeAPIEnvironmentPtr;
                                            /// <summary>
                                            /// Third slot, read only by Get_ForgeRegion.
                                            /// </summary>
                                            private global::System.IntPtr get_ForgeRegionPtr;
                                            /// <summary>
                                            /// Fourth slot, read only by Get_Namespace. The nested
                                            /// tables follow it in memory.
                                            /// </summary>
                                            private global::System.IntPtr get_NamespacePtr;
                                            /// <summary>
                                            /// Properties take no storage, so declaring them
                                            /// between the pointer fields and wipdm_Qa does not
                                            /// shift any slot. Each access wraps typePtr anew and
                                            /// throws if that slot is zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Type>(typePtr);
                                            /// <summary>
                                            /// Wraps get_ForgeAPIEnvironmentPtr into its delegate
                                            /// on every read, in the same way the other properties
                                            /// do.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Get_ForgeAPIEnvironment Get_ForgeAPIEnvironment => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Get_ForgeAPIEnvironment>(get_ForgeAPIEnvironmentPtr);
                                            /// <summary>
                                            /// Wraps get_ForgeRegionPtr; a zero slot fails right
                                            /// here, at the property read.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Get_ForgeRegion Get_ForgeRegion => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Get_ForgeRegion>(get_ForgeRegionPtr);
                                            /// <summary>
                                            /// Wraps get_NamespacePtr, the last of the four
                                            /// top-level slots.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Get_Namespace Get_Namespace => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.Func_Get_Namespace>(get_NamespacePtr);
                                            /// <summary>
                                            /// Embedded by value right after get_NamespacePtr, so
                                            /// its getPtr is the next slot in the table.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmQaNamespace wipdm_Qa;

                                            /// <summary>
                                            /// Not partial and holding a single field, so its whole
                                            /// size is exactly one pointer.
                                            /// </summary>
                                            internal unsafe struct WipdmQaNamespace
                                            {
                                                /// <summary>
                                                /// The only slot in this table, and the only source
                                                /// of the Get property.
                                                /// </summary>
                                                private global::System.IntPtr getPtr;
                                                /// <summary>
                                                /// Converts getPtr into a delegate on each access,
                                                /// without caching the result.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmQaNamespace.Func_Get Get => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmQaNamespace.Func_Get>(getPtr);

                                                /// <summary>
                                                /// Takes no arguments and returns a
                                                /// SyncTypesSubmittalsSubmittalsACMNamespace__Internal
                                                /// handle, so it can be called without holding any
                                                /// instance first.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal unsafe delegate global::CodeGen.SyncTypesSubmittalsSubmittalsACMNamespace__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Embedded directly after wipdm_Qa, so its slot
                                            /// follows that table's single pointer.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmStgNamespace wipdm_Stg;

                                            internal unsafe partial struct WipdmStgNamespace
                                            {
                                                /// <summary>
                                                /// Has the same single-slot shape as
                                                /// WipdmQaNamespace, so the two tables take equal
                                                /// space in the layout.
                                                /// </summary>
                                                private global::System.IntPtr getPtr;
                                            }
                                            /// <summary>
                                            /// Follows wipdm_Stg in memory; inserting a field
                                            /// before it moves its slot and every slot after it.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmNamespace wipdm;
                                            /// <summary>
                                            /// Comes after wipdm in the layout, and its position
                                            /// fixes which native entry its contents read.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmEmeaStgNamespace wipdm_Emea_Stg;
                                            /// <summary>
                                            /// Last field in this table, so its slots end the
                                            /// SubmittalsACMNamespaceVTable layout.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.TypesNamespace.SubmittalsNamespace.SubmittalsACMNamespaceVTable.WipdmEmeaProdNamespace wipdm_Emea_Prod;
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
