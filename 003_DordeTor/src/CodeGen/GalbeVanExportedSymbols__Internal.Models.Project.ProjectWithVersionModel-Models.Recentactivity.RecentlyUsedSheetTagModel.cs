/*
 * Describes, as nested partial structs, tables of native function pointers for several kinds of
 * model object, and turns each pointer into a callable .NET delegate when it is needed. Each table
 * struct keeps its pointers as private IntPtr fields whose declared order fixes their offsets, so
 * the struct matches a block of pointers laid out the same way. The namespace struct embeds these
 * tables by value, one after another. Each public property passes one field to
 * Marshal.GetDelegateForFunctionPointer, and the matching delegate type sets the Cdecl convention
 * and how values cross the boundary: strings go in as UTF-8, text comes back as a raw IntPtr, and
 * booleans come back as one byte. Instance operations take the model handle as their first
 * argument; the constructor-style and type entries take none.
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
                                internal unsafe partial struct ProjectNamespace
                                {
                                    internal unsafe partial struct ProjectWithVersionModelVTable
                                    {
                                        /// <summary>
                                        /// Copy receives the existing handle plus a value for every
                                        /// field, so the caller supplies uid, name, projectScope
                                        /// and userVersion explicitly. The name is marshalled as a
                                        /// null-terminated UTF-8 buffer that lasts only for the
                                        /// call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProjectProjectWithVersionModel__Internal Func_Copy(ModelsProjectProjectWithVersionModel__Internal thiz, ProjectUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, KotlinCollectionsList__Internal projectScope, long userVersion);
                                        /// <summary>
                                        /// The expression body runs on every read, so each access
                                        /// converts copyPtr again. A zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// Keep the delegate in a local when calling it many times.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The U1 return attribute reads a single byte, where any
                                        /// nonzero value means true. Without it the default bool
                                        /// marshalling would read four bytes, and the native side
                                        /// may only set one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsProjectProjectWithVersionModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// other is typed as a general object handle, so the call
                                        /// accepts any native object here, not only another model
                                        /// of the same kind.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// The name comes back as an IntPtr, not a string, so the
                                        /// marshaller neither copies nor frees it. Turning it into
                                        /// text, for example with Marshal.PtrToStringUTF8, is left
                                        /// to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_Name(ModelsProjectProjectWithVersionModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinCollectionsList__Internal Func_Get_ProjectScope(ModelsProjectProjectWithVersionModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ProjectUid__Internal Func_Get_Uid(ModelsProjectProjectWithVersionModel__Internal thiz);

                                        /// <summary>
                                        /// C# long is always 64 bits, so the value arrives intact
                                        /// only if the native entry also returns a 64-bit integer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate long Func_Get_UserVersion(ModelsProjectProjectWithVersionModel__Internal thiz);

                                        /// <summary>
                                        /// The hash is a 32-bit int, and it is computed natively
                                        /// rather than by .NET GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsProjectProjectWithVersionModel__Internal thiz);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Unlike Copy, this constructor-style entry takes no
                                        /// existing handle. It builds its result only from the four
                                        /// values passed, with the name marshalled as UTF-8 in the
                                        /// same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsProjectProjectWithVersionModel__Internal Func_ProjectWithVersionModel(ProjectUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] String name, KotlinCollectionsList__Internal projectScope, long userVersion);

                                        /// <summary>
                                        /// As with the name getter, the text comes back as a raw
                                        /// pointer that the caller must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_ToString(ModelsProjectProjectWithVersionModel__Internal thiz);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Func_Type takes no arguments, so it is called without
                                        /// any model handle, and its result is an opaque IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }
                                }

                                internal unsafe partial struct RecentactivityNamespace
                                {
                                    /// <summary>
                                    /// The tables are embedded by value, so each table's full size
                                    /// adds to the offset of every field after it. A ten-pointer
                                    /// table, like the three declared below, takes 80 bytes in a
                                    /// 64-bit process.
                                    /// </summary>
                                    public RecentlyUsedDocumentModelVTable recentlyUsedDocumentModel;

                                    public RecentlyUsedSheetSearchModelVTable recentlyUsedSheetSearchModel;

                                    public RecentlyUsedSheetTagModelVTable recentlyUsedSheetTagModel;

                                    public RecentlyViewedSheetModelVTable recentlyViewedSheetModel;

                                    internal unsafe partial struct RecentlyUsedDocumentModelVTable
                                    {
                                        /// <summary>
                                        /// The field order must match the native table: the type
                                        /// entry, the constructor entry, two getters, two component
                                        /// slots, then copy, equals, hashCode and toString.
                                        /// Inserting, removing or reordering a field shifts every
                                        /// later pointer and binds properties to the wrong
                                        /// function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr recentlyUsedDocumentModelPtr;
                                        private IntPtr get_LastUsedOnPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// component1 and component2 have no property here, but
                                        /// they must stay so that copyPtr and the fields after it
                                        /// keep their offsets.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// uid and lastUsedOn are passed by value as the __Internal
                                        /// structs, with no string or bool marshalling involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRecentactivityRecentlyUsedDocumentModel__Internal Func_Copy(ModelsRecentactivityRecentlyUsedDocumentModel__Internal thiz, DocumentUid__Internal uid, DatetimeAbsoluteDateTime__Internal lastUsedOn);
                                        /// <summary>
                                        /// Each read converts copyPtr again, as with the other
                                        /// properties.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsRecentactivityRecentlyUsedDocumentModel__Internal thiz, KotlinAny__Internal other);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// The getter returns the
                                        /// DatetimeAbsoluteDateTime__Internal struct as it is; no
                                        /// conversion to a .NET DateTime happens here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_LastUsedOn(ModelsRecentactivityRecentlyUsedDocumentModel__Internal thiz);
                                        public Func_Get_LastUsedOn Get_LastUsedOn => Marshal.GetDelegateForFunctionPointer<Func_Get_LastUsedOn>(get_LastUsedOnPtr);

                                        /// <summary>
                                        /// The uid is likewise returned as the
                                        /// DocumentUid__Internal struct, not as a .NET value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DocumentUid__Internal Func_Get_Uid(ModelsRecentactivityRecentlyUsedDocumentModel__Internal thiz);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsRecentactivityRecentlyUsedDocumentModel__Internal thiz);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// This entry takes only the two field values and no thiz,
                                        /// so it yields a model handle without needing an existing
                                        /// one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRecentactivityRecentlyUsedDocumentModel__Internal Func_RecentlyUsedDocumentModel(DocumentUid__Internal uid, DatetimeAbsoluteDateTime__Internal lastUsedOn);
                                        /// <summary>
                                        /// This property reads the second slot,
                                        /// recentlyUsedDocumentModelPtr, not the first slot, which
                                        /// belongs to Type.
                                        /// </summary>
                                        public Func_RecentlyUsedDocumentModel RecentlyUsedDocumentModel => Marshal.GetDelegateForFunctionPointer<Func_RecentlyUsedDocumentModel>(recentlyUsedDocumentModelPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_ToString(ModelsRecentactivityRecentlyUsedDocumentModel__Internal thiz);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Type takes no arguments, unlike every other delegate in
                                        /// this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// typePtr is the first field, so this property reads the
                                        /// pointer at the very start of the table.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }

                                    internal unsafe partial struct RecentlyUsedSheetSearchModelVTable
                                    {
                                        /// <summary>
                                        /// This table has the same ten-slot shape as the document
                                        /// table. The searched-text getter sits in the fourth slot,
                                        /// where the document table has its uid getter.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr recentlyUsedSheetSearchModelPtr;
                                        private IntPtr get_LastUsedOnPtr;
                                        /// <summary>
                                        /// Moving this field would swap it with another slot, so
                                        /// Get_SearchedText would call a different function.
                                        /// </summary>
                                        private IntPtr get_SearchedTextPtr;
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// searchedText is marshalled as UTF-8 for the call, and a
                                        /// null string passes a null pointer. lastUsedOn is passed
                                        /// by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal Func_Copy(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] String searchedText, DatetimeAbsoluteDateTime__Internal lastUsedOn);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal unsafe delegate bool Func_Equals(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal thiz, KotlinAny__Internal other);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate DatetimeAbsoluteDateTime__Internal Func_Get_LastUsedOn(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal thiz);
                                        public Func_Get_LastUsedOn Get_LastUsedOn => Marshal.GetDelegateForFunctionPointer<Func_Get_LastUsedOn>(get_LastUsedOnPtr);

                                        /// <summary>
                                        /// The searched text is returned as a raw pointer that the
                                        /// caller must convert, just like the other text getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Get_SearchedText(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal thiz);
                                        /// <summary>
                                        /// The delegate comes from get_SearchedTextPtr, the fourth
                                        /// field, and is rebuilt on each read.
                                        /// </summary>
                                        public Func_Get_SearchedText Get_SearchedText => Marshal.GetDelegateForFunctionPointer<Func_Get_SearchedText>(get_SearchedTextPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate int Func_HashCode(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal thiz);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Only the two values are passed here, with no handle, so
                                        /// this entry is used when no model exists yet.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal Func_RecentlyUsedSheetSearchModel([MarshalAs(UnmanagedType.LPUTF8Str)] String searchedText, DatetimeAbsoluteDateTime__Internal lastUsedOn);
                                        public Func_RecentlyUsedSheetSearchModel RecentlyUsedSheetSearchModel => Marshal.GetDelegateForFunctionPointer<Func_RecentlyUsedSheetSearchModel>(recentlyUsedSheetSearchModelPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_ToString(ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal thiz);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Type again takes no arguments and returns an opaque
                                        /// IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    }

                                    internal unsafe partial struct RecentlyUsedSheetTagModelVTable
                                    {
                                        /// <summary>
                                        /// This table follows the same slot order as the two before
                                        /// it, with the tag-name getter in the fourth slot. Its
                                        /// field count must stay the same for this table's offset
                                        /// inside the namespace struct to hold.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr recentlyUsedSheetTagModelPtr;
                                        private IntPtr get_LastUsedOnPtr;
                                        private IntPtr get_TagNamePtr;
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// This property reads the second slot, the
                                        /// constructor-style entry, which needs no existing handle.
                                        /// </summary>
                                        public Func_RecentlyUsedSheetTagModel RecentlyUsedSheetTagModel => Marshal.GetDelegateForFunctionPointer<Func_RecentlyUsedSheetTagModel>(recentlyUsedSheetTagModelPtr);

                                        /// <summary>
                                        /// The getter reads get_LastUsedOnPtr, the third field, as
                                        /// in the other two tables.
                                        /// </summary>
                                        public Func_Get_LastUsedOn Get_LastUsedOn => Marshal.GetDelegateForFunctionPointer<Func_Get_LastUsedOn>(get_LastUsedOnPtr);

                                        /// <summary>
                                        /// The tag name is expected back as a pointer, as with the
                                        /// other text getters, so the caller must convert it.
                                        /// </summary>
                                        public Func_Get_TagName Get_TagName => Marshal.GetDelegateForFunctionPointer<Func_Get_TagName>(get_TagNamePtr);

                                        /// <summary>
                                        /// tagName is marshalled as UTF-8 for the duration of the
                                        /// call, and thiz comes first, as in every instance entry.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate ModelsRecentactivityRecentlyUsedSheetTagModel__Internal Func_Copy(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] String tagName, DatetimeAbsoluteDateTime__Internal lastUsedOn);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// equalsPtr is the eighth field, and each read wraps it in
                                        /// a new delegate.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// hashCodePtr is the ninth field, directly after
                                        /// equalsPtr.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// toStringPtr is the last of the ten slots.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Type reads typePtr, the first field, as in the two
                                        /// tables above.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
