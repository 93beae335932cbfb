/*
 * Describes tables of native function pointers for several variants of an update model, and turns
 * each pointer into a callable delegate that uses the Cdecl calling convention. Each table struct
 * mirrors a block of pointers field for field. A caller gets such a table and reads a property,
 * and the getter wraps the matching pointer with Marshal.GetDelegateForFunctionPointer so the
 * function can be invoked with marshalled arguments. Factory-style delegates take a uid plus one
 * value and return a new handle, and the others take that handle as their first argument. The
 * nested partial structs only group names and hold no state.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    using KotlinByte = System.SByte;
    using KotlinChar = System.UInt16;
    using KotlinShort = System.Int16;
    using KotlinInt = System.Int32;
    using KotlinLong = System.Int64;
    using KotlinUByte = System.Byte;
    using KotlinUShort = System.UInt16;
    using KotlinUInt = System.UInt32;
    using KotlinULong = System.UInt64;
    using KotlinFloat = System.Single;
    using KotlinDouble = System.Double;
    using KotlinBoolean = System.Boolean;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiUpdateModelVTable
                                    {
                                        internal partial struct DisciplinesVTable
                                        {

                                            /// <summary>
                                            /// Factory signature for this variant: it builds a new
                                            /// handle from a uid and a list handle. The argument
                                            /// order matches the native function, so swapping the
                                            /// two parameters would pass each value into the wrong
                                            /// slot.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelDisciplines__Internal Func_Disciplines(RfiUid__Internal uid, KotlinCollectionsList__Internal disciplines);
                                            /// <summary>
                                            /// The native function returns its truth value in a
                                            /// single byte, and U1 tells the marshaller to read one
                                            /// byte rather than the four-byte Win32 BOOL that is
                                            /// the default for bool. Without it, the upper bytes
                                            /// read would be whatever the native side left in the
                                            /// return register.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelDisciplines__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the list handle held by the instance given
                                            /// as thiz. Like every other per-instance delegate
                                            /// here, it needs a handle that a factory or Copy
                                            /// returned.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_Disciplines(ModelsRfiRfiUpdateModelDisciplines__Internal thiz);
                                            /// <summary>
                                            /// Reads back the uid the instance was built with, as
                                            /// its own interop struct rather than a managed value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelDisciplines__Internal thiz);
                                            /// <summary>
                                            /// KotlinInt is an alias for Int32, so the hash comes
                                            /// back as a signed 32-bit value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinInt Func_HashCode(ModelsRfiRfiUpdateModelDisciplines__Internal thiz);
                                            /// <summary>
                                            /// Returns a raw pointer, not a managed string, so the
                                            /// caller must turn it into text itself, for example
                                            /// with Marshal.PtrToStringUTF8 if it holds UTF-8.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelDisciplines__Internal thiz);
                                            /// <summary>
                                            /// Takes no arguments, so it describes the variant as a
                                            /// whole rather than any one instance, and it returns
                                            /// only an opaque pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Read from native memory as a block of ten pointers in
                                        /// this exact order, because C# structs use sequential
                                        /// layout by default. Each field's offset is its index
                                        /// times IntPtr.Size, so on a 64-bit process copyPtr, the
                                        /// seventh field, sits at byte 48.
                                        /// </summary>
                                        internal struct DistributionListVTable
                                        {
                                            /// <summary>
                                            /// Fields are private, so callers reach the functions
                                            /// only through the typed properties below.
                                            /// </summary>
                                            IntPtr typePtr;
                                            /// <summary>
                                            /// Points at the factory that builds a new instance
                                            /// from a uid and a list.
                                            /// </summary>
                                            IntPtr distributionListPtr;
                                            /// <summary>
                                            /// Getter slots come before the component slots. Field
                                            /// position, not field name, decides which native
                                            /// function each pointer is read from.
                                            /// </summary>
                                            IntPtr get_DistributionListPtr;
                                            IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 and component2 get no property, but they
                                            /// still take two pointer-sized slots. Removing them
                                            /// would shift copyPtr and every later field onto the
                                            /// wrong function.
                                            /// </summary>
                                            IntPtr component1;
                                            IntPtr component2;
                                            /// <summary>
                                            /// Sits after the two component slots, which puts it at
                                            /// index 6: byte 24 in a 32-bit process and byte 48 in
                                            /// a 64-bit one.
                                            /// </summary>
                                            IntPtr copyPtr;
                                            /// <summary>
                                            /// equalsPtr is at index 7 and toStringPtr at index 9,
                                            /// the last slot. On 64-bit the whole table spans 80
                                            /// bytes.
                                            /// </summary>
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            /// <summary>
                                            /// Every read of a property like this calls
                                            /// GetDelegateForFunctionPointer again. A zero pointer
                                            /// makes that call throw ArgumentNullException instead
                                            /// of producing a delegate.
                                            /// </summary>
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// Exposes the factory slot under the variant's own
                                            /// name, typed with this struct's Func_DistributionList
                                            /// signature.
                                            /// </summary>
                                            public Func_DistributionList DistributionList { get => Marshal.GetDelegateForFunctionPointer<Func_DistributionList>(distributionListPtr); }
                                            public Func_Get_DistributionList Get_DistributionList { get => Marshal.GetDelegateForFunctionPointer<Func_Get_DistributionList>(get_DistributionListPtr); }
                                            public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                            /// <summary>
                                            /// Copy builds a new instance from an existing handle
                                            /// plus replacement uid and list values, so all three
                                            /// arguments must be supplied.
                                            /// </summary>
                                            public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                            /// <summary>
                                            /// The Kotlin prefix keeps these names apart from the
                                            /// Equals, GetHashCode and ToString members that every
                                            /// .NET struct inherits from System.Object.
                                            /// </summary>
                                            public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                            public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                            public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }

                                            /// <summary>
                                            /// The second and third parameters carry the values for
                                            /// the new instance. The first only identifies the
                                            /// instance being copied.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelDistributionList__Internal Func_Copy(ModelsRfiRfiUpdateModelDistributionList__Internal thiz, RfiUid__Internal uid, KotlinCollectionsList__Internal distributionList);
                                            /// <summary>
                                            /// Same shape as the Disciplines factory, but it
                                            /// returns this variant's own handle type, so handles
                                            /// from the two variants can't be swapped by mistake.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelDistributionList__Internal Func_DistributionList(RfiUid__Internal uid, KotlinCollectionsList__Internal distributionList);
                                            /// <summary>
                                            /// As with the other Equals delegates, the other value
                                            /// is passed as a general handle, and the result is
                                            /// read as one byte.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelDistributionList__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// The list comes back as a handle rather than as .NET
                                            /// elements, so reading its items needs further calls
                                            /// that take that handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_DistributionList(ModelsRfiRfiUpdateModelDistributionList__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelDistributionList__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinInt Func_HashCode(ModelsRfiRfiUpdateModelDistributionList__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelDistributionList__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Same ten-slot layout as the distribution-list table.
                                        /// Only the payload type changes, to a date-time handle, so
                                        /// field order stays the rule that keeps every pointer
                                        /// aligned with its function.
                                        /// </summary>
                                        internal struct DueDateVTable
                                        {
                                            IntPtr typePtr;
                                            /// <summary>
                                            /// Factory slot: it pairs a uid with a due date.
                                            /// </summary>
                                            IntPtr dueDatePtr;
                                            IntPtr get_DueDatePtr;
                                            IntPtr get_UidPtr;
                                            /// <summary>
                                            /// These two slots are kept only as padding so the
                                            /// later offsets stay right.
                                            /// </summary>
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// Like every property here, it wraps the stored
                                            /// pointer in a new delegate on each read. Callers that
                                            /// invoke it often can keep the delegate they get back.
                                            /// </summary>
                                            public Func_DueDate DueDate { get => Marshal.GetDelegateForFunctionPointer<Func_DueDate>(dueDatePtr); }
                                            public Func_Get_DueDate Get_DueDate { get => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr); }
                                            public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                            public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                            public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                            public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                            public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }

                                            /// <summary>
                                            /// Unlike the list variants, the payload here is a
                                            /// date-time handle, so the copy's new value is passed
                                            /// as that interop struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelDueDate__Internal Func_Copy(ModelsRfiRfiUpdateModelDueDate__Internal thiz, RfiUid__Internal uid, DatetimeAbsoluteDateTime__Internal dueDate);
                                            /// <summary>
                                            /// The due date is passed by handle in the same way, so
                                            /// the factory never sees a .NET DateTime.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelDueDate__Internal Func_DueDate(RfiUid__Internal uid, DatetimeAbsoluteDateTime__Internal dueDate);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelDueDate__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the stored date as a handle that any further
                                            /// date calls need.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(ModelsRfiRfiUpdateModelDueDate__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelDueDate__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinInt Func_HashCode(ModelsRfiRfiUpdateModelDueDate__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelDueDate__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Same slot order as the other tables. This variant's
                                        /// payload is text, marshalled as UTF-8 on the way in and
                                        /// returned as a raw pointer on the way out.
                                        /// </summary>
                                        internal struct LinkedDocumentVTable
                                        {
                                            IntPtr typePtr;
                                            IntPtr linkedDocumentPtr;
                                            /// <summary>
                                            /// Sits at index 2, right after the factory slot,
                                            /// matching the getter position in the other tables.
                                            /// </summary>
                                            IntPtr get_LinkedDocumentPtr;
                                            IntPtr get_UidPtr;
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            public Func_LinkedDocument LinkedDocument { get => Marshal.GetDelegateForFunctionPointer<Func_LinkedDocument>(linkedDocumentPtr); }
                                            public Func_Get_LinkedDocument Get_LinkedDocument { get => Marshal.GetDelegateForFunctionPointer<Func_Get_LinkedDocument>(get_LinkedDocumentPtr); }
                                            public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                            public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                            public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                            public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                            public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }

                                            /// <summary>
                                            /// The marshaller turns the linkedDocument string into
                                            /// a UTF-8, null-terminated buffer that lasts only for
                                            /// the length of the call, so the native side must not
                                            /// keep that pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelLinkedDocument__Internal Func_Copy(ModelsRfiRfiUpdateModelLinkedDocument__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string linkedDocument);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelLinkedDocument__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns an IntPtr rather than a string, so
                                            /// converting the text back, and whatever release the
                                            /// pointer needs, is left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_LinkedDocument(ModelsRfiRfiUpdateModelLinkedDocument__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelLinkedDocument__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinInt Func_HashCode(ModelsRfiRfiUpdateModelLinkedDocument__Internal thiz);
                                            /// <summary>
                                            /// The factory uses the same UTF-8 marshalling as Copy.
                                            /// A null string is passed as a null pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelLinkedDocument__Internal Func_LinkedDocument(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string linkedDocument);
                                            /// <summary>
                                            /// The text result comes back as a raw pointer, the
                                            /// same as from Get_LinkedDocument.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsRfiRfiUpdateModelLinkedDocument__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        internal partial struct LocationVTable
                                        {
                                            /// <summary>
                                            /// Same ten-pointer layout as the sibling tables, in
                                            /// the same order, so that equalsPtr, hashCodePtr and
                                            /// toStringPtr keep indexes 7 to 9.
                                            /// </summary>
                                            IntPtr typePtr;
                                            IntPtr locationPtr;
                                            IntPtr get_LocationPtr;
                                            IntPtr get_UidPtr;
                                            /// <summary>
                                            /// The unused component slots must stay here too, or
                                            /// copyPtr would be read from the slot that belongs to
                                            /// equalsPtr.
                                            /// </summary>
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// Wraps the factory slot at index 1, with the
                                            /// Func_Location signature declared in another part of
                                            /// this partial struct.
                                            /// </summary>
                                            public Func_Location Location { get => Marshal.GetDelegateForFunctionPointer<Func_Location>(locationPtr); }
                                            public Func_Get_Location Get_Location { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Location>(get_LocationPtr); }
                                            public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                            /// <summary>
                                            /// Copy reads the pointer at index 6, so the fields
                                            /// above it must keep their count and order for this
                                            /// getter to reach the copy function.
                                            /// </summary>
                                            public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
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
