/*
 * Declares the managed shapes used to call native function pointers for two issue models. For the
 * issue model these are cdecl delegate types. For the report request body they are a table struct
 * of raw function pointers, with properties that turn each pointer into a callable delegate. A
 * caller reads a table struct, reads one of its properties and invokes the returned delegate,
 * passing an opaque handle such as ModelsIssuesGGIssueReportRequestBody__Internal as the first
 * argument when the function acts on an instance. The nested serializer and companion tables are
 * value-type fields, so their pointers sit inline after the body's own pointers. String arguments
 * are marshaled to UTF-8 on the way in, while string results come back as raw pointers.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                    /// <summary>
                                    /// The VTable for <see cref="ModelsIssuesGGIssueModel__Internal" />.
                                    /// </summary>
                                    internal partial struct GGIssueModelVTable
                                    {
                                        /// <summary>
                                        /// Builds an issue model from 32 positional arguments,
                                        /// which the native function receives in exactly this
                                        /// order. Swapping two parameters of the same type, for
                                        /// example openedBy and closedBy (both strings) or openedAt
                                        /// and closedAt, still compiles but silently stores each
                                        /// value in the other's field. Each LPUTF8Str argument is
                                        /// copied into a temporary null-terminated UTF-8 buffer
                                        /// that the marshaler frees after the call returns, so
                                        /// native code must copy any string it keeps.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsIssuesGGIssueModel__Internal Func_GGIssueModel(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, KotlinCollectionsList__Internal permittedAttributes, KotlinCollectionsList__Internal permittedActions, KotlinCollectionsList__Internal permittedStatuses, ProjectUid__Internal projectUid, GGIssueTypeUid__Internal typeUid, KotlinLong__Internal displayId, GGRootCauseUid__Internal rootCauseUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, OxygenUid__Internal assignedToUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedToType, KotlinCollectionsList__Internal assignees, DatetimeRelativeDate__Internal dueDate, DatetimeRelativeDate__Internal startDate, [MarshalAs(UnmanagedType.LPUTF8Str)] string openedBy, DatetimeAbsoluteDateTime__Internal openedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string closedBy, DatetimeAbsoluteDateTime__Internal closedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, DatetimeAbsoluteDateTime__Internal updatedAt, GGLocationUid__Internal locationUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string locationDetails, SheetUid__Internal currentSheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string currentSheetName, KotlinBoolean__Internal isPublished, KotlinCollectionsList__Internal customFields, KotlinCollectionsList__Internal watcherIds, KotlinCollectionsList__Internal watchers);

                                        /// <summary>
                                        /// The string result is declared as IntPtr rather than
                                        /// string, so the marshaler neither converts it nor frees
                                        /// the native buffer. Reading the text and deciding who
                                        /// releases it are left to the caller; every other getter
                                        /// here that returns IntPtr works the same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssignedToType(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// Identifier, list and date results are returned as the
                                        /// generated __Internal handle types rather than managed
                                        /// values, so they stay native objects until another
                                        /// binding reads them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_AssignedToUid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// Assignees, like the permitted-attribute,
                                        /// permitted-action, permitted-status, custom-field and
                                        /// watcher getters below, yields a
                                        /// KotlinCollectionsList__Internal handle, not a managed
                                        /// list; its elements are reached through the list's own
                                        /// bindings.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Assignees(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_ClosedAt(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ClosedBy(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CurrentSheetName(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_CurrentSheetUid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_CustomFields(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Description(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// DisplayId comes back as a KotlinLong__Internal handle,
                                        /// not a C# long, matching the type that the constructor
                                        /// delegate accepts for the same field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_DisplayId(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_DueDate(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// IsPublished uses a KotlinBoolean__Internal handle, not
                                        /// bool, matching the isPublished constructor parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsPublished(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_LocationDetails(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGLocationUid__Internal Func_Get_LocationUid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_OpenedAt(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_OpenedBy(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_PermittedActions(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_PermittedAttributes(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_PermittedStatuses(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_ProjectUid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGRootCauseUid__Internal Func_Get_RootCauseUid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeRelativeDate__Internal Func_Get_StartDate(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Status(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGIssueTypeUid__Internal Func_Get_TypeUid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedBy(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_WatcherIds(ModelsIssuesGGIssueModel__Internal @thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Watchers(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// Returns a plain int, so no handle conversion is needed
                                        /// on the managed side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// Like the string getters, the textual form comes back as
                                        /// a raw pointer that the caller has to read and release.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueModel__Internal @thiz);

                                        /// <summary>
                                        /// Takes no instance argument, so it can be called before
                                        /// any object of the type exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// The VTable for <see cref="ModelsIssuesGGIssueReportRequestBody__Internal" />.
                                    /// </summary>
                                    internal partial struct GGIssueReportRequestBodyVTable
                                    {
                                        /// <summary>
                                        /// Struct fields use sequential layout by default, so each
                                        /// pointer's offset follows from its declaration position.
                                        /// Inserting, removing or reordering a field moves every
                                        /// later offset, and each property then reads a different
                                        /// slot.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Two constructor slots back two distinct delegate types
                                        /// (GGIssueReportRequestBody and
                                        /// GGIssueReportRequestBody_), and they keep this relative
                                        /// order in the table.
                                        /// </summary>
                                        private IntPtr gGIssueReportRequestBodyPtr;

                                        private IntPtr gGIssueReportRequestBody_Ptr;

                                        /// <summary>
                                        /// The five getter slots run in alphabetical order of the
                                        /// property they serve (Format, Options, Service, Template,
                                        /// Title), and that order is part of the layout.
                                        /// </summary>
                                        private IntPtr get_FormatPtr;

                                        private IntPtr get_OptionsPtr;

                                        private IntPtr get_ServicePtr;

                                        private IntPtr get_TemplatePtr;

                                        private IntPtr get_TitlePtr;

                                        /// <summary>
                                        /// The component slots have no wrapping property, but they
                                        /// still occupy five pointer-sized positions. Removing them
                                        /// would shift copyPtr and every later field onto the wrong
                                        /// entries.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Because SerializerVTable is a struct, its six pointers
                                        /// are stored inline here, directly after toStringPtr, and
                                        /// not referenced through a separate pointer.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// The companion's three pointers follow the serializer's
                                        /// six inline, so this field must stay after serializer for
                                        /// the layout to hold.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Every read of this property, and of each property like
                                        /// it, calls Marshal.GetDelegateForFunctionPointer again
                                        /// and returns a delegate for the pointer currently stored.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the stored pointer is zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Wraps the first constructor slot. The delegate type it
                                        /// uses is declared elsewhere in the partial struct.
                                        /// </summary>
                                        public Func_GGIssueReportRequestBody GGIssueReportRequestBody => Marshal.GetDelegateForFunctionPointer<Func_GGIssueReportRequestBody>(this.gGIssueReportRequestBodyPtr);

                                        public Func_GGIssueReportRequestBody_ GGIssueReportRequestBody_ => Marshal.GetDelegateForFunctionPointer<Func_GGIssueReportRequestBody_>(this.gGIssueReportRequestBody_Ptr);

                                        public Func_Get_Format Get_Format => Marshal.GetDelegateForFunctionPointer<Func_Get_Format>(this.get_FormatPtr);

                                        public Func_Get_Options Get_Options => Marshal.GetDelegateForFunctionPointer<Func_Get_Options>(this.get_OptionsPtr);

                                        public Func_Get_Service Get_Service => Marshal.GetDelegateForFunctionPointer<Func_Get_Service>(this.get_ServicePtr);

                                        public Func_Get_Template Get_Template => Marshal.GetDelegateForFunctionPointer<Func_Get_Template>(this.get_TemplatePtr);

                                        public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(this.get_TitlePtr);

                                        /// <summary>
                                        /// Copy wraps copyPtr; the component slots that precede it
                                        /// in the layout are skipped, since they have no property.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                        /// <summary>
                                        /// A property named Equals, GetHashCode or ToString would
                                        /// hide the member inherited from System.Object. The Kotlin
                                        /// prefix on these three keeps the inherited members usable
                                        /// on the struct itself.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                        /// <summary>
                                        /// The VTable for <see cref="ModelsIssuesGGIssueReportRequestBodySerializer__Internal" />.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// The serializer table repeats the same pattern as the
                                            /// outer table: private pointers in a fixed order,
                                            /// followed by properties that convert them on demand.
                                            /// Its field order is part of the outer layout too,
                                            /// because the struct is embedded inline.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Instance takes no arguments and returns the
                                            /// serializer handle that the other serializer
                                            /// functions expect as their first parameter. Calling
                                            /// Instance first is the way to obtain a valid thiz for
                                            /// them.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            /// <summary>
                                            /// Get_Descriptor returns a
                                            /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                            /// handle, following the kotlinx.serialization shape of
                                            /// a serializer exposing its descriptor.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);

                                            /// <summary>
                                            /// Returns a KotlinArray__Internal handle, not a
                                            /// managed array, so any element access goes through
                                            /// the array's own bindings.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesGGIssueReportRequestBodySerializer__Internal @thiz);

                                            /// <summary>
                                            /// Reads a request body from the given decoder handle
                                            /// and returns a new body handle. The serializer handle
                                            /// goes first, as with every instance function in these
                                            /// tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueReportRequestBody__Internal Func_Deserialize(ModelsIssuesGGIssueReportRequestBodySerializer__Internal @thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            /// <summary>
                                            /// The descriptor is fetched from a serializer
                                            /// instance, so a handle from Func_Instance is needed
                                            /// before this can be called.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesGGIssueReportRequestBodySerializer__Internal @thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueReportRequestBodySerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns nothing. The result of serializing value is
                                            /// whatever the encoder handle has written by the time
                                            /// the call returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsIssuesGGIssueReportRequestBodySerializer__Internal @thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesGGIssueReportRequestBody__Internal value);

                                            /// <summary>
                                            /// Static like the other Func_Type delegates, since no
                                            /// serializer handle is passed.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// The VTable for <see cref="ModelsIssuesGGIssueReportRequestBodyCompanion__Internal" />.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Three pointers in this order make up the companion
                                            /// table, and they are the last part of the outer
                                            /// table's layout.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            /// <summary>
                                            /// Same on-demand conversion as the other tables: each
                                            /// read produces a delegate for the stored pointer.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            /// <summary>
                                            /// Instance returns the companion handle that
                                            /// Serializer takes as its thiz argument, so it is
                                            /// called first.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);

                                            /// <summary>
                                            /// Takes no arguments, so the companion handle can be
                                            /// obtained without an existing request body.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesGGIssueReportRequestBodyCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns a KotlinxSerializationKSerializer__Internal
                                            /// handle, typed as the general serializer interface.
                                            /// This differs from SerializerVTable.Func_Instance,
                                            /// whose result is the request-body-specific serializer
                                            /// handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesGGIssueReportRequestBodyCompanion__Internal @thiz);

                                            /// <summary>
                                            /// Static, like the Func_Type delegates in the other
                                            /// two tables.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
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
