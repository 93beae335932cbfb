/*
 * Declares the managed side of calls into a native library exported from Kotlin. For each model, a
 * table of function pointers is turned into typed delegates, and the attributes on each delegate
 * tell the marshaller how to pass arguments and results. A caller reads a property such as Get_Uid
 * or Copy from a table, gets a delegate back, and invokes it. Instance members take the model
 * handle as their first argument (thiz); constructors and Type take no handle. Strings go in as
 * UTF-8 and come back as raw pointers, and Kotlin longs and booleans travel in wrapper structs.
 * MeetingNamespace embeds its tables by value, so field order fixes where each pointer sits.
 */
using System.Runtime.InteropServices;

namespace CodeGen
{
    #pragma warning disable CS0108
    #pragma warning disable CS1591
    // ReSharper disable InconsistentNaming
    // ReSharper disable All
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
                                internal unsafe partial struct LocationNamespace
                                {
                                    internal unsafe partial struct GGLocationModelVTable
                                    {
                                        /// <summary>
                                        /// Builds a new location model from an existing one. A
                                        /// delegate call has no default arguments, so every
                                        /// property must be supplied. To keep a value unchanged,
                                        /// read it with the matching getter and pass it back. For
                                        /// example, to change only the name, pass Get_Uid(thiz) as
                                        /// uid and the other getters' results alongside the new
                                        /// name. String parameters are converted to null-terminated
                                        /// UTF-8 for the call, and a null string reaches the native
                                        /// side as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLocationGGLocationModel__Internal Func_Copy(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz, global::CodeGen.GGLocationUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode, global::CodeGen.KotlinLong__Internal locationOrder, global::CodeGen.KotlinLong__Internal documentCount, global::CodeGen.KotlinBoolean__Internal areaDefined, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentName, global::CodeGen.KotlinBoolean__Internal hasChildren);

                                        /// <summary>
                                        /// The return is marshalled as a single byte (U1), not the
                                        /// default four-byte Win32 BOOL, so the native side's
                                        /// one-byte boolean is read correctly. Because the argument
                                        /// is typed as any Kotlin object, the comparison accepts
                                        /// handles of other model types too.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Matches the extra constructor that the
                                        /// kotlinx.serialization plugin adds for decoding. seen1 is
                                        /// a bit mask of which properties were present, one bit per
                                        /// property in declaration order. If all eleven properties
                                        /// from uid to hasChildren are present, bits 0 to 10 are
                                        /// set, giving 2047. The marker argument only tells this
                                        /// overload apart from the primary constructor; its value
                                        /// carries no data.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLocationGGLocationModel__Internal Func_GGLocationModel(int seen1, global::CodeGen.GGLocationUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode, global::CodeGen.KotlinLong__Internal locationOrder, global::CodeGen.KotlinLong__Internal documentCount, global::CodeGen.KotlinBoolean__Internal areaDefined, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentName, global::CodeGen.KotlinBoolean__Internal hasChildren, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Takes the same eleven values as Copy, minus the
                                        /// receiver, so it creates a location model from scratch.
                                        /// The trailing underscore is needed because two nested
                                        /// types in one struct cannot share a name, and
                                        /// Func_GGLocationModel is already the serialization
                                        /// overload.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsLocationGGLocationModel__Internal Func_GGLocationModel_(global::CodeGen.GGLocationUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string barcode, global::CodeGen.KotlinLong__Internal locationOrder, global::CodeGen.KotlinLong__Internal documentCount, global::CodeGen.KotlinBoolean__Internal areaDefined, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentName, global::CodeGen.KotlinBoolean__Internal hasChildren);

                                        /// <summary>
                                        /// Returns the Kotlin boolean wrapper rather than a C#
                                        /// bool. Unlike Func_Equals, no U1 marshalling applies
                                        /// here, and the caller unwraps the value itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinBoolean__Internal Func_Get_AreaDefined(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// String getters return a raw pointer, not a string. The
                                        /// caller must turn it into a managed string, for example
                                        /// with Marshal.PtrToStringUTF8, to match the UTF-8 used
                                        /// for the string parameters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Barcode(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the description as a raw UTF-8 pointer, handled
                                        /// the same way as the barcode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Description(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the count inside the Kotlin long wrapper, the
                                        /// same type Copy and the constructors accept for
                                        /// documentCount. A value read here can therefore be passed
                                        /// straight back without conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinLong__Internal Func_Get_DocumentCount(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the wrapped boolean that Copy and the
                                        /// constructors take as their last hasChildren argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinBoolean__Internal Func_Get_HasChildren(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the wrapped ordering value, matching the
                                        /// locationOrder parameter type used when building a model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinLong__Internal Func_Get_LocationOrder(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the name as a raw UTF-8 pointer that the caller
                                        /// converts.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Name(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the parent's identifier as a pointer to text.
                                        /// Unlike uid, which has its own struct type, the parent is
                                        /// identified by a plain string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_ParentId(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the parent's display name as a UTF-8 pointer,
                                        /// separate from ParentId.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_ParentName(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Reads the model's type property, passed as the string
                                        /// parameter named type. It takes a model handle, which
                                        /// separates it from Func_Type below, which takes none.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Type(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the identifier struct that Copy and the
                                        /// constructors take as uid, so it can be passed back
                                        /// unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.GGLocationUid__Internal Func_Get_Uid(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a plain int, with no wrapper, because the native
                                        /// result is a 32-bit value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the text form as a raw pointer that the caller
                                        /// must convert to a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsLocationGGLocationModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no model handle, so it yields one value per model
                                        /// class rather than per instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }
                                }

                                internal unsafe partial struct MeetingNamespace
                                {
                                    /// <summary>
                                    /// Each table is embedded by value, not by reference. The
                                    /// layout of MeetingNamespace is therefore the tables laid end
                                    /// to end in declaration order, and resizing or reordering any
                                    /// one table moves every field after it.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable meetingAssigneeModel;
                                    /// <summary>
                                    /// The filter model's pointer table; its slots are listed
                                    /// further down in this struct.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable meetingFilterModel;
                                    /// <summary>
                                    /// Embedded by value like its neighbours; its size decides
                                    /// where meetingItemModel begins.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable meetingFilterType;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable meetingItemModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemStatusVTable meetingItemStatus;
                                    /// <summary>
                                    /// The table for the meeting model sits between the item-status
                                    /// and participant tables. Its position comes only from its
                                    /// place in this list.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingModelVTable meetingModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingParticipantModelVTable meetingParticipantModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingParticipantStatusVTable meetingParticipantStatus;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingParticipantTypeVTable meetingParticipantType;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingPermittedActionsVTable meetingPermittedActions;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortModelVTable meetingSortModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortOrderVTable meetingSortOrder;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingSortTypeVTable meetingSortType;
                                    /// <summary>
                                    /// Sits after meetingSortType; like every entry, it is
                                    /// addressed by offset from the start of MeetingNamespace.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingStatusVTable meetingStatus;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingTopicModelVTable meetingTopicModel;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingTopicParsingVTable meetingTopicParsing;
                                    /// <summary>
                                    /// The nested namespace comes last, so its contents begin after
                                    /// the final table, meetingTopicParsing.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace updates;

                                    /// <summary>
                                    /// Holds the pointers for the assignee model. The struct has no
                                    /// constructor or setters, so its fields can only get values by
                                    /// copying memory into it. Declaration order sets each field's
                                    /// offset.
                                    /// </summary>
                                    internal unsafe struct MeetingAssigneeModelVTable
                                    {
                                        /// <summary>
                                        /// The first slot holds the per-class Type function, the
                                        /// one that takes no handle.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        /// <summary>
                                        /// Points to the primary constructor, exposed as the
                                        /// MeetingAssigneeModel property.
                                        /// </summary>
                                        private global::System.IntPtr meetingAssigneeModelPtr;
                                        /// <summary>
                                        /// The getters appear in alphabetical order (CreatedAt,
                                        /// ItemId, ParticipantId, Uid, UpdatedAt), not in
                                        /// constructor order, which starts with uid. Keep this
                                        /// order when reading slot positions.
                                        /// </summary>
                                        private global::System.IntPtr get_CreatedAtPtr;
                                        private global::System.IntPtr get_ItemIdPtr;
                                        private global::System.IntPtr get_ParticipantIdPtr;
                                        private global::System.IntPtr get_UidPtr;
                                        private global::System.IntPtr get_UpdatedAtPtr;
                                        /// <summary>
                                        /// Five component slots, one per property, that no property
                                        /// here exposes. They sit between the getters and copyPtr
                                        /// and keep copyPtr and later fields at their offsets.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr component3;
                                        private global::System.IntPtr component4;
                                        private global::System.IntPtr component5;
                                        /// <summary>
                                        /// The copy function comes after the component slots and
                                        /// before the equality, hash and text functions.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        /// <summary>
                                        /// Read through KotlinEquals, which uses one-byte boolean
                                        /// marshalling.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;
                                        /// <summary>
                                        /// Read through KotlinHashCode.
                                        /// </summary>
                                        private global::System.IntPtr hashCodePtr;
                                        /// <summary>
                                        /// The last slot in this table; meetingFilterModel's table
                                        /// follows it in MeetingNamespace.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Every property read calls GetDelegateForFunctionPointer
                                        /// again, so keep the delegate in a local when calling it
                                        /// many times. If the slot holds zero, that call throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// Exposes the primary constructor that takes the five
                                        /// values and returns a new handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_MeetingAssigneeModel MeetingAssigneeModel => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_MeetingAssigneeModel>(meetingAssigneeModelPtr);
                                        /// <summary>
                                        /// Returns the created-at getter; the delegate still needs
                                        /// the model handle as its argument.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_CreatedAt Get_CreatedAt => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_ItemId Get_ItemId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_ItemId>(get_ItemIdPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_ParticipantId Get_ParticipantId => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_ParticipantId>(get_ParticipantIdPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_Uid Get_Uid => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_Uid>(get_UidPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_UpdatedAt Get_UpdatedAt => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        /// <summary>
                                        /// The result is this table's own Func_Copy, because the
                                        /// full name qualifies it with MeetingAssigneeModelVTable.
                                        /// It is not the location model's delegate of the same
                                        /// short name.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Named KotlinEquals because a property called Equals
                                        /// would hide the inherited object.Equals. With the prefix,
                                        /// both stay usable.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Equals KotlinEquals => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps object.GetHashCode usable
                                        /// alongside this native hash.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_HashCode KotlinHashCode => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// The prefix keeps object.ToString separate from this
                                        /// native function, which returns a raw pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_ToString KotlinToString => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingAssigneeModelVTable.Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Takes the five values in constructor order (uid, itemId,
                                        /// participantId, createdAt, updatedAt), not the getters'
                                        /// alphabetical order. Every value must be passed, so reuse
                                        /// the getters' results to keep fields unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal Func_Copy(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz, global::CodeGen.MeetingAssigneeUid__Internal uid, global::CodeGen.MeetingItemUid__Internal itemId, global::CodeGen.MeetingParticipantUid__Internal participantId, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt);

                                        /// <summary>
                                        /// The single-byte return marshalling matches the location
                                        /// model's Equals. The other argument may be a handle of
                                        /// any Kotlin object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns a date-time wrapper struct of the same type that
                                        /// Copy and the constructor take for createdAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a typed item identifier, not a string, so it
                                        /// cannot be confused with the participant or assignee
                                        /// identifiers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.MeetingItemUid__Internal Func_Get_ItemId(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the participant identifier struct accepted as
                                        /// participantId.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.MeetingParticipantUid__Internal Func_Get_ParticipantId(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the assignee's own identifier struct, the first
                                        /// argument to Copy after thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.MeetingAssigneeUid__Internal Func_Get_Uid(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the update time in the same date-time wrapper as
                                        /// CreatedAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit int directly, with no wrapper.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// The constructor counterpart of Copy: the same five
                                        /// values, with no receiver handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal Func_MeetingAssigneeModel(global::CodeGen.MeetingAssigneeUid__Internal uid, global::CodeGen.MeetingItemUid__Internal itemId, global::CodeGen.MeetingParticipantUid__Internal participantId, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt);

                                        /// <summary>
                                        /// Returns a pointer to text that the caller must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsMeetingMeetingAssigneeModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no handle; it is the first slot, typePtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    internal unsafe partial struct MeetingFilterModelVTable
                                    {
                                        /// <summary>
                                        /// Same layout pattern as the assignee table, sized for
                                        /// four properties. It has four getters and four component
                                        /// slots, so copyPtr sits at index 10 instead of 12.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;
                                        private global::System.IntPtr meetingFilterModelPtr;
                                        /// <summary>
                                        /// The four getters follow alphabetical order
                                        /// (LastMeetingInSeries, MyActionItems, StartsAt, Status).
                                        /// </summary>
                                        private global::System.IntPtr get_LastMeetingInSeriesPtr;
                                        private global::System.IntPtr get_MyActionItemsPtr;
                                        private global::System.IntPtr get_StartsAtPtr;
                                        private global::System.IntPtr get_StatusPtr;
                                        /// <summary>
                                        /// Four component slots, one per property. No property here
                                        /// exposes them, and they hold copyPtr and later fields in
                                        /// place.
                                        /// </summary>
                                        private global::System.IntPtr component1;
                                        private global::System.IntPtr component2;
                                        private global::System.IntPtr component3;
                                        private global::System.IntPtr component4;
                                        /// <summary>
                                        /// Copy at index 10, after the constructor, four getters
                                        /// and four component slots.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;
                                        private global::System.IntPtr equalsPtr;
                                        private global::System.IntPtr hashCodePtr;
                                        /// <summary>
                                        /// The last slot of the filter table; meetingFilterType's
                                        /// table begins right after it.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Converts typePtr into a delegate on every read and
                                        /// throws if the slot is zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// Returns the filter model's constructor delegate, which
                                        /// needs no model handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_MeetingFilterModel MeetingFilterModel => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_MeetingFilterModel>(meetingFilterModelPtr);
                                        /// <summary>
                                        /// The getters each take a filter model handle when
                                        /// invoked.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_LastMeetingInSeries Get_LastMeetingInSeries => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_LastMeetingInSeries>(get_LastMeetingInSeriesPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_MyActionItems Get_MyActionItems => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_MyActionItems>(get_MyActionItemsPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_StartsAt Get_StartsAt => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_StartsAt>(get_StartsAtPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_Status Get_Status => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Get_Status>(get_StatusPtr);
                                        /// <summary>
                                        /// Resolves to the filter table's own Func_Copy, qualified
                                        /// by MeetingFilterModelVTable, even though the short name
                                        /// matches other tables.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Prefixed so that object.Equals stays reachable on this
                                        /// struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Equals KotlinEquals => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_Equals>(equalsPtr);
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_HashCode KotlinHashCode => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// The last accessor. Like the other string-returning
                                        /// functions, its delegate yields a pointer, not a managed
                                        /// string.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_ToString KotlinToString => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterModelVTable.Func_ToString>(toStringPtr);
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
