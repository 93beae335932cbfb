/*
 * Describes unmanaged function tables for report page sizes and the reports service as C# structs
 * whose sequential layout matches the table's run of pointer slots. Each slot is kept as a private
 * IntPtr and exposed through a property that turns it into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer. A caller reads a table struct, fetches a delegate and
 * invokes it, passing the receiver handle first as thiz where the delegate takes one. Nested table
 * structs held as fields are laid out inline, so each table is one flat run of pointers. Field
 * order is part of the contract: adding, removing or reordering a field shifts every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {

  internal partial struct GalbeVanExportedSymbols__Internal {

    internal partial struct KotlinNamespace {

      internal partial struct RootNamespace {

        internal partial struct ComNamespace {

          internal partial struct DordetorNamespace {

            internal partial struct GalbevanNamespace {

              internal partial struct ReportsNamespace {

                /// <summary>
                /// Sequential layout keeps fields in declaration order. With 8-byte pointers,
                /// typePtr sits at offset 0, get_PageSizeStringPtr at 8, a4 at 16, letter at 24,
                /// and companion's four slots at 32 through 56, for 64 bytes in all (32 bytes with
                /// 4-byte pointers).
                /// </summary>
                [StructLayout(LayoutKind.Sequential)]
                internal struct ReportPageSizeVTable {
                    /// <summary>
                    /// Raw slot read from the unmanaged table. It stays private, so callers only
                    /// reach it through the typed property below.
                    /// </summary>
                    private System.IntPtr typePtr;

                    /// <summary>
                    /// A new delegate is built from the stored pointer on each read, so callers
                    /// invoking it repeatedly can keep the returned delegate. If the slot holds
                    /// IntPtr.Zero, GetDelegateForFunctionPointer throws ArgumentNullException
                    /// rather than returning a delegate.
                    /// </summary>
                    internal Func_Type Type
                    {
                        get {
                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        }
                    }

                    /// <summary>
                    /// The delegate for this slot returns a bare IntPtr, not a string, so no text
                    /// marshalling happens on return and turning the pointer into text is left to
                    /// the caller.
                    /// </summary>
                    private System.IntPtr get_PageSizeStringPtr;

                    internal Func_Get_PageSizeString Get_PageSizeString
                    {
                        get {
                            return Marshal.GetDelegateForFunctionPointer<Func_Get_PageSizeString>(get_PageSizeStringPtr);
                        }
                    }

                    /// <summary>
                    /// Held by value, so A4Namespace's single pointer takes the slot right after
                    /// get_PageSizeStringPtr instead of a reference to a separate object.
                    /// </summary>
                    internal A4Namespace a4;

                    /**
                     * class com.dordetor.galbevan.reports.ReportPageSize.A4
                     */
                    [StructLayout(LayoutKind.Sequential)]
                    internal struct A4Namespace {
                        /// <summary>
                        /// This is the struct's only field, so the struct is exactly one pointer
                        /// wide. Its Func_Get takes no receiver and returns a page-size handle
                        /// directly.
                        /// </summary>
                        private System.IntPtr getPtr;

                        internal Func_Get Get
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                        }

                        /**
                         * class com.dordetor.galbevan.reports.ReportPageSize
                         */
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportPageSize__Internal Func_Get();
                    }

                    /// <summary>
                    /// Same one-pointer shape as a4 and placed right after it. Swapping a4 and
                    /// letter would raise no error but would make each Get call the other's
                    /// function.
                    /// </summary>
                    internal LetterNamespace letter;

                    /**
                     * class com.dordetor.galbevan.reports.ReportPageSize.Letter
                     */
                    [StructLayout(LayoutKind.Sequential)]
                    internal struct LetterNamespace {
                        private System.IntPtr getPtr;

                        internal Func_Get Get
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                        }

                        /**
                         * class com.dordetor.galbevan.reports.ReportPageSize
                         */
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportPageSize__Internal Func_Get();
                    }

                    /// <summary>
                    /// The companion slots follow letter inline, in the order Type, Instance,
                    /// Get_Default, FromStringWithDefault, at offsets 32, 40, 48 and 56 with 8-byte
                    /// pointers.
                    /// </summary>
                    internal CompanionVTable companion;

                    [StructLayout(LayoutKind.Sequential)]
                    internal struct CompanionVTable {
                        private System.IntPtr typePtr;

                        internal Func_Type Type
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            }
                        }

                        /// <summary>
                        /// Instance takes no arguments and yields the companion handle that
                        /// Get_Default and FromStringWithDefault require as thiz, so it has to be
                        /// called before either of them.
                        /// </summary>
                        private System.IntPtr instancePtr;

                        internal Func_Instance Instance
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                            }
                        }

                        private System.IntPtr get_DefaultPtr;

                        internal Func_Get_Default Get_Default
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Default>(get_DefaultPtr);
                            }
                        }

                        /// <summary>
                        /// FromStringWithDefault passes its string with LPUTF8Str. The marshaller
                        /// hands the callee a null-terminated UTF-8 copy that lives only for the
                        /// duration of the call, and a null string arrives as a null pointer.
                        /// </summary>
                        private System.IntPtr fromStringWithDefaultPtr;

                        internal Func_FromStringWithDefault FromStringWithDefault
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_FromStringWithDefault>(fromStringWithDefaultPtr);
                            }
                        }

                        /// <summary>
                        /// Delegate declarations are nested types, not instance fields, so they add
                        /// nothing to the struct's size or to any slot offset.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportPageSizeCompanion__Internal Func_Instance();

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate System.IntPtr Func_Type();

                        /// <summary>
                        /// The receiver comes first, matching the shape every other instance
                        /// delegate in this file uses.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportPageSize__Internal Func_Get_Default(
                            ReportsReportPageSizeCompanion__Internal thiz);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportPageSize__Internal Func_FromStringWithDefault(
                            ReportsReportPageSizeCompanion__Internal thiz,
                            [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

                    }

                    /// <summary>
                    /// Takes no arguments and returns a raw pointer, the same shape as every other
                    /// Func_Type in this file.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate System.IntPtr Func_Type();

                    /// <summary>
                    /// thiz is the page-size handle whose text is wanted. The result is a raw
                    /// IntPtr, as noted for get_PageSizeStringPtr.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate System.IntPtr Func_Get_PageSizeString(
                        ReportsReportPageSize__Internal thiz);

                }

                [StructLayout(LayoutKind.Sequential)]
                internal partial struct ReportsServiceVTable {
                    /// <summary>
                    /// With 8-byte pointers, typePtr is at 0, createReportCallbackPtr at 8,
                    /// getReportCallbackPtr at 16, and createReportBody starts at 24.
                    /// </summary>
                    private System.IntPtr typePtr;

                    internal Func_Type Type
                    {
                        get {
                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        }
                    }

                    /// <summary>
                    /// How arguments are marshalled is set by the delegate type used in the getter
                    /// below, so this slot and Func_CreateReportCallback must describe the same
                    /// function.
                    /// </summary>
                    private System.IntPtr createReportCallbackPtr;

                    internal Func_CreateReportCallback CreateReportCallback
                    {
                        get {
                            return Marshal.GetDelegateForFunctionPointer<Func_CreateReportCallback>(createReportCallbackPtr);
                        }
                    }

                    private System.IntPtr getReportCallbackPtr;

                    internal Func_GetReportCallback GetReportCallback
                    {
                        get {
                            return Marshal.GetDelegateForFunctionPointer<Func_GetReportCallback>(getReportCallbackPtr);
                        }
                    }

                    /// <summary>
                    /// Embedded inline, createReportBody spans 24 pointers (192 bytes with 8-byte
                    /// pointers), from offset 24 to 215. Any slot added to CreateReportBodyVTable
                    /// moves response, result and everything after them.
                    /// </summary>
                    internal CreateReportBodyVTable createReportBody;

                    internal ResponseVTable response;

                    internal ResultVTable result;

                    /**
                     * class com.dordetor.galbevan.reports.ReportsService.CreateReportBody
                     */
                    [StructLayout(LayoutKind.Sequential)]
                    internal partial struct CreateReportBodyVTable {
                        /// <summary>
                        /// With 8-byte pointers, typePtr is at 0, the two constructor slots at 8
                        /// and 16, the Format, Options, Service and Template getters at 24 through
                        /// 48, component1 to component4 at 56 through 80, Copy at 88, the equality,
                        /// hash and text slots at 96 through 112, serializer at 120 and companion
                        /// at 168.
                        /// </summary>
                        private System.IntPtr typePtr;

                        internal Func_Type Type
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            }
                        }

                        /// <summary>
                        /// Both constructor delegates return a new body handle. This one also takes
                        /// an int seen1 and a constructor marker around the four values, while
                        /// CreateReportBody_ in the next slot takes only the four values.
                        /// </summary>
                        private System.IntPtr createReportBodyPtr;

                        internal Func_CreateReportBody CreateReportBody
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_CreateReportBody>(createReportBodyPtr);
                            }
                        }

                        private System.IntPtr createReportBody_Ptr;

                        internal Func_CreateReportBody_ CreateReportBody_
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_CreateReportBody_>(createReportBody_Ptr);
                            }
                        }

                        /// <summary>
                        /// The getters sit in Format, Options, Service, Template order, which
                        /// differs from the format, service, template_, options order of the
                        /// constructor and Copy parameters. Match parameters by type, not by slot
                        /// position.
                        /// </summary>
                        private System.IntPtr get_FormatPtr;

                        internal Func_Get_Format Get_Format
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Format>(get_FormatPtr);
                            }
                        }

                        private System.IntPtr get_OptionsPtr;

                        internal Func_Get_Options Get_Options
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Options>(get_OptionsPtr);
                            }
                        }

                        private System.IntPtr get_ServicePtr;

                        internal Func_Get_Service Get_Service
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Service>(get_ServicePtr);
                            }
                        }

                        private System.IntPtr get_TemplatePtr;

                        internal Func_Get_Template Get_Template
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Template>(get_TemplatePtr);
                            }
                        }

                        /// <summary>
                        /// These four slots have no property, but each still takes one pointer.
                        /// That places copyPtr at offset 88 rather than 56 with 8-byte pointers.
                        /// </summary>
                        private System.IntPtr component1;

                        private System.IntPtr component2;

                        private System.IntPtr component3;

                        private System.IntPtr component4;

                        /// <summary>
                        /// Copy takes the receiver plus all four values and returns a body handle.
                        /// </summary>
                        private System.IntPtr copyPtr;

                        internal Func_Copy Copy
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                            }
                        }

                        /// <summary>
                        /// Func_Equals marks its bool return as U1, a single byte. Without it, bool
                        /// is marshalled as a 4-byte value by default, and the three extra bytes
                        /// would be read as part of the result.
                        /// </summary>
                        private System.IntPtr equalsPtr;

                        /// <summary>
                        /// The Kotlin prefix keeps these properties from hiding the Equals,
                        /// GetHashCode and ToString methods that every struct inherits from
                        /// ValueType. The unmanaged functions are reached only through these names.
                        /// </summary>
                        internal Func_Equals KotlinEquals
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                            }
                        }

                        private System.IntPtr hashCodePtr;

                        internal Func_HashCode KotlinHashCode
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                            }
                        }

                        private System.IntPtr toStringPtr;

                        internal Func_ToString KotlinToString
                        {
                            get {
                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                            }
                        }

                        /// <summary>
                        /// The serializer slots start at offset 120 and take six pointers, ending
                        /// with Serialize at 160. The nested companion follows at 168.
                        /// </summary>
                        internal SerializerVTable serializer;

                        [StructLayout(LayoutKind.Sequential)]
                        internal struct SerializerVTable {
                            /// <summary>
                            /// Order here is Type, Instance, Get_Descriptor, ChildSerializers,
                            /// Deserialize, Serialize, at offsets 120, 128, 136, 144, 152 and 160
                            /// within CreateReportBodyVTable.
                            /// </summary>
                            private System.IntPtr typePtr;

                            internal Func_Type Type
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                            }

                            /// <summary>
                            /// Instance takes no arguments and returns the serializer handle that
                            /// the remaining delegates in this struct take as thiz.
                            /// </summary>
                            private System.IntPtr instancePtr;

                            internal Func_Instance Instance
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                }
                            }

                            private System.IntPtr get_DescriptorPtr;

                            internal Func_Get_Descriptor Get_Descriptor
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                }
                            }

                            private System.IntPtr childSerializersPtr;

                            internal Func_ChildSerializers ChildSerializers
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                }
                            }

                            /// <summary>
                            /// Deserialize takes the serializer handle and a decoder handle and
                            /// returns a new body handle. Serialize, in the next slot, writes an
                            /// existing body into an encoder and returns nothing.
                            /// </summary>
                            private System.IntPtr deserializePtr;

                            internal Func_Deserialize Deserialize
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                }
                            }

                            private System.IntPtr serializePtr;

                            internal Func_Serialize Serialize
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                }
                            }

                            /// <summary>
                            /// Every handle in this struct is obtained through this delegate or
                            /// passed in by the caller. None is created on the managed side.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ReportsReportsServiceCreateReportBodySerializer__Internal Func_Instance();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(
                                ReportsReportsServiceCreateReportBodySerializer__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinArray__Internal Func_ChildSerializers(
                                ReportsReportsServiceCreateReportBodySerializer__Internal thiz);

                            /**
                             * com.dordetor.galbevan.reports.ReportsService.CreateReportBody
                             */
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ReportsReportsServiceCreateReportBody__Internal Func_Deserialize(
                                ReportsReportsServiceCreateReportBodySerializer__Internal thiz,
                                KotlinxSerializationEncodingDecoder__Internal decoder);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate void Func_Serialize(
                                ReportsReportsServiceCreateReportBodySerializer__Internal thiz,
                                KotlinxSerializationEncodingEncoder__Internal encoder,
                                ReportsReportsServiceCreateReportBody__Internal value);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate System.IntPtr Func_Type();

                        }

                        /// <summary>
                        /// The companion's three slots, Type, Instance and Serializer, sit at
                        /// offsets 168, 176 and 184 and close the 192-byte table.
                        /// </summary>
                        internal CompanionVTable companion;

                        [StructLayout(LayoutKind.Sequential)]
                        internal struct CompanionVTable {
                            private System.IntPtr typePtr;

                            internal Func_Type Type
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                            }

                            /// <summary>
                            /// The Instance handle is what Serializer expects as thiz. Serializer
                            /// returns a KSerializer handle, a separate type from the one Instance
                            /// returns in SerializerVTable above.
                            /// </summary>
                            private System.IntPtr instancePtr;

                            internal Func_Instance Instance
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                }
                            }

                            private System.IntPtr serializerPtr;

                            internal Func_Serializer Serializer
                            {
                                get {
                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                }
                            }

                            /// <summary>
                            /// The call takes no arguments because the companion is reached without
                            /// any receiver.
                            /// </summary>
                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate ReportsReportsServiceCreateReportBodyCompanion__Internal Func_Instance();

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(
                                ReportsReportsServiceCreateReportBodyCompanion__Internal thiz);

                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                            internal delegate System.IntPtr Func_Type();

                        }

                        /// <summary>
                        /// The four values are passed in declaration order after thiz. Because
                        /// every parameter is a handle struct, arguments of different types can't
                        /// be swapped without a compile error.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportsServiceCreateReportBody__Internal Func_Copy(
                            ReportsReportsServiceCreateReportBody__Internal thiz,
                            ReportsReportReportFormat__Internal format,
                            ReportsReportReportService__Internal service,
                            ReportsReportReportTemplate__Internal template_,
                            ReportsReportOptions__Internal options);

                        /// <summary>
                        /// seen1 comes first and serializationConstructorMarker last. The four
                        /// values in between follow the same order as in Copy and
                        /// CreateReportBody_.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportsServiceCreateReportBody__Internal Func_CreateReportBody(
                            int seen1,
                            ReportsReportReportFormat__Internal format,
                            ReportsReportReportService__Internal service,
                            ReportsReportReportTemplate__Internal template_,
                            ReportsReportOptions__Internal options,
                            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                        /// <summary>
                        /// This is the plain four-value form and has no extra int or marker
                        /// parameter.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportsServiceCreateReportBody__Internal Func_CreateReportBody_(
                            ReportsReportReportFormat__Internal format,
                            ReportsReportReportService__Internal service,
                            ReportsReportReportTemplate__Internal template_,
                            ReportsReportOptions__Internal options);

                        /**
                         * kotlin.Boolean
                         */
                        [return: MarshalAs(UnmanagedType.U1)]
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate bool Func_Equals(
                            ReportsReportsServiceCreateReportBody__Internal thiz,
                            KotlinAny__Internal other);

                        /// <summary>
                        /// Each of the four getters takes only the body handle and returns a handle
                        /// to the matching value.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportReportFormat__Internal Func_Get_Format(
                            ReportsReportsServiceCreateReportBody__Internal thiz);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportOptions__Internal Func_Get_Options(
                            ReportsReportsServiceCreateReportBody__Internal thiz);

                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportReportService__Internal Func_Get_Service(
                            ReportsReportsServiceCreateReportBody__Internal thiz);

                        /// <summary>
                        /// The template parameter is named template_, but the getter property is
                        /// named Get_Template without the trailing underscore.
                        /// </summary>
                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                        internal delegate ReportsReportReportTemplate__Internal Func_Get_Template(
                            ReportsReportsServiceCreateReportBody__Internal thiz);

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
