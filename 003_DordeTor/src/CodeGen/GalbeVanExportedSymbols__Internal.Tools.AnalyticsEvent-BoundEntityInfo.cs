/*
 * Describes, as C# structs, tables of native function pointers for a family of analytics event
 * types and annotation tool types, and exposes each pointer as a delegate that managed code can
 * call. Each table struct keeps private IntPtr fields whose declaration order fixes their place in
 * memory. Each property turns one of those fields into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer, using a nested delegate type that fixes the Cdecl
 * convention and how strings and bools cross the boundary. Objects travel as the *__Internal
 * handle structs, while ToString and type queries hand back raw IntPtr values for the caller to
 * interpret. A table's fields must hold real function addresses before any of its properties is
 * read.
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct ToolsNamespace
                            {
                                internal partial struct AnalyticsEventVTable
                                {
                                    internal partial struct MovedMarkupsVTable
                                    {
                                        /// <summary>
                                        /// Builds a moved-markups event from one annotation handle.
                                        /// The bare name belongs to the single-annotation form, and
                                        /// the trailing underscore on the next delegate marks the
                                        /// overload that takes a whole set, because two nested
                                        /// delegate types cannot share one name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventMovedMarkups__Internal Func_MovedMarkups(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Set-based counterpart of the constructor above: it takes
                                        /// an annotation set handle instead of one annotation and
                                        /// returns the same event handle type, so callers choose
                                        /// between the two by the argument they hold.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventMovedMarkups__Internal Func_MovedMarkups_(Av2foundationAnnotationsAnnotationSet__Internal annotations);

                                        /// <summary>
                                        /// Reads the annotation set back out of an existing event;
                                        /// thiz is the event instance passed explicitly, since a
                                        /// native function has no implicit receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_Annotations(Av2foundationToolsAnalyticsEventMovedMarkups__Internal thiz);

                                        /// <summary>
                                        /// Takes an existing event and an annotation set and
                                        /// returns a new event handle of the same type; the
                                        /// instance comes first and the replacement value second,
                                        /// matching the order of the native function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventMovedMarkups__Internal Func_Copy(Av2foundationToolsAnalyticsEventMovedMarkups__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotations);

                                        /// <summary>
                                        /// The other argument is typed as the general any-handle,
                                        /// so any object can be compared, not only another
                                        /// moved-markups event. The bool result is marshalled from
                                        /// one byte, where zero reads as false and any other value
                                        /// as true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationToolsAnalyticsEventMovedMarkups__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns a plain 32-bit int that is passed straight
                                        /// through without conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationToolsAnalyticsEventMovedMarkups__Internal thiz);

                                        /// <summary>
                                        /// The string result comes back as a raw IntPtr, so the
                                        /// marshaller neither converts nor frees it; reading the
                                        /// text and deciding who releases the memory are left to
                                        /// the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationToolsAnalyticsEventMovedMarkups__Internal thiz);

                                        /// <summary>
                                        /// Takes no instance because it asks for the type itself
                                        /// rather than for anything about one object; the returned
                                        /// pointer is handed back without interpretation.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Each read of this property converts copyPtr again. If
                                        /// the field is still IntPtr.Zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException, and if it points at a function
                                        /// whose real signature differs from Func_Copy, the call
                                        /// corrupts arguments or the stack instead of failing
                                        /// cleanly.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named with a Kotlin prefix rather than plain Equals so
                                        /// that the property does not hide the Equals method every
                                        /// struct inherits; the same holds for KotlinHashCode and
                                        /// KotlinToString below.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps hashCodePtr as Func_HashCode; the result is the
                                        /// native hash, not the managed GetHashCode of this table
                                        /// struct.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps toStringPtr; invoking the delegate yields the raw
                                        /// pointer described on Func_ToString, not a managed
                                        /// string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.MovedMarkupsVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Function table for resized-markups events. It has the same
                                    /// shape as the moved-markups table, a single-annotation
                                    /// constructor, a set constructor, an annotations getter, copy
                                    /// and the three object methods, but every signature uses the
                                    /// resized-markups handle, so delegates from one table cannot
                                    /// stand in for the other.
                                    /// </summary>
                                    internal struct ResizedMarkupsVTable
                                    {
                                        /// <summary>
                                        /// Single-annotation constructor; the underscore-suffixed
                                        /// delegate below is the set-based overload.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventResizedMarkups__Internal Func_ResizedMarkups(Av2foundationAnnotationsIxnorenAnnotation__Internal annotation);

                                        /// <summary>
                                        /// Builds the event from a whole annotation set rather than
                                        /// one annotation.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventResizedMarkups__Internal Func_ResizedMarkups_(Av2foundationAnnotationsAnnotationSet__Internal annotations);

                                        /// <summary>
                                        /// Reads the stored annotation set back from an event
                                        /// instance passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsAnnotationSet__Internal Func_Get_Annotations(Av2foundationToolsAnalyticsEventResizedMarkups__Internal thiz);

                                        /// <summary>
                                        /// Returns a new event handle built from the given event
                                        /// and the supplied annotation set, with the instance first
                                        /// and the set second.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventResizedMarkups__Internal Func_Copy(Av2foundationToolsAnalyticsEventResizedMarkups__Internal thiz, Av2foundationAnnotationsAnnotationSet__Internal annotations);

                                        /// <summary>
                                        /// Accepts any object handle as the other side of the
                                        /// comparison; the result crosses as one byte and reads
                                        /// true for any nonzero value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationToolsAnalyticsEventResizedMarkups__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Native hash code, passed through as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationToolsAnalyticsEventResizedMarkups__Internal thiz);

                                        /// <summary>
                                        /// Returns the native string as an unconverted pointer that
                                        /// the marshaller leaves alone.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationToolsAnalyticsEventResizedMarkups__Internal thiz);

                                        /// <summary>
                                        /// Type query with no instance argument; the pointer is
                                        /// returned as is.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// With the default sequential layout of C# structs, these
                                        /// fields sit in memory in the order declared. None of them
                                        /// has a setter here, so their values come from the
                                        /// struct's memory as a whole, and moving or removing one
                                        /// field shifts every later field onto the wrong function
                                        /// address.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Address of the single-annotation constructor exposed as
                                        /// ResizedMarkups.
                                        /// </summary>
                                        private IntPtr resizedMarkupsPtr;

                                        /// <summary>
                                        /// Address of the set-based constructor exposed as
                                        /// ResizedMarkups_.
                                        /// </summary>
                                        private IntPtr resizedMarkups_Ptr;

                                        /// <summary>
                                        /// Address of the annotations getter.
                                        /// </summary>
                                        private IntPtr get_AnnotationsPtr;

                                        /// <summary>
                                        /// No property in this struct reads this slot, but it still
                                        /// takes one pointer-sized position, which keeps copyPtr
                                        /// and the fields after it at their proper offsets.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// Address of the copy function; it follows component1, so
                                        /// it is the sixth pointer in the table.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Address of the native equality function, exposed as
                                        /// KotlinEquals.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Address of the native hash function, exposed as
                                        /// KotlinHashCode.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Last slot of the table, exposed as KotlinToString.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Converts typePtr on each read; a zero pointer makes the
                                        /// conversion throw ArgumentNullException before any native
                                        /// code runs.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the single-annotation constructor; callers pass
                                        /// one annotation handle and receive a new resized-markups
                                        /// handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_ResizedMarkups ResizedMarkups
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_ResizedMarkups>(resizedMarkupsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the set-based constructor; the underscore in the
                                        /// name matches the delegate type it returns.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_ResizedMarkups_ ResizedMarkups_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_ResizedMarkups_>(resizedMarkups_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the annotations getter, which takes the event
                                        /// instance as its only argument.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Get_Annotations Get_Annotations
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Get_Annotations>(get_AnnotationsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes copy; the delegate needs both the source event
                                        /// and the annotation set for the new one.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes native equality under a prefixed name so the
                                        /// inherited Equals of this struct stays visible.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the native hash, distinct from this table
                                        /// struct's own GetHashCode.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes native ToString; the delegate's result still
                                        /// needs to be read from the returned pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.ResizedMarkupsVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Function table for select-markups events, which are keyed by
                                    /// uid strings instead of annotation handles. Its slot layout
                                    /// matches the resized-markups table one for one, with the uid
                                    /// constructor, uid-list constructor and uids getter in place
                                    /// of the annotation members.
                                    /// </summary>
                                    internal struct SelectMarkupsVTable
                                    {
                                        /// <summary>
                                        /// The uid is marshalled as a null-terminated UTF-8 string
                                        /// for the duration of the call; a null C# string is passed
                                        /// as a null pointer, and what the native side does with
                                        /// that is not decided here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventSelectMarkups__Internal Func_SelectMarkups([MarshalAs(UnmanagedType.LPUTF8Str)] string uid);

                                        /// <summary>
                                        /// List-based overload: takes a list handle of uids instead
                                        /// of one string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventSelectMarkups__Internal Func_SelectMarkups_(KotlinCollectionsList__Internal uids);

                                        /// <summary>
                                        /// Returns the uids as a list handle, not as a managed
                                        /// collection; reading its items needs the list's own
                                        /// native functions.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Uids(Av2foundationToolsAnalyticsEventSelectMarkups__Internal thiz);

                                        /// <summary>
                                        /// Builds a new event from an existing one and a uid list,
                                        /// instance first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsAnalyticsEventSelectMarkups__Internal Func_Copy(Av2foundationToolsAnalyticsEventSelectMarkups__Internal thiz, KotlinCollectionsList__Internal uids);

                                        /// <summary>
                                        /// Compares against any object handle; the one-byte result
                                        /// maps zero to false and anything else to true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(Av2foundationToolsAnalyticsEventSelectMarkups__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Native hash code as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(Av2foundationToolsAnalyticsEventSelectMarkups__Internal thiz);

                                        /// <summary>
                                        /// Native string result left as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(Av2foundationToolsAnalyticsEventSelectMarkups__Internal thiz);

                                        /// <summary>
                                        /// Type query that takes no instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Same sequential layout rule as the other tables:
                                        /// declaration order is memory order, so this is the first
                                        /// pointer slot and every later field depends on its
                                        /// position.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Address of the single-uid constructor.
                                        /// </summary>
                                        private IntPtr selectMarkupsPtr;

                                        /// <summary>
                                        /// Address of the uid-list constructor.
                                        /// </summary>
                                        private IntPtr selectMarkups_Ptr;

                                        /// <summary>
                                        /// Address of the uids getter.
                                        /// </summary>
                                        private IntPtr get_UidsPtr;

                                        /// <summary>
                                        /// Holds its position between the getter and copy so that
                                        /// copyPtr lands at the sixth slot; nothing in this struct
                                        /// reads it.
                                        /// </summary>
                                        private IntPtr component1;

                                        /// <summary>
                                        /// Address of the copy function.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Address of native equality.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        /// <summary>
                                        /// Address of the native hash function.
                                        /// </summary>
                                        private IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Final slot, the native ToString.
                                        /// </summary>
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Wraps typePtr; reading the property with a zero field
                                        /// throws rather than returning a delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the single-uid constructor; the string argument is
                                        /// converted to UTF-8 by the marshaller on each call.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_SelectMarkups SelectMarkups
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_SelectMarkups>(selectMarkupsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the uid-list constructor, which needs a list
                                        /// handle built beforehand.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_SelectMarkups_ SelectMarkups_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_SelectMarkups_>(selectMarkups_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the uids getter, which returns a list handle
                                        /// rather than strings.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Get_Uids Get_Uids
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Get_Uids>(get_UidsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps copy, which takes the source event and a uid list
                                        /// handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native equality under a prefixed name, keeping the
                                        /// struct's inherited Equals visible.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native hash, separate from this struct's own hashing.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Native ToString; the delegate's result is a pointer
                                        /// still to be read.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnalyticsEventVTable.SelectMarkupsVTable.Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// No-argument constructor for the base analytics event,
                                    /// returning its handle directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnalyticsEvent__Internal Func_AnalyticsEvent();

                                    /// <summary>
                                    /// Type query for the base analytics event, with no instance
                                    /// argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Function table for annotation tools: a five-argument
                                /// constructor, three property getters and the type query, each
                                /// exposed as a delegate property over a private pointer field.
                                /// </summary>
                                internal struct AnnotationToolVTable
                                {
                                    /// <summary>
                                    /// The argument order here is name, iconType, ixnorenType,
                                    /// isLockable, isLockedByDefault. Arguments are matched by
                                    /// position, so reordering parameters silently swaps values.
                                    /// Both bool flags are passed as single bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_AnnotationTool([MarshalAs(UnmanagedType.LPUTF8Str)] string name, Av2foundationToolsIconType__Internal iconType, Av2foundationIxnorenType__Internal ixnorenType, [MarshalAs(UnmanagedType.U1)] bool isLockable, [MarshalAs(UnmanagedType.U1)] bool isLockedByDefault);

                                    /// <summary>
                                    /// Reads the lockable flag from a tool instance; the native
                                    /// byte is read as true for any nonzero value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsLockable(Av2foundationToolsAnnotationTool__Internal thiz);

                                    /// <summary>
                                    /// Reads the locked-by-default flag, marshalled the same way as
                                    /// the lockable flag.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_IsLockedByDefault(Av2foundationToolsAnnotationTool__Internal thiz);

                                    /// <summary>
                                    /// The ixnoren type is returned as its native handle struct, not a
                                    /// managed enum.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get_IxnorenType(Av2foundationToolsAnnotationTool__Internal thiz);

                                    /// <summary>
                                    /// Type query for annotation tools, taking no instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// First of five pointer slots laid out in declaration order;
                                    /// the properties below read them by name, but the native table
                                    /// is matched by position.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Address of the five-argument constructor.
                                    /// </summary>
                                    private IntPtr annotationToolPtr;

                                    /// <summary>
                                    /// Address of the lockable getter.
                                    /// </summary>
                                    private IntPtr get_IsLockablePtr;

                                    /// <summary>
                                    /// Address of the locked-by-default getter; kept apart from the
                                    /// lockable getter because both return bool, so a swap would
                                    /// compile and run while returning the wrong flag.
                                    /// </summary>
                                    private IntPtr get_IsLockedByDefaultPtr;

                                    /// <summary>
                                    /// Last slot of this table, the ixnoren type getter.
                                    /// </summary>
                                    private IntPtr get_IxnorenTypePtr;

                                    /// <summary>
                                    /// Converts typePtr; a zero field throws ArgumentNullException
                                    /// on read.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the constructor; with name, icon type, ixnoren type
                                    /// and two flags, a call such as AnnotationTool("pen", icon,
                                    /// ixnoren, true, false) passes true as lockable and false as
                                    /// locked by default.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_AnnotationTool AnnotationTool
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_AnnotationTool>(annotationToolPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the lockable getter, which needs the tool instance
                                    /// as its argument.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Get_IsLockable Get_IsLockable
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Get_IsLockable>(get_IsLockablePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the locked-by-default getter.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Get_IsLockedByDefault Get_IsLockedByDefault
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Get_IsLockedByDefault>(get_IsLockedByDefaultPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the ixnoren type getter.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Get_IxnorenType Get_IxnorenType
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.AnnotationToolVTable.Func_Get_IxnorenType>(get_IxnorenTypePtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Function table for bound annotation tools: a six-argument
                                /// constructor, a bound entity type getter and the type query.
                                /// </summary>
                                internal struct BoundAnnotationToolVTable
                                {
                                    /// <summary>
                                    /// The argument order differs from AnnotationTool: the bound
                                    /// entity type comes first and the name third, after the icon
                                    /// type. Code moving between the two constructors has to
                                    /// reorder its arguments, since the handle structs and the
                                    /// string keep different positions even though both end with
                                    /// the same pair of flags.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_BoundAnnotationTool(Av2foundationBoundEntityType__Internal boundEntityType, Av2foundationToolsIconType__Internal iconType, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, Av2foundationIxnorenType__Internal ixnorenType, [MarshalAs(UnmanagedType.U1)] bool isLockable, [MarshalAs(UnmanagedType.U1)] bool isLockedByDefault);

                                    /// <summary>
                                    /// Reads the bound entity type back from a tool instance as its
                                    /// handle struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationBoundEntityType__Internal Func_Get_BoundEntityType(Av2foundationToolsBoundAnnotationTool__Internal thiz);

                                    /// <summary>
                                    /// Type query for bound annotation tools, taking no instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// First of three pointer slots, in the memory order the
                                    /// properties rely on.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Address of the six-argument constructor.
                                    /// </summary>
                                    private IntPtr boundAnnotationToolPtr;

                                    /// <summary>
                                    /// Address of the bound entity type getter, the final slot.
                                    /// </summary>
                                    private IntPtr get_BoundEntityTypePtr;

                                    /// <summary>
                                    /// Wraps typePtr; reading with a zero field throws.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.BoundAnnotationToolVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.BoundAnnotationToolVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the constructor whose argument order is described on
                                    /// its delegate type.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.BoundAnnotationToolVTable.Func_BoundAnnotationTool BoundAnnotationTool
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.BoundAnnotationToolVTable.Func_BoundAnnotationTool>(boundAnnotationToolPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the bound entity type getter.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.BoundAnnotationToolVTable.Func_Get_BoundEntityType Get_BoundEntityType
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.ToolsNamespace.BoundAnnotationToolVTable.Func_Get_BoundEntityType>(get_BoundEntityTypePtr);
                                        }
                                    }
                                }

                                internal partial struct BoundEntityInfoVTable
                                {
                                    /// <summary>
                                    /// Pointer slots for bound entity info in declaration order.
                                    /// The ten fields here map one for one to ten native addresses,
                                    /// so adding or moving a field shifts all that follow.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Address of the constructor.
                                    /// </summary>
                                    private IntPtr boundEntityInfoPtr;

                                    /// <summary>
                                    /// Address of the id getter.
                                    /// </summary>
                                    private IntPtr get_IdPtr;

                                    /// <summary>
                                    /// Kept separate from typePtr: both have type-like names but
                                    /// sit in different slots, and swapping them would make each
                                    /// name resolve to the other's function.
                                    /// </summary>
                                    private IntPtr get_TypePtr;

                                    /// <summary>
                                    /// First of two component slots; this table has two where the
                                    /// event tables have one, which puts copyPtr at the seventh
                                    /// position here.
                                    /// </summary>
                                    private IntPtr component1;

                                    /// <summary>
                                    /// Second component slot, which must stay before copyPtr.
                                    /// </summary>
                                    private IntPtr component2;

                                    /// <summary>
                                    /// Address of the copy function.
                                    /// </summary>
                                    private IntPtr copyPtr;

                                    /// <summary>
                                    /// Address of native equality.
                                    /// </summary>
                                    private IntPtr equalsPtr;

                                    /// <summary>
                                    /// Address of the native hash function.
                                    /// </summary>
                                    private IntPtr hashCodePtr;

                                    /// <summary>
                                    /// Last slot, the native ToString.
                                    /// </summary>
                                    private IntPtr toStringPtr;
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
