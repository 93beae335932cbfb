/*
 * Describes tables of native function pointers for issue-permission and custom-field models and
 * exposes each pointer as a typed cdecl delegate. Each table struct stores raw IntPtr slots. A
 * property reads one slot and wraps it with Marshal.GetDelegateForFunctionPointer, so calling
 * native code takes two steps: read the property, then invoke the returned delegate. Model values
 * cross the boundary as the *__Internal handle types, with the receiver passed first as thiz;
 * strings go in as UTF-8 and booleans as single bytes. When a table is filled from native memory,
 * field order alone decides which pointer lands in which slot.
 */
using System;
using System.Runtime.InteropServices;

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct IssuesNamespace
                                {
                                    internal partial struct PermissionsNamespace
                                    {
                                        internal partial struct GGIssuePermissionModelVTable
                                        {
                                            /// <summary>
                                            /// Parameterless cdecl signature for the type slot of
                                            /// the permission-model table. The native result comes
                                            /// back as a raw IntPtr, which the marshaler hands over
                                            /// unchanged without converting or freeing anything.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// The receiver arrives as a managed string. For the
                                        /// duration of the call the marshaler copies it into a
                                        /// null-terminated UTF-8 buffer and releases that buffer
                                        /// afterwards, and a null string reaches native code as a
                                        /// null pointer. The action handle is returned by value, so
                                        /// its managed layout must match what the native function
                                        /// returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.ModelsIssuesPermissionsGGIssueAction__Internal Func_ToGGIssueAction
                                        (
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] System.String thiz
                                        )
                                        ;


                                        /// <summary>
                                        /// Same string-in shape as Func_ToGGIssueAction, but it
                                        /// yields the attribute handle type. Because LPUTF8Str
                                        /// encodes as UTF-8 rather than the platform ANSI code
                                        /// page, non-ASCII characters in thiz survive the crossing.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.ModelsIssuesPermissionsGGIssueAttribute__Internal Func_ToGGIssueAttribute
                                        (
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] System.String thiz
                                        )
                                        ;
                                    }

                                    internal partial struct CustomFieldsNamespace
                                    {
                                        /// <summary>
                                        /// Six table fields follow in declaration order. C# structs
                                        /// default to sequential layout, so each table starts right
                                        /// after the previous one, and inserting, removing or
                                        /// reordering any of them shifts the offset of every later
                                        /// table.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable gGIssueCustomFieldDataType;
                                        /// <summary>
                                        /// The definition-model table sits after the data-type
                                        /// table. That table is six pointer slots wide (one type
                                        /// slot plus five single-pointer entry structs), which is
                                        /// 48 bytes in a 64-bit process.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable gGIssueCustomFieldDefinitionModel;
                                        /// <summary>
                                        /// The list-option table is third. Its offset grows with
                                        /// every slot of the definition-model table, which declares
                                        /// 30 pointer fields below (240 bytes in a 64-bit process).
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable gGIssueCustomFieldListOptionModel;
                                        /// <summary>
                                        /// The mapping-model table is read purely by position, like
                                        /// its neighbours. Its declared type must therefore have
                                        /// exactly as many slots, in the same order, as the memory
                                        /// it is filled from.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable gGIssueCustomFieldMappingModel;
                                        /// <summary>
                                        /// The mapping-type table is fifth of the six, so its
                                        /// offset is the sum of the sizes of the four tables above
                                        /// it.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingTypeVTable gGIssueCustomFieldMappingType;
                                        /// <summary>
                                        /// The custom-field model table is the last of the six
                                        /// declared here. A change in the size of any earlier table
                                        /// moves where this one is read from.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldModelVTable gGIssueCustomFieldModel;
                                        /// <summary>
                                        /// Table for the custom-field data type: a type slot
                                        /// followed by one entry struct per value (list, text,
                                        /// paragraph, numeric, unknown), each wrapping a single
                                        /// getter pointer. The total is six pointers.
                                        /// </summary>
                                        internal struct GGIssueCustomFieldDataTypeVTable
                                        {
                                            /// <summary>
                                            /// First slot of the table. It is private, so callers
                                            /// reach it only through the Type property.
                                            /// </summary>
                                            private System.IntPtr typePtr;

                                            /// <summary>
                                            /// Each entry field holds exactly one pointer, so list
                                            /// occupies the slot right after typePtr. Its getter is
                                            /// found by this position, not by its name.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.ListNamespace list;
                                            /// <summary>
                                            /// The text entry is the third slot of the table, one
                                            /// pointer after list.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.TextNamespace text;
                                            /// <summary>
                                            /// The paragraph entry is the fourth slot of the table.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.ParagraphNamespace paragraph;
                                            /// <summary>
                                            /// The numeric entry is the fifth slot of the table.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.NumericNamespace numeric;
                                            /// <summary>
                                            /// The unknown entry is the sixth and final slot,
                                            /// closing the table at six pointers.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.UnknownNamespace unknown;

                                            /// <summary>
                                            /// Type builds a delegate from typePtr each time it is
                                            /// read. If typePtr is zero,
                                            /// GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException here, so an unfilled slot
                                            /// fails when the property is accessed rather than when
                                            /// the delegate is invoked.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    // A new delegate object is created on every read. A
                                                    // caller that invokes it repeatedly can keep the
                                                    // returned delegate, which stays usable only while
                                                    // the native code behind typePtr remains loaded.
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Entry for the list value: one getter pointer plus
                                            /// the delegate signature it is called through. Each
                                            /// nested struct declares its own Func_Get, so the five
                                            /// getters are distinct delegate types even though
                                            /// their signatures are identical.
                                            /// </summary>
                                            internal struct ListNamespace
                                            {
                                                /// <summary>
                                                /// This is the struct's only field, so the struct is
                                                /// exactly one pointer wide and the table keeps one
                                                /// slot per value.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Get wraps getPtr the same way Type wraps typePtr.
                                                /// A zero getPtr throws as soon as this property is
                                                /// read.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.ListNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.ListNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Takes no arguments and returns the data-type
                                                /// handle by value. Under cdecl the caller cleans the
                                                /// stack, which must match how the native function
                                                /// was compiled.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get
                                                ()
                                                ;
                                            };


                                            /// <summary>
                                            /// Entry for the text value, with the same shape as
                                            /// ListNamespace. Its getter returns the same handle
                                            /// type, so only its slot position tells the two
                                            /// entries apart.
                                            /// </summary>
                                            internal struct TextNamespace
                                            {
                                                /// <summary>
                                                /// Pointer for the text getter, sitting one slot
                                                /// after the list entry's pointer.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Reading Get runs no native code; only invoking the
                                                /// returned delegate does.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.TextNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.TextNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns the same handle type as the list getter,
                                                /// so its result can be passed anywhere a data-type
                                                /// handle is expected or compared with the other four
                                                /// values.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get
                                                ()
                                                ;
                                            };


                                            /// <summary>
                                            /// Entry for the paragraph value, the third of five.
                                            /// </summary>
                                            internal struct ParagraphNamespace
                                            {
                                                /// <summary>
                                                /// The paragraph getter pointer, the table's fourth
                                                /// slot.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Converts getPtr on each read; keep the delegate if
                                                /// you call it more than once.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.ParagraphNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.ParagraphNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Same parameterless cdecl signature as the other
                                                /// entries, yielding the paragraph value as a
                                                /// data-type handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get
                                                ()
                                                ;
                                            };


                                            /// <summary>
                                            /// Entry for the numeric value, the fourth of five.
                                            /// </summary>
                                            internal struct NumericNamespace
                                            {
                                                /// <summary>
                                                /// The numeric getter pointer, the table's fifth
                                                /// slot.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Throws ArgumentNullException on access if getPtr
                                                /// was never filled.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.NumericNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.NumericNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Parameterless cdecl signature yielding the numeric
                                                /// value as a data-type handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get
                                                ()
                                                ;
                                            };


                                            /// <summary>
                                            /// Entry for the unknown value, the last of five.
                                            /// </summary>
                                            internal struct UnknownNamespace
                                            {
                                                /// <summary>
                                                /// The unknown getter pointer, the sixth and final
                                                /// slot of the data-type table.
                                                /// </summary>
                                                private System.IntPtr getPtr;

                                                /// <summary>
                                                /// Wraps getPtr like the other four entries; no
                                                /// native call happens until the delegate is invoked.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.UnknownNamespace.Func_Get Get
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDataTypeVTable.UnknownNamespace.Func_Get>(getPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Parameterless cdecl signature yielding the unknown
                                                /// value as a data-type handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get
                                                ()
                                                ;
                                            };


                                            /// <summary>
                                            /// Signature behind typePtr for the data-type table. It
                                            /// has the same shape as the permission table's
                                            /// Func_Type but is a separate nested delegate type, so
                                            /// the two are not interchangeable without conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        internal partial struct GGIssueCustomFieldDefinitionModelVTable
                                        {
                                            /// <summary>
                                            /// The definition-model table holds, in order: a type
                                            /// slot, a constructor slot, twelve property getters,
                                            /// twelve component slots, then copy, equals, hash code
                                            /// and to-string. The getter fields are sorted by name,
                                            /// and when the struct is filled from memory, slots are
                                            /// matched by this sequence alone.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            /// <summary>
                                            /// The constructor slot, invoked through the
                                            /// GGIssueCustomFieldDefinitionModel property; it is
                                            /// slot two.
                                            /// </summary>
                                            private System.IntPtr gGIssueCustomFieldDefinitionModelPtr;
                                            /// <summary>
                                            /// Getter slots 3 to 14 follow, one per model property,
                                            /// each called with the model handle as thiz.
                                            /// </summary>
                                            private System.IntPtr get_CreatedAtPtr;
                                            private System.IntPtr get_CreatedByUidPtr;
                                            private System.IntPtr get_DeletedAtPtr;
                                            private System.IntPtr get_DeletedByUidPtr;
                                            /// <summary>
                                            /// The description getter's delegate returns IntPtr
                                            /// rather than string; see Func_Get_Description for
                                            /// why.
                                            /// </summary>
                                            private System.IntPtr get_DescriptionPtr;
                                            /// <summary>
                                            /// The field-type getter returns the same handle type
                                            /// that the data-type table's five entry getters
                                            /// produce.
                                            /// </summary>
                                            private System.IntPtr get_FieldTypePtr;
                                            /// <summary>
                                            /// The seventh getter slot; the value it reads back is
                                            /// the isRequiredDefault flag passed to the constructor
                                            /// as a single byte.
                                            /// </summary>
                                            private System.IntPtr get_IsRequiredDefaultPtr;
                                            /// <summary>
                                            /// The metadata getter; the constructor and Copy take
                                            /// metadata as a list handle.
                                            /// </summary>
                                            private System.IntPtr get_MetadataPtr;
                                            private System.IntPtr get_TitlePtr;
                                            private System.IntPtr get_UidPtr;
                                            private System.IntPtr get_UpdatedAtPtr;
                                            private System.IntPtr get_UpdatedByUidPtr;
                                            /// <summary>
                                            /// component1 to component12 have no typed property in
                                            /// this struct but still take one slot each. Removing
                                            /// one would move copyPtr, equalsPtr, hashCodePtr and
                                            /// toStringPtr down by a pointer.
                                            /// </summary>
                                            private System.IntPtr component1;
                                            /// <summary>
                                            /// Names are sorted as text, so component10,
                                            /// component11 and component12 sit between component1
                                            /// and component2. The slot order is 1, 10, 11, 12, 2,
                                            /// 3 and on to 9, and any code that maps an index to a
                                            /// slot must follow that sequence.
                                            /// </summary>
                                            private System.IntPtr component10;
                                            private System.IntPtr component11;
                                            private System.IntPtr component12;
                                            /// <summary>
                                            /// component2 is the fifth of the twelve component
                                            /// slots, after 1, 10, 11 and 12, which makes it slot
                                            /// 19 overall.
                                            /// </summary>
                                            private System.IntPtr component2;
                                            private System.IntPtr component3;
                                            private System.IntPtr component4;
                                            private System.IntPtr component5;
                                            private System.IntPtr component6;
                                            private System.IntPtr component7;
                                            private System.IntPtr component8;
                                            /// <summary>
                                            /// component9 is the last component, slot 26 overall,
                                            /// so the method slots start immediately after it.
                                            /// </summary>
                                            private System.IntPtr component9;
                                            /// <summary>
                                            /// copyPtr is slot 27 counting from one (2 + 12 + 12 +
                                            /// 1) and is reached through Copy.
                                            /// </summary>
                                            private System.IntPtr copyPtr;
                                            /// <summary>
                                            /// equalsPtr is slot 28 and is reached through
                                            /// KotlinEquals.
                                            /// </summary>
                                            private System.IntPtr equalsPtr;
                                            /// <summary>
                                            /// hashCodePtr is slot 29 and is reached through
                                            /// KotlinHashCode.
                                            /// </summary>
                                            private System.IntPtr hashCodePtr;
                                            /// <summary>
                                            /// toStringPtr is slot 30 and the last, making 30
                                            /// pointers, or 240 bytes in a 64-bit process.
                                            /// </summary>
                                            private System.IntPtr toStringPtr;

                                            /// <summary>
                                            /// Builds the type-slot delegate on each read and
                                            /// throws if typePtr is zero.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Type>(typePtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Invoking this constructor delegate passes all twelve
                                            /// field values and returns a new model handle; reading
                                            /// the property itself only wraps the pointer.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_GGIssueCustomFieldDefinitionModel GGIssueCustomFieldDefinitionModel
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_GGIssueCustomFieldDefinitionModel>(gGIssueCustomFieldDefinitionModelPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Invoking this delegate returns the created-at value
                                            /// as a date-time handle, by value.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_CreatedAt Get_CreatedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Returns the creator's uid as a uid handle; it pairs
                                            /// with Get_CreatedAt.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_CreatedByUid Get_CreatedByUid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_CreatedByUid>(get_CreatedByUidPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Uses the same date-time handle type as Get_CreatedAt
                                            /// but reads the deletion timestamp slot.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_DeletedAt Get_DeletedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_DeletedAt>(get_DeletedAtPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Returns a uid handle from the deleted-by slot; it
                                            /// pairs with Get_DeletedAt.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_DeletedByUid Get_DeletedByUid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_DeletedByUid>(get_DeletedByUidPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Invoking this delegate yields a raw pointer to
                                            /// native text. Converting it to a managed string, for
                                            /// example with Marshal.PtrToStringUTF8, and deciding
                                            /// who releases the buffer are left to the caller.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Description Get_Description
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Description>(get_DescriptionPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Returns the field's data type as a handle that can
                                            /// be compared with the values from the data-type
                                            /// table's entry getters.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_FieldType Get_FieldType
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_FieldType>(get_FieldTypePtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Wraps get_IsRequiredDefaultPtr like the other
                                            /// getters; no native call happens until the delegate
                                            /// is invoked.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_IsRequiredDefault Get_IsRequiredDefault
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_IsRequiredDefault>(get_IsRequiredDefaultPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Wraps get_MetadataPtr; the value it exposes is what
                                            /// the constructor took as a list handle.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Metadata Get_Metadata
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Metadata>(get_MetadataPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Wraps get_TitlePtr; the constructor takes the title
                                            /// as a UTF-8 string.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Title Get_Title
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Title>(get_TitlePtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Wraps get_UidPtr; the constructor takes the uid
                                            /// handle as its first argument.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_Uid>(get_UidPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Wraps get_UpdatedAtPtr; it is one of the three
                                            /// date-time getters alongside created-at and
                                            /// deleted-at.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_UpdatedAt Get_UpdatedAt
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Wraps get_UpdatedByUidPtr, the last getter slot
                                            /// (slot 14).
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_UpdatedByUid Get_UpdatedByUid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Get_UpdatedByUid>(get_UpdatedByUidPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// The resulting delegate takes the source model plus
                                            /// all twelve field values. A caller that wants to
                                            /// change one field must still supply the other eleven,
                                            /// for example by reading them back through the getters
                                            /// above.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Copy>(copyPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// A property named Equals would hide the inherited
                                            /// ValueType.Equals; the Kotlin prefix avoids that
                                            /// clash while exposing the native equality function.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_Equals>(equalsPtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Named with the Kotlin prefix so that it does not
                                            /// hide the struct's inherited GetHashCode; it exposes
                                            /// the native hash function from hashCodePtr.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_HashCode>(hashCodePtr);
                                                }
                                            }


                                            /// <summary>
                                            /// Named with the Kotlin prefix so that it does not
                                            /// hide the struct's inherited ToString; it exposes the
                                            /// native string function from toStringPtr.
                                            /// </summary>
                                            public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldDefinitionModelVTable.Func_ToString>(toStringPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Parameter order matches
                                            /// Func_GGIssueCustomFieldDefinitionModel with thiz
                                            /// prepended. Title and description are copied in as
                                            /// UTF-8, and isRequiredDefault is sent as one byte, 0
                                            /// for false and 1 for true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal Func_Copy
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz,
                                                CodeGen.GGIssueCustomFieldDefinitionUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String title, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String description, CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal fieldType, CodeGen.KotlinCollectionsList__Internal metadata, [MarshalAs(UnmanagedType.U1)] System.Boolean isRequiredDefault, CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, CodeGen.OxygenUid__Internal createdByUid, CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, CodeGen.OxygenUid__Internal updatedByUid, CodeGen.DatetimeAbsoluteDateTime__Internal deletedAt, CodeGen.OxygenUid__Internal deletedByUid
                                            )
                                            ;

                                            /// <summary>
                                            /// The return attribute reads the result as a single
                                            /// byte. Without it, the default bool marshaling reads
                                            /// four bytes, so a one-byte native result could be
                                            /// mixed with whatever sits in the upper bytes. other
                                            /// is a generic any-handle, so the model can be
                                            /// compared with values of any type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate System.Boolean Func_Equals
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz,
                                                CodeGen.KotlinAny__Internal other
                                            )
                                            ;


                                            /// <summary>
                                            /// Takes twelve arguments in a fixed order: uid, title,
                                            /// description, fieldType, metadata, isRequiredDefault,
                                            /// then three date-time and uid pairs for created,
                                            /// updated and deleted. Swapping two arguments of the
                                            /// same type, such as createdAt and updatedAt, compiles
                                            /// and marshals without error, so the order has to be
                                            /// checked by hand.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal Func_GGIssueCustomFieldDefinitionModel
                                            (
                                                CodeGen.GGIssueCustomFieldDefinitionUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String title, [MarshalAs(UnmanagedType.LPUTF8Str)] System.String description, CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal fieldType, CodeGen.KotlinCollectionsList__Internal metadata, [MarshalAs(UnmanagedType.U1)] System.Boolean isRequiredDefault, CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, CodeGen.OxygenUid__Internal createdByUid, CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, CodeGen.OxygenUid__Internal updatedByUid, CodeGen.DatetimeAbsoluteDateTime__Internal deletedAt, CodeGen.OxygenUid__Internal deletedByUid
                                            )
                                            ;


                                            /// <summary>
                                            /// Takes the model handle by value as thiz and nothing
                                            /// else, returning a date-time handle by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz
                                            )
                                            ;


                                            /// <summary>
                                            /// Same single-argument shape, returning the creator's
                                            /// uid handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.OxygenUid__Internal Func_Get_CreatedByUid
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz
                                            )
                                            ;


                                            /// <summary>
                                            /// Returns the deletion timestamp using the same
                                            /// date-time handle type as Func_Get_CreatedAt.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz
                                            )
                                            ;


                                            /// <summary>
                                            /// Returns the deleter's uid handle; it pairs with
                                            /// Func_Get_DeletedAt.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.OxygenUid__Internal Func_Get_DeletedByUid
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz
                                            )
                                            ;


                                            /// <summary>
                                            /// Returning IntPtr keeps the marshaler out of the
                                            /// result. If it were declared as string, the marshaler
                                            /// would copy the text and then free the native buffer
                                            /// with CoTaskMemFree, which is only correct if the
                                            /// native side allocated it that way.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Description
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz
                                            )
                                            ;


                                            /// <summary>
                                            /// Returns the data-type handle for the model's
                                            /// fieldType, the same type passed to the constructor
                                            /// and to Copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal Func_Get_FieldType
                                            (
                                                CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz
                                            )
                                            ;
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
