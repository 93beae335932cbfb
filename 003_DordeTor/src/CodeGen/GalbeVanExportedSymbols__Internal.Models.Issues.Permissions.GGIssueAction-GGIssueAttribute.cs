/*
 * Holds native function pointers in nint fields and exposes each one as a Cdecl managed delegate,
 * for an issue-action type (its serializer and companion) and for an issue-attribute type with one
 * getter slot per attribute. Every public property runs Marshal.GetDelegateForFunctionPointer on
 * its stored pointer when read, so a caller reads the table field, then the property, then invokes
 * the delegate. Serializer calls take a serializer handle as their first argument thiz, so a
 * handle has to be obtained first, for example from a companion's Serializer slot. Nothing here
 * fills the pointers; they must be set before any property is read.
 */
using System;
namespace CodeGen
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Diagnostics.CodeAnalysis;

#pragma warning disable CA1401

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
                                        internal partial struct GGIssueActionVTable
                                        {
                                            internal partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// Reads get_DescriptorPtr and converts it into a
                                                /// Func_Get_Descriptor delegate. The conversion runs
                                                /// on every read of the property, so a caller that
                                                /// invokes the descriptor repeatedly can keep the
                                                /// returned delegate instead of reading the property
                                                /// again.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor
                                                {
                                                    // Marshal.GetDelegateForFunctionPointer throws
                                                    // ArgumentNullException when the pointer is zero.
                                                    // Reading this property before the slot holds a real
                                                    // address therefore fails here, not later at
                                                    // invocation.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr); }
                                                }

                                                /// <summary>
                                                /// The native function receives the serializer handle
                                                /// as thiz and returns a serial descriptor handle.
                                                /// Cdecl has to match how the native side was
                                                /// compiled, or arguments and the return value are
                                                /// read from the wrong places.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsIssuesPermissionsGGIssueActionSerializer__Internal thiz);

                                                /// <summary>
                                                /// Same pattern as Get_Descriptor, for
                                                /// childSerializersPtr: each read builds a
                                                /// Func_ChildSerializers delegate from the stored
                                                /// address.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers
                                                {
                                                    // The generic argument names the fully qualified
                                                    // nested delegate type. Several delegates in this
                                                    // file share short names such as Func_Type and
                                                    // Func_Get, so the full path selects exactly one of
                                                    // them.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr); }
                                                }

                                                /// <summary>
                                                /// Returns a KotlinArray__Internal handle for the
                                                /// serializer passed as thiz. The array is handed
                                                /// back as an opaque handle; nothing here reads its
                                                /// elements or length.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsIssuesPermissionsGGIssueActionSerializer__Internal thiz);

                                                /// <summary>
                                                /// Wraps deserializePtr. The decode direction pairs
                                                /// with Serialize below: one turns a decoder into an
                                                /// issue-action handle, the other writes an
                                                /// issue-action handle into an encoder.
                                                /// </summary>
                                                public Func_Deserialize Deserialize
                                                {
                                                    // A zero deserializePtr makes this read throw, which
                                                    // is the same rule as the other properties in this
                                                    // table.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Deserialize>(deserializePtr); }
                                                }

                                                /// <summary>
                                                /// Takes the serializer as thiz plus a decoder handle
                                                /// and returns the decoded issue-action handle. The
                                                /// decoder must already be positioned on the value,
                                                /// because this delegate receives no other input.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAction__Internal Func_Deserialize(ModelsIssuesPermissionsGGIssueActionSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                /// <summary>
                                                /// Wraps serializePtr. The result is produced through
                                                /// side effects on the encoder, so the delegate type
                                                /// returns void.
                                                /// </summary>
                                                public Func_Serialize Serialize
                                                {
                                                    // The conversion rebuilds the delegate on every
                                                    // access; calling Serialize in a loop through this
                                                    // property repeats that work on each iteration.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.SerializerVTable.Func_Serialize>(serializePtr); }
                                                }

                                                /// <summary>
                                                /// Argument order is serializer thiz, then encoder,
                                                /// then the value to write. Swapping the encoder and
                                                /// value handles still compiles if both are the same
                                                /// underlying kind of handle, but the native call
                                                /// then reads the wrong objects.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsIssuesPermissionsGGIssueActionSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsIssuesPermissionsGGIssueAction__Internal value);

                                                /// <summary>
                                                /// A parameterless call that returns a serializer
                                                /// handle of the same type the thiz parameters above
                                                /// expect. It is declared as a delegate type only; no
                                                /// pointer field or property in this struct converts
                                                /// to it.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueActionSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Returns a raw nint with no arguments. This
                                                /// Func_Type is a distinct type from the Func_Type
                                                /// delegates in CompanionVTable and
                                                /// GGIssueActionVTable even though the signatures
                                                /// match, so delegates of one cannot be assigned to
                                                /// the others.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }

                                            /// <summary>
                                            /// A non-partial struct with three pointer slots
                                            /// declared in the order typePtr, instancePtr,
                                            /// serializerPtr. Structs default to sequential layout,
                                            /// so inserting or reordering fields shifts the offset
                                            /// of every later slot. Each slot pairs with a property
                                            /// and a delegate type declared right after it.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// The first slot, at offset zero of the companion
                                                /// table.
                                                /// </summary>
                                                private nint typePtr;

                                                /// <summary>
                                                /// Converts typePtr into this struct's own Func_Type
                                                /// delegate. That delegate is not the identically
                                                /// shaped one in SerializerVTable.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    // Throws if typePtr is zero, as every conversion in
                                                    // this file does.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.CompanionVTable.Func_Type>(typePtr); }
                                                }

                                                /// <summary>
                                                /// Parameterless and returning nint; the value is
                                                /// passed back to the caller unchanged.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();

                                                /// <summary>
                                                /// The second slot, one nint after typePtr. On a
                                                /// 64-bit process that places it at byte offset 8,
                                                /// and on a 32-bit process at offset 4.
                                                /// </summary>
                                                private nint instancePtr;

                                                /// <summary>
                                                /// Produces the delegate that returns the companion
                                                /// handle. That handle is the thiz argument
                                                /// Serializer needs, so Instance is called first.
                                                /// </summary>
                                                public Func_Instance Instance
                                                {
                                                    // Conversion of instancePtr; a fresh conversion is
                                                    // done for each property read.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.CompanionVTable.Func_Instance>(instancePtr); }
                                                }

                                                /// <summary>
                                                /// Takes no arguments and returns a
                                                /// ModelsIssuesPermissionsGGIssueActionCompanion__Internal
                                                /// handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueActionCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// The third slot, two nints from the start of the
                                                /// table: offset 16 on 64-bit, offset 8 on 32-bit.
                                                /// </summary>
                                                private nint serializerPtr;

                                                /// <summary>
                                                /// The usual sequence is companion.Instance() and
                                                /// then companion.Serializer(handle), which yields a
                                                /// KSerializer handle for the issue-action type.
                                                /// </summary>
                                                public Func_Serializer Serializer
                                                {
                                                    // Converts serializerPtr. If this slot is zero, the
                                                    // throw happens here even when Instance succeeded.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueActionVTable.CompanionVTable.Func_Serializer>(serializerPtr); }
                                                }

                                                /// <summary>
                                                /// Takes the companion handle as thiz and returns a
                                                /// KotlinxSerializationKSerializer__Internal. The
                                                /// result is typed as the general serializer
                                                /// interface handle, not as
                                                /// ModelsIssuesPermissionsGGIssueActionSerializer__Internal.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsIssuesPermissionsGGIssueActionCompanion__Internal thiz);
                                            }

                                            /// <summary>
                                            /// The table-level Func_Type of GGIssueActionVTable. It
                                            /// has the same shape as the nested ones, but
                                            /// GetDelegateForFunctionPointer&lt;T&gt; calls
                                            /// elsewhere must name this exact type to use it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        internal partial struct GGIssueAttributeVTable
                                        {
                                            /// <summary>
                                            /// The first declared slot of the attribute table,
                                            /// converted by the Type property below.
                                            /// </summary>
                                            private nint typePtr;

                                            /// <summary>
                                            /// Same conversion pattern as the companion's Type, but
                                            /// it targets GGIssueAttributeVTable.Func_Type.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                // A zero typePtr makes this getter throw
                                                // ArgumentNullException.
                                                get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.Func_Type>(typePtr); }
                                            }

                                            /// <summary>
                                            /// Each attribute field is a struct that wraps a single
                                            /// getPtr, so within this declaration the table is a
                                            /// flat run of nint slots, one per attribute, in
                                            /// declaration order.
                                            /// </summary>
                                            public UnknownNamespace unknown;

                                            /// <summary>
                                            /// Wrapping one pointer in a named struct lets every
                                            /// attribute expose a Get property with a delegate type
                                            /// of its own while adding no size beyond the nint.
                                            /// </summary>
                                            internal struct UnknownNamespace
                                            {
                                                /// <summary>
                                                /// Private, so the only way to use this slot is
                                                /// through Get.
                                                /// </summary>
                                                private nint getPtr;

                                                /// <summary>
                                                /// Yields a delegate that returns the attribute
                                                /// handle for this slot.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    // The conversion fails with ArgumentNullException if
                                                    // getPtr is zero.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.UnknownNamespace.Func_Get>(getPtr); }
                                                }

                                                /// <summary>
                                                /// Has no thiz parameter, unlike the serializer
                                                /// delegates. The returned attribute handle therefore
                                                /// does not depend on any instance passed by the
                                                /// caller.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The same one-pointer getter pattern as unknown, for
                                            /// the title attribute.
                                            /// </summary>
                                            public TitleNamespace title;

                                            internal struct TitleNamespace
                                            {
                                                private nint getPtr;

                                                /// <summary>
                                                /// Invoke as table.title.Get() to receive this slot's
                                                /// ModelsIssuesPermissionsGGIssueAttribute__Internal
                                                /// handle.
                                                /// </summary>
                                                public Func_Get Get
                                                {
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.TitleNamespace.Func_Get>(getPtr); }
                                                }

                                                /// <summary>
                                                /// TitleNamespace.Func_Get and
                                                /// UnknownNamespace.Func_Get are separate delegate
                                                /// types despite identical signatures.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The getter slot for the description attribute; it
                                            /// follows title in this declaration.
                                            /// </summary>
                                            public DescriptionNamespace description;

                                            internal struct DescriptionNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Returns a delegate for DescriptionNamespace's
                                                    // getPtr, or throws if that pointer is zero.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.DescriptionNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The field name carries an underscore where the
                                            /// struct name does not (issue_Category versus
                                            /// IssueCategoryNamespace).
                                            /// </summary>
                                            public IssueCategoryNamespace issue_Category;

                                            internal struct IssueCategoryNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Same conversion as the other attribute getters,
                                                    // bound to IssueCategoryNamespace.Func_Get.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.IssueCategoryNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// Sits directly after issue_Category in this
                                            /// declaration.
                                            /// </summary>
                                            public IssueTypeNamespace issue_Type;

                                            internal struct IssueTypeNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Each Get call re-runs the pointer-to-delegate
                                                    // conversion for IssueTypeNamespace.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.IssueTypeNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The getter slot for the status attribute.
                                            /// </summary>
                                            public StatusNamespace status;

                                            internal struct StatusNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Zero in StatusNamespace.getPtr makes this throw
                                                    // rather than return a delegate.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.StatusNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The assigned_To slot, followed immediately by
                                            /// assigned_To_Type.
                                            /// </summary>
                                            public AssignedToNamespace assigned_To;

                                            internal struct AssignedToNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Converts AssignedToNamespace.getPtr into its
                                                    // parameterless getter.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.AssignedToNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// A separate attribute from assigned_To, with its own
                                            /// pointer slot and its own delegate type.
                                            /// </summary>
                                            public AssignedToTypeNamespace assigned_To_Type;

                                            internal struct AssignedToTypeNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Same throw-on-zero rule as every other Get in this
                                                    // table.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.AssignedToTypeNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The start_Date slot, which precedes due_Date in
                                            /// declaration order.
                                            /// </summary>
                                            public StartDateNamespace start_Date;

                                            internal struct StartDateNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Bound to StartDateNamespace.Func_Get; the result
                                                    // is the attribute handle, not a date value.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.StartDateNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The due_Date slot.
                                            /// </summary>
                                            public DueDateNamespace due_Date;

                                            internal struct DueDateNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Converts DueDateNamespace.getPtr on each read.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.DueDateNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The getter slot for the published attribute.
                                            /// </summary>
                                            public PublishedNamespace published;

                                            internal struct PublishedNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Returns PublishedNamespace's getter delegate, or
                                                    // throws if the slot is zero.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.PublishedNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// location_Uid and location_Details are adjacent slots
                                            /// with separate getters.
                                            /// </summary>
                                            public LocationUidNamespace location_Uid;

                                            internal struct LocationUidNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Same conversion pattern, bound to
                                                    // LocationUidNamespace.Func_Get.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.LocationUidNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The location_Details slot.
                                            /// </summary>
                                            public LocationDetailsNamespace location_Details;

                                            internal struct LocationDetailsNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Invoking the returned delegate takes no arguments
                                                    // and yields this slot's attribute handle.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.LocationDetailsNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The placement slot.
                                            /// </summary>
                                            public PlacementNamespace placement;

                                            internal struct PlacementNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Converts PlacementNamespace.getPtr; it throws if
                                                    // the pointer is zero.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.PlacementNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// The links slot, the last attribute struct in this
                                            /// declaration that has a Get property.
                                            /// </summary>
                                            public LinksNamespace links;

                                            internal struct LinksNamespace
                                            {
                                                private nint getPtr;

                                                public Func_Get Get
                                                {
                                                    // Same per-read conversion as the other getters,
                                                    // bound to LinksNamespace.Func_Get.
                                                    get { return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.PermissionsNamespace.GGIssueAttributeVTable.LinksNamespace.Func_Get>(getPtr); }
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsIssuesPermissionsGGIssueAttribute__Internal Func_Get();
                                            }

                                            /// <summary>
                                            /// OwnerUidNamespace is declared partial here and holds
                                            /// only its getPtr slot. It has no Get property or
                                            /// delegate type in this declaration.
                                            /// </summary>
                                            public OwnerUidNamespace owner_Uid;

                                            internal partial struct OwnerUidNamespace
                                            {
                                                /// <summary>
                                                /// Private like the other getPtr fields, and with no
                                                /// accessor in this declaration.
                                                /// </summary>
                                                private nint getPtr;
                                            }

                                            /// <summary>
                                            /// Together with the next three fields, continues the
                                            /// run of per-attribute fields after owner_Uid.
                                            /// </summary>
                                            public RootCauseUidNamespace root_Cause_Uid;

                                            /// <summary>
                                            /// The official_Response field, placed between
                                            /// root_Cause_Uid and custom_Attributes.
                                            /// </summary>
                                            public OfficialResponseNamespace official_Response;

                                            /// <summary>
                                            /// The custom_Attributes field.
                                            /// </summary>
                                            public CustomAttributesNamespace custom_Attributes;

                                            /// <summary>
                                            /// The watchers field, the last per-attribute field
                                            /// before the embedded serializer and companion tables.
                                            /// </summary>
                                            public WatchersNamespace watchers;

                                            /// <summary>
                                            /// Because this field is a struct, the serializer
                                            /// table's pointer slots are stored inline in this
                                            /// table rather than behind a reference, and they are
                                            /// read as table.serializer.Serialize and similar.
                                            /// </summary>
                                            public SerializerVTable serializer;

                                            /// <summary>
                                            /// Also embedded by value. Copying the outer table
                                            /// copies these slots as well, and writes to a copy do
                                            /// not reach the original.
                                            /// </summary>
                                            public CompanionVTable companion;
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
