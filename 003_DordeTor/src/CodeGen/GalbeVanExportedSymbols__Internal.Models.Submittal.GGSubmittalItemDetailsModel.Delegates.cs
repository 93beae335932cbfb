/*
 * Exposes a native object's function table to managed code. Each property reads a stored function
 * pointer and wraps it in one of the delegate types declared below, using
 * Marshal.GetDelegateForFunctionPointer; those types fix the Cdecl signature used to make the
 * call. Instance functions take the model handle thiz as their first argument. A caller therefore
 * gets a handle first, from the constructor delegate or from Copy, and passes it back to each
 * getter. String arguments go in as UTF-8 pointers, while string getters return raw IntPtr values
 * that the caller reads itself. A new delegate is built on every property read, so code that calls
 * one function repeatedly can keep the delegate it got.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0464
#pragma warning disable 0109
#pragma warning disable 1443
#pragma warning disable 1591
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
            internal  partial struct GGSubmittalItemDetailsModelVTable {
                /// <summary>
                /// Wraps get_ReviewerPtr anew on each read. If that field is zero,
                /// GetDelegateForFunctionPointer throws ArgumentNullException instead of returning
                /// a delegate. The delegate yields an IntPtr, not text, so reading the reviewer
                /// means converting that pointer after the call.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Reviewer Get_Reviewer { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Reviewer>(get_ReviewerPtr); }
                /// <summary>
                /// Revision comes back as a plain int, so no conversion is needed. It is the same
                /// int type that Copy expects for its revision argument.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Revision Get_Revision { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Revision>(get_RevisionPtr); }
                /// <summary>
                /// The spec identifier is returned as an IntPtr. It must be converted before it can
                /// be passed back as Copy's specIdentifier string.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_SpecIdentifier Get_SpecIdentifier { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_SpecIdentifier>(get_SpecIdentifierPtr); }
                /// <summary>
                /// Returns a GGSubmittalSpecUid__Internal value, the same type Copy takes as
                /// specUid. A value read here can be fed straight back without conversion.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_SpecUid Get_SpecUid { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_SpecUid>(get_SpecUidPtr); }
                /// <summary>
                /// State and status are two separate text values. In Copy, statusId comes before
                /// stateId, and both are strings, so swapping them still compiles but stores each
                /// value in the other field.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_StateId Get_StateId { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_StateId>(get_StateIdPtr); }
                /// <summary>
                /// The status getter returns an IntPtr like the other text getters. The caller is
                /// responsible for reading it.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_StatusId Get_StatusId { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_StatusId>(get_StatusIdPtr); }
                /// <summary>
                /// Subcontractor is read as an IntPtr. Copy receives it as the 21st value after
                /// thiz.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Subcontractor Get_Subcontractor { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Subcontractor>(get_SubcontractorPtr); }
                /// <summary>
                /// The title comes back as a raw pointer. Passing a title to Copy instead sends a
                /// managed string, which is marshalled to UTF-8.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Title Get_Title { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Title>(get_TitlePtr); }
                /// <summary>
                /// Returns a GGSubmittalTypeUid__Internal handle rather than text. It matches
                /// Copy's typeUid argument.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_TypeUid Get_TypeUid { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_TypeUid>(get_TypeUidPtr); }
                /// <summary>
                /// Returns the item's own GGSubmittalItemUid__Internal. Copy takes this as uid, its
                /// tenth value after thiz.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Uid Get_Uid { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Uid>(get_UidPtr); }
                /// <summary>
                /// Watchers are returned as a KotlinCollectionsList__Internal list handle, not as a
                /// string. This differs from ccList and consultantsList, which travel as text.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Watchers Get_Watchers { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Get_Watchers>(get_WatchersPtr); }
                /// <summary>
                /// The Copy delegate has no optional arguments, so every field must be supplied.
                /// Changing a single value therefore means first reading all the others through the
                /// getters and passing them back unchanged.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Copy Copy { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Copy>(copyPtr); }
                /// <summary>
                /// Named KotlinEquals so it does not hide the Equals that every struct inherits. It
                /// calls the native equality function rather than comparing managed values.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Equals KotlinEquals { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_Equals>(equalsPtr); }
                /// <summary>
                /// Returns the native hash as an int. It is unrelated to GetHashCode on this struct
                /// or on the handle.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_HashCode KotlinHashCode { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_HashCode>(hashCodePtr); }
                /// <summary>
                /// The native string form comes back as an IntPtr. It has to be converted before it
                /// can be shown or logged.
                /// </summary>
                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_ToString KotlinToString { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalItemDetailsModelVTable.Func_ToString>(toStringPtr); }
                /// <summary>
                /// Cdecl means the caller cleans up the stack, and it matches the native calling
                /// convention; a mismatch would corrupt the stack. Arguments are positional: thiz
                /// followed by 27 values. Many of these are adjacent strings, so reordering them
                /// compiles but swaps their contents. Each string marked LPUTF8Str is converted to
                /// null-terminated UTF-8 for the call, and a null string is passed as a null
                /// pointer.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate ModelsSubmittalGGSubmittalItemDetailsModel__Internal Func_Copy(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz, int identifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string specIdentifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string statusId, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string stateId, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string title, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string responseId, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string respondedBy, DatetimeAbsoluteDateTime__Internal respondedAt, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string responseComment, GGSubmittalItemUid__Internal uid, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string description, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string assignedTo, DatetimeRelativeDate__Internal dueDate, GGSubmittalSpecUid__Internal specUid, int revision, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string priority, GGSubmittalTypeUid__Internal typeUid, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string manager, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string reviewer, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string consultantsList, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string subcontractor, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string ccList, KotlinCollectionsList__Internal watchers, KotlinInt__Internal packageIdentifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string packageSpecIdentifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string packageTitle, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string coReviewersList);
                /// <summary>
                /// The U1 return marshalling reads the result as a single byte. Without it, bool
                /// defaults to a four-byte Win32 BOOL, which would read more than the native
                /// one-byte result.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                [return: MarshalAsAttribute(UnmanagedType.U1)]
                internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz, KotlinAny__Internal other);
                /// <summary>
                /// Has the same 27 arguments in the same order as Func_Copy, but without thiz. It
                /// builds a new model from nothing, and the returned handle is what the instance
                /// delegates take as thiz.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate ModelsSubmittalGGSubmittalItemDetailsModel__Internal Func_GGSubmittalItemDetailsModel(int identifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string specIdentifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string statusId, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string stateId, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string title, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string responseId, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string respondedBy, DatetimeAbsoluteDateTime__Internal respondedAt, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string responseComment, GGSubmittalItemUid__Internal uid, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string description, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string assignedTo, DatetimeRelativeDate__Internal dueDate, GGSubmittalSpecUid__Internal specUid, int revision, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string priority, GGSubmittalTypeUid__Internal typeUid, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string manager, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string reviewer, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string consultantsList, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string subcontractor, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string ccList, KotlinCollectionsList__Internal watchers, KotlinInt__Internal packageIdentifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string packageSpecIdentifier, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string packageTitle, [MarshalAsAttribute(UnmanagedType.LPUTF8Str)] string coReviewersList);
                /// <summary>
                /// Like most text getters below, this returns an IntPtr rather than a string. No
                /// marshalling happens on return, and the caller decides how to read the pointer.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_AssignedTo(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// The cc list is returned as a single text pointer, not as a list handle like
                /// watchers.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_CcList(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Co-reviewers also arrive as one text pointer. The matching argument is the last
                /// value Copy takes.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_CoReviewersList(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Consultants come back as one text pointer, in the same style as ccList and
                /// coReviewersList.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_ConsultantsList(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Description is returned as an IntPtr. In Copy it is the 11th value after thiz,
                /// between uid and assignedTo.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_Description(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Returns a DatetimeRelativeDate__Internal. The respondedAt getter instead uses
                /// DatetimeAbsoluteDateTime__Internal, and the two types cannot be swapped in
                /// Copy's arguments.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate DatetimeRelativeDate__Internal Func_Get_DueDate(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Identifier is a plain int. It is the first value Copy and the constructor take.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate int Func_Get_Identifier(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Manager is returned as a raw pointer. It sits between typeUid and reviewer in
                /// Copy's argument order.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_Manager(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Returns a KotlinInt__Internal handle, not an int. This differs from identifier
                /// and revision, so its value has to be read through that handle type.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinInt__Internal Func_Get_PackageIdentifier(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Package spec identifier is a text pointer. It follows packageIdentifier in
                /// Copy's arguments.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_PackageSpecIdentifier(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Package title is a text pointer. It comes just before coReviewersList in Copy.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_PackageTitle(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Priority is passed as text, not as a number. This getter returns it as an
                /// IntPtr.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_Priority(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Returns an absolute date-time value, the type Copy expects for respondedAt.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_RespondedAt(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// The responder is returned as an IntPtr. In Copy it follows responseId and
                /// precedes respondedAt.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_RespondedBy(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Response comment is text. In Copy it comes right after respondedAt and before
                /// uid.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_ResponseComment(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Response id is a text pointer. In Copy it sits between title and respondedBy.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_ResponseId(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature used by Get_Reviewer: takes the model handle and returns an IntPtr.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_Reviewer(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_Revision. It returns an int by value.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate int Func_Get_Revision(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_SpecIdentifier.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_SpecIdentifier(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_SpecUid. It returns the spec uid struct by value.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate GGSubmittalSpecUid__Internal Func_Get_SpecUid(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_StateId.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_StateId(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_StatusId.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_StatusId(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_Subcontractor.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_Subcontractor(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_Title.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Get_Title(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_TypeUid.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate GGSubmittalTypeUid__Internal Func_Get_TypeUid(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_Uid.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate GGSubmittalItemUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind Get_Watchers. It returns a list handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsList__Internal Func_Get_Watchers(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind KotlinHashCode.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Signature behind KotlinToString. It returns a pointer, so no string marshalling
                /// happens on return.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_ToString(ModelsSubmittalGGSubmittalItemDetailsModel__Internal thiz);
                /// <summary>
                /// Unlike every other delegate here, this takes no arguments. It is not tied to any
                /// instance.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate System.IntPtr Func_Type();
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
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0464
#pragma warning restore 0109
#pragma warning restore 1443
#pragma warning restore 1591
