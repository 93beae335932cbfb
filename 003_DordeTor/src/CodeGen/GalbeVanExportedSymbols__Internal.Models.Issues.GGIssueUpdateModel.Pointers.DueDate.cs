/*
 * Describes a native object's exported function table as C# structs, so managed code can call
 * functions that native code implements. Each VTable struct is filled from a native table, one
 * IntPtr field per slot in declaration order. Each public property turns its slot into a Cdecl
 * delegate, and each nested delegate type gives that slot's signature. The variants follow one
 * pattern: a Type slot, a two-argument constructor taking a GGIssueUid__Internal and the changed
 * value, getters, Copy, and Kotlin equality, hash and text. Callers read a table, get a delegate
 * from a property, and pass the matching *__Internal handle as thiz.
 */
using System;
using System.Runtime.InteropServices;
using CodeGen;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct IssuesNamespace {
                                    internal partial struct GGIssueUpdateModelVTable {
                                        internal partial struct DueDateVTable {
                                            /// <summary>
                                            /// Takes no arguments and returns a raw IntPtr. Every
                                            /// VTable here declares this slot first, and the code
                                            /// gives the pointer no meaning beyond that.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();
                                            /// <summary>
                                            /// Reads the GGIssueUid__Internal carried by the
                                            /// DueDate handle passed as thiz. The handle is passed
                                            /// by value, and the native side resolves the object
                                            /// from it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelDueDate__Internal thiz);
                                            /// <summary>
                                            /// Returns the due date as a
                                            /// DatetimeRelativeDate__Internal handle, not as a
                                            /// managed date. Callers must go through that type's
                                            /// own functions to read it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate DatetimeRelativeDate__Internal Func_Get_DueDate(ModelsIssuesGGIssueUpdateModelDueDate__Internal thiz);
                                            /// <summary>
                                            /// U1 marshals the result as a one-byte boolean.
                                            /// Without it, the marshaller's default would read a
                                            /// four-byte BOOL and could pick up garbage in the
                                            /// upper bytes. The other argument is typed
                                            /// KotlinAny__Internal, so any native object can be
                                            /// compared.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelDueDate__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelDueDate__Internal thiz);
                                            /// <summary>
                                            /// Returns an IntPtr rather than a string, so the
                                            /// caller does the conversion and handles the pointer's
                                            /// lifetime.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelDueDate__Internal thiz);
                                        }
                                        /// <summary>
                                        /// The field order must match the native table slot for
                                        /// slot. C# structs use sequential layout by default, so
                                        /// each field's offset comes from its position. Reordering,
                                        /// inserting or removing a field shifts every later slot
                                        /// and makes a property call the wrong native function.
                                        /// </summary>
                                        internal struct IsPublishedVTable {
                                            /// <summary>
                                            /// All ten fields are pointer-sized. That places, for
                                            /// example, equalsPtr at offset 7 × IntPtr.Size: 56
                                            /// bytes on a 64-bit process.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr isPublishedPtr;
                                            private IntPtr get_IsPublishedPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 and component2 have no property, but they
                                            /// reserve their two slots. Without them, copyPtr and
                                            /// the fields after it would read the wrong entries.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            /// <summary>
                                            /// Each property read calls
                                            /// Marshal.GetDelegateForFunctionPointer again, so it
                                            /// builds a fresh delegate on every access. A caller
                                            /// making repeated calls can keep the delegate in a
                                            /// local. A zero pointer makes the conversion throw
                                            /// instead of returning a delegate.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Calls the constructor slot with a uid and the flag,
                                            /// and returns a new IsPublished handle. It does not
                                            /// change an existing object.
                                            /// </summary>
                                            public Func_IsPublished IsPublished => Marshal.GetDelegateForFunctionPointer<Func_IsPublished>(isPublishedPtr);
                                            /// <summary>
                                            /// Goes through Func_Get_IsPublished, whose return is
                                            /// marshalled as U1, so the native byte becomes a
                                            /// managed bool.
                                            /// </summary>
                                            public Func_Get_IsPublished Get_IsPublished => Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublished>(get_IsPublishedPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            /// <summary>
                                            /// Copy takes the source handle plus both values and
                                            /// returns a new handle. Passing the current uid with a
                                            /// new flag yields an object that differs in the flag
                                            /// alone.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            /// <summary>
                                            /// Named KotlinEquals, not Equals, so it does not hide
                                            /// the Equals method the struct inherits from object.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();
                                            /// <summary>
                                            /// The bool argument is also marshalled as a single
                                            /// byte. The native side therefore receives 0 or 1 in
                                            /// one byte, matching a one-byte boolean parameter.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesGGIssueUpdateModelIsPublished__Internal Func_IsPublished(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.U1)] bool isPublished);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Get_IsPublished(ModelsIssuesGGIssueUpdateModelIsPublished__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelIsPublished__Internal thiz);
                                            /// <summary>
                                            /// The argument order is thiz, uid, value, the same as
                                            /// the constructor with the source handle added in
                                            /// front.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesGGIssueUpdateModelIsPublished__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelIsPublished__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.U1)] bool isPublished);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelIsPublished__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelIsPublished__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelIsPublished__Internal thiz);
                                        }
                                        /// <summary>
                                        /// Same ten-slot layout as IsPublishedVTable. Only the
                                        /// constructor and getter slots change, and here they carry
                                        /// a GGIssueTypeUid__Internal in place of a bool.
                                        /// </summary>
                                        internal struct IssueTypeVTable {
                                            private IntPtr typePtr;
                                            private IntPtr issueTypePtr;
                                            private IntPtr get_TypeUidPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// These slots keep the offsets of copyPtr, equalsPtr,
                                            /// hashCodePtr and toStringPtr aligned with the native
                                            /// table.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// Builds an IssueType update from an issue uid and a
                                            /// type uid, both passed as handles by value.
                                            /// </summary>
                                            public Func_IssueType IssueType => Marshal.GetDelegateForFunctionPointer<Func_IssueType>(issueTypePtr);
                                            public Func_Get_TypeUid Get_TypeUid => Marshal.GetDelegateForFunctionPointer<Func_Get_TypeUid>(get_TypeUidPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesGGIssueUpdateModelIssueType__Internal Func_IssueType(GGIssueUid__Internal uid, GGIssueTypeUid__Internal typeUid);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate GGIssueTypeUid__Internal Func_Get_TypeUid(ModelsIssuesGGIssueUpdateModelIssueType__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelIssueType__Internal thiz);
                                            /// <summary>
                                            /// Copy returns a new IssueType handle built from the
                                            /// given uid and typeUid.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesGGIssueUpdateModelIssueType__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelIssueType__Internal thiz, GGIssueUid__Internal uid, GGIssueTypeUid__Internal typeUid);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelIssueType__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelIssueType__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelIssueType__Internal thiz);
                                        }
                                        /// <summary>
                                        /// This variant carries text. Its constructor and Copy take
                                        /// managed strings, while its getter returns a raw pointer.
                                        /// </summary>
                                        internal struct LocationDetailsVTable {
                                            private IntPtr typePtr;
                                            private IntPtr locationDetailsPtr;
                                            private IntPtr get_LocationDetailsPtr;
                                            private IntPtr get_UidPtr;
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// The locationDetails argument of this delegate is
                                            /// marshalled as LPUTF8Str. The marshaller encodes the
                                            /// managed string to a null-terminated UTF-8 buffer for
                                            /// the duration of the call. A null string is passed as
                                            /// a null pointer.
                                            /// </summary>
                                            public Func_LocationDetails LocationDetails => Marshal.GetDelegateForFunctionPointer<Func_LocationDetails>(locationDetailsPtr);
                                            public Func_Get_LocationDetails Get_LocationDetails => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationDetails>(get_LocationDetailsPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesGGIssueUpdateModelLocationDetails__Internal Func_LocationDetails(GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string locationDetails);
                                            /// <summary>
                                            /// Returns an IntPtr instead of a string, so the result
                                            /// is not converted automatically. The caller reads the
                                            /// native text from the pointer and decides how its
                                            /// memory is handled.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Get_LocationDetails(ModelsIssuesGGIssueUpdateModelLocationDetails__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate GGIssueUid__Internal Func_Get_Uid(ModelsIssuesGGIssueUpdateModelLocationDetails__Internal thiz);
                                            /// <summary>
                                            /// Copy uses the same UTF-8 marshalling for the new
                                            /// text as the constructor does.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsIssuesGGIssueUpdateModelLocationDetails__Internal Func_Copy(ModelsIssuesGGIssueUpdateModelLocationDetails__Internal thiz, GGIssueUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string locationDetails);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsIssuesGGIssueUpdateModelLocationDetails__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsIssuesGGIssueUpdateModelLocationDetails__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_ToString(ModelsIssuesGGIssueUpdateModelLocationDetails__Internal thiz);
                                        }
                                        internal partial struct LocationUidVTable {
                                            /// <summary>
                                            /// The first four fields follow the same order as the
                                            /// other update tables: type, constructor, value
                                            /// getter, uid getter.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            private IntPtr locationUidPtr;
                                            private IntPtr get_LocationUidPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// As in the other tables, these unnamed slots hold
                                            /// their positions in the native layout.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            /// <summary>
                                            /// These four properties convert their slots the same
                                            /// way as in the other tables, each creating a new
                                            /// Cdecl delegate on every read.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_LocationUid LocationUid => Marshal.GetDelegateForFunctionPointer<Func_LocationUid>(locationUidPtr);
                                            public Func_Get_LocationUid Get_LocationUid => Marshal.GetDelegateForFunctionPointer<Func_Get_LocationUid>(get_LocationUidPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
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
