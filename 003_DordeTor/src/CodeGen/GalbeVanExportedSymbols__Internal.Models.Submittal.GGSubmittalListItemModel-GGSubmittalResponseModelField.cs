/*
 * Describes tables of native function pointers for two submittal models and a per-field table as
 * C# structs, and turns each pointer into a callable managed delegate. A caller gets a table
 * filled by native code and reads a property such as Get_Title or Copy. That property passes the
 * matching private IntPtr to Marshal.GetDelegateForFunctionPointer, which builds a delegate of the
 * nested Func_ type; the delegate is then invoked with a model handle named thiz. The sequentially
 * laid-out tables only work while field order matches the native memory layout. Strings go into
 * native calls as UTF-8 through LPUTF8Str marshaling, while string getters return a raw IntPtr
 * that the caller must convert.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct SubmittalNamespace
                                {
                                    internal unsafe partial struct GGSubmittalListItemModelVTable
                                    {
                                        /// <summary>
                                        /// Each read calls GetDelegateForFunctionPointer again on
                                        /// get_ReviewerPtr, so holding the returned delegate avoids
                                        /// repeating that conversion. A zero pointer makes the call
                                        /// throw ArgumentNullException instead of yielding a
                                        /// delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Reviewer Get_Reviewer => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Reviewer>(this.get_ReviewerPtr);
                                        /// <summary>
                                        /// The delegate type Func_Get_SpecIdentifier fixes the
                                        /// Cdecl signature: model handle in, IntPtr to native text
                                        /// out.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_SpecIdentifier Get_SpecIdentifier => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_SpecIdentifier>(this.get_SpecIdentifierPtr);
                                        /// <summary>
                                        /// The result of the delegate is a raw IntPtr, so reading
                                        /// the spec title as a managed string needs a separate
                                        /// UTF-8 conversion by the caller.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_SpecTitle Get_SpecTitle => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_SpecTitle>(this.get_SpecTitlePtr);
                                        /// <summary>
                                        /// The marshaler trusts the delegate type and does not
                                        /// check the real signature behind get_StateIdPtr, so
                                        /// Func_Get_StateId must match the native function exactly.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_StateId Get_StateId => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_StateId>(this.get_StateIdPtr);
                                        /// <summary>
                                        /// Status and state are read through separate pointers and
                                        /// separate delegates, even though both return text
                                        /// pointers.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_StatusId Get_StatusId => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_StatusId>(this.get_StatusIdPtr);
                                        /// <summary>
                                        /// Same conversion as the other string getters, applied to
                                        /// get_SubcontractorPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Subcontractor Get_Subcontractor => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Subcontractor>(this.get_SubcontractorPtr);
                                        /// <summary>
                                        /// Returns a delegate for the title getter; the title is
                                        /// the third value passed to Func_Copy and
                                        /// Func_GGSubmittalListItemModel.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Title>(this.get_TitlePtr);
                                        /// <summary>
                                        /// Unlike the string getters, this delegate returns a
                                        /// GGSubmittalItemUid__Internal value that is marshaled by
                                        /// value from the native return.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Get_Uid>(this.get_UidPtr);
                                        /// <summary>
                                        /// Invoking the Copy delegate needs the existing handle
                                        /// plus all seventeen field values, so a caller that
                                        /// changes one field still supplies every other one.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Copy>(this.copyPtr);
                                        /// <summary>
                                        /// The name KotlinEquals keeps this property from hiding
                                        /// the Equals method that every C# struct inherits.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_Equals>(this.equalsPtr);
                                        /// <summary>
                                        /// Named KotlinHashCode so it does not clash with the
                                        /// inherited GetHashCode; the delegate returns the native
                                        /// 32-bit hash.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_HashCode>(this.hashCodePtr);
                                        /// <summary>
                                        /// Named KotlinToString to stay apart from the inherited
                                        /// ToString; the delegate returns a pointer, not a managed
                                        /// string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalListItemModelVTable.Func_ToString>(this.toStringPtr);

                                        /// <summary>
                                        /// Takes thiz followed by seventeen values in a fixed
                                        /// order. Cdecl arguments are matched only by position, so
                                        /// swapping two string parameters would silently put, say,
                                        /// the title into responseId. Each string is marshaled into
                                        /// a temporary null-terminated UTF-8 buffer for the call,
                                        /// and a null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalListItemModel__Internal Func_Copy(ModelsSubmittalGGSubmittalListItemModel__Internal thiz, GGSubmittalItemUid__Internal uid, GGSubmittalPackageUid__Internal packageUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string responseId, DatetimeRelativeDate__Internal dueDate, int identifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string specIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusId, [MarshalAs(UnmanagedType.LPUTF8Str)] string stateId, [MarshalAs(UnmanagedType.LPUTF8Str)] string specTitle, KotlinInt__Internal packageIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string packageSpecIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string packageTitle, [MarshalAs(UnmanagedType.LPUTF8Str)] string manager, [MarshalAs(UnmanagedType.LPUTF8Str)] string subcontractor, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewer);

                                        /// <summary>
                                        /// U1 makes the marshaler read a single byte, where zero is
                                        /// false and any other value is true, instead of the
                                        /// default four-byte BOOL. Typing other as
                                        /// KotlinAny__Internal lets any object handle be compared,
                                        /// not only a list item.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalListItemModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Constructor-style signature: the same seventeen values
                                        /// as Func_Copy in the same order, but without thiz,
                                        /// returning a new model handle. identifier is a plain int
                                        /// while packageIdentifier uses KotlinInt__Internal,
                                        /// matching Func_Get_Identifier and
                                        /// Func_Get_PackageIdentifier.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalListItemModel__Internal Func_GGSubmittalListItemModel(GGSubmittalItemUid__Internal uid, GGSubmittalPackageUid__Internal packageUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string responseId, DatetimeRelativeDate__Internal dueDate, int identifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string specIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo, [MarshalAs(UnmanagedType.LPUTF8Str)] string statusId, [MarshalAs(UnmanagedType.LPUTF8Str)] string stateId, [MarshalAs(UnmanagedType.LPUTF8Str)] string specTitle, KotlinInt__Internal packageIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string packageSpecIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string packageTitle, [MarshalAs(UnmanagedType.LPUTF8Str)] string manager, [MarshalAs(UnmanagedType.LPUTF8Str)] string subcontractor, [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewer);

                                        /// <summary>
                                        /// Returning IntPtr rather than string means the marshaler
                                        /// neither converts nor frees the native text; the caller
                                        /// reads it itself, for example with
                                        /// Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssignedTo(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the same DatetimeRelativeDate__Internal type
                                        /// that Func_Copy and Func_GGSubmittalListItemModel accept
                                        /// as dueDate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_DueDate(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain 32-bit int, the counterpart of the
                                        /// identifier parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_Identifier(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for manager; the result is an unconverted
                                        /// native pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Manager(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns KotlinInt__Internal rather than int, matching
                                        /// the type of the packageIdentifier parameter, so the
                                        /// result cannot be used directly as a number.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinInt__Internal Func_Get_PackageIdentifier(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for the package spec identifier, the
                                        /// fourteenth constructor argument counting from uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_PackageSpecIdentifier(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for the package title; the caller converts
                                        /// the IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_PackageTitle(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// GGSubmittalPackageUid__Internal is a distinct type from
                                        /// GGSubmittalItemUid__Internal, so the compiler rejects
                                        /// passing one uid where the other is expected.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalPackageUid__Internal Func_Get_PackageUid(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for responseId, the fourth constructor
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ResponseId(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for reviewer, the last constructor and Copy
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Reviewer(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for specIdentifier; the caller converts the
                                        /// returned pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SpecIdentifier(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for specTitle; the caller converts the
                                        /// returned pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SpecTitle(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for stateId; the caller converts the
                                        /// returned pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_StateId(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for statusId; the caller converts the
                                        /// returned pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_StatusId(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for subcontractor; the caller converts the
                                        /// returned pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Subcontractor(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Text getter for title; the caller converts the returned
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the item uid by value, the first constructor
                                        /// argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalItemUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Plain int return, so no conversion is needed after the
                                        /// call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the native text form as a pointer that the
                                        /// caller must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalGGSubmittalListItemModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no model handle, unlike the other delegates, and
                                        /// returns a bare IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Sequential layout fixes each IntPtr at its declared
                                    /// position, so the fields must keep the native table's order.
                                    /// There are twelve pointer slots; on 64-bit, typePtr sits at
                                    /// offset 0, copyPtr at 64 and toStringPtr at 88.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct GGSubmittalResponseModelVTable
                                    {
                                        /// <summary>
                                        /// First slot; its public Type property converts it to a
                                        /// Func_Type delegate.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Type>(this.typePtr);
                                        /// <summary>
                                        /// Second slot, holding the constructor; the matching
                                        /// delegate takes uid, key and value.
                                        /// </summary>
                                        private IntPtr gGSubmittalResponseModelPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_GGSubmittalResponseModel GGSubmittalResponseModel => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_GGSubmittalResponseModel>(this.gGSubmittalResponseModelPtr);
                                        /// <summary>
                                        /// Getter slots run key, uid, value. That differs from the
                                        /// constructor's parameter order (uid, key, value) because
                                        /// the offsets follow the table, not the signature.
                                        /// </summary>
                                        private IntPtr get_KeyPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Get_Key>(this.get_KeyPtr);
                                        /// <summary>
                                        /// Slot for the uid getter, between key and value.
                                        /// </summary>
                                        private IntPtr get_UidPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Get_Uid>(this.get_UidPtr);
                                        /// <summary>
                                        /// Slot for the value getter, the last of the three
                                        /// property getters.
                                        /// </summary>
                                        private IntPtr get_ValuePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Get_Value>(this.get_ValuePtr);
                                        /// <summary>
                                        /// component1 to component3 have no accessors but must
                                        /// stay. Removing one would shift copyPtr and every later
                                        /// slot by one pointer (8 bytes on 64-bit), so Copy would
                                        /// call the wrong function.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        /// <summary>
                                        /// Ninth slot; Copy wraps it with the four-argument
                                        /// Func_Copy signature.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Copy>(this.copyPtr);
                                        /// <summary>
                                        /// Converted by KotlinEquals; the name avoids hiding the
                                        /// inherited Equals.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_Equals>(this.equalsPtr);
                                        /// <summary>
                                        /// Converted by KotlinHashCode, which returns the native
                                        /// int hash.
                                        /// </summary>
                                        private IntPtr hashCodePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_HashCode>(this.hashCodePtr);
                                        /// <summary>
                                        /// Last slot; KotlinToString converts it, and its delegate
                                        /// returns an IntPtr.
                                        /// </summary>
                                        private IntPtr toStringPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelVTable.Func_ToString>(this.toStringPtr);

                                        /// <summary>
                                        /// Copy takes the existing handle plus all three values, so
                                        /// the caller must pass the current uid and key even when
                                        /// only value changes. Strings go in as temporary UTF-8
                                        /// buffers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalResponseModel__Internal Func_Copy(ModelsSubmittalGGSubmittalResponseModel__Internal thiz, GGSubmittalResponseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                        /// <summary>
                                        /// Same one-byte bool convention as the list-item
                                        /// Func_Equals; other may be any object handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalResponseModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Builds a new response model from uid, key and value in
                                        /// this exact positional order.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalResponseModel__Internal Func_GGSubmittalResponseModel(GGSubmittalResponseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string key, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                                        /// <summary>
                                        /// Returns the key as a raw native text pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Key(ModelsSubmittalGGSubmittalResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a GGSubmittalResponseUid__Internal by value, a
                                        /// type separate from the item and package uids.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalResponseUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the value as a raw native text pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(ModelsSubmittalGGSubmittalResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Plain int hash, usable without conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Text form returned as a pointer that the caller
                                        /// converts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalGGSubmittalResponseModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns a bare IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct GGSubmittalResponseModelFieldVTable
                                    {
                                        /// <summary>
                                        /// First slot of the field table, ahead of the three
                                        /// embedded per-field groups.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelFieldVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelFieldVTable.Func_Type>(this.typePtr);
                                        /// <summary>
                                        /// Embedded by value, not as a pointer, so sequential
                                        /// layout places its getPtr directly after typePtr.
                                        /// </summary>
                                        public GGSubmittalResponseModelFieldVTable.UidNamespace uid;
                                        /// <summary>
                                        /// Embedded after uid; its getPtr occupies the next pointer
                                        /// slot.
                                        /// </summary>
                                        public GGSubmittalResponseModelFieldVTable.KeyNamespace key;
                                        /// <summary>
                                        /// Embedded after key, keeping the uid, key, value order of
                                        /// the table.
                                        /// </summary>
                                        public GGSubmittalResponseModelFieldVTable.ValueNamespace value;

                                        /// <summary>
                                        /// Sequential layout keeps getPtr at offset 0 inside the
                                        /// group, so the group's offset in the outer table is also
                                        /// the offset of its pointer.
                                        /// </summary>
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe struct UidNamespace
                                        {
                                            /// <summary>
                                            /// The only field in this group, so the group occupies
                                            /// exactly one pointer slot.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Builds the Func_Get delegate on each read from
                                            /// getPtr.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelFieldVTable.UidNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalResponseModelFieldVTable.UidNamespace.Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// Takes no model handle and returns a
                                            /// ModelsSubmittalGGSubmittalResponseModelField__Internal
                                            /// handle for the uid field.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalResponseModelField__Internal Func_Get();
                                        }

                                        [StructLayout(LayoutKind.Sequential)]
                                        internal unsafe partial struct KeyNamespace
                                        {
                                            /// <summary>
                                            /// Holds the key field's getter pointer; it must stay
                                            /// the first field so the outer table's offsets still
                                            /// line up.
                                            /// </summary>
                                            private IntPtr getPtr;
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
