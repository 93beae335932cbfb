/*
 * Lets C# code call Kotlin functions exported from native code for four kinds of RFI update value.
 * Each nested table struct holds raw function pointers, and each of its properties wraps one
 * pointer in a typed Cdecl delegate when it is read. Calls send handle structs and UTF-8 strings
 * into native code. They get back handles, enum handles, ints, one-byte booleans or raw string
 * pointers. A table must be filled before any property is read, and its field order must match the
 * native slot order.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.CompilerServices;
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
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiUpdateModelVTable
                                    {
                                        internal partial struct ReferenceVTable
                                        {
                                            /// <summary>
                                            /// Reading this property builds a delegate over
                                            /// referencePtr. Invoking it sends a uid handle and a
                                            /// managed string, and gets back a handle to a new
                                            /// Reference value.
                                            /// Marshal.GetDelegateForFunctionPointer throws
                                            /// ArgumentNullException for a zero pointer, so an
                                            /// unfilled slot fails here, on access, before any
                                            /// native call is made. The string parameter is
                                            /// declared non-null String, so pass a non-null C#
                                            /// string: a null one would arrive as a null pointer.
                                            /// </summary>
                                            public Func_Reference Reference => Marshal.GetDelegateForFunctionPointer<Func_Reference>(this.referencePtr);
                                            /// <summary>
                                            /// The result comes back as a raw pointer, not a
                                            /// string, so the caller must decode it, for example
                                            /// with Marshal.PtrToStringUTF8. The prototype marks
                                            /// this result nullable, unlike toString, so the caller
                                            /// must allow for the no-string case when decoding.
                                            /// </summary>
                                            public Func_Get_Reference Get_Reference => Marshal.GetDelegateForFunctionPointer<Func_Get_Reference>(this.get_ReferencePtr);
                                            /// <summary>
                                            /// Takes the receiver handle by value and returns the
                                            /// uid handle struct by value, with no string or
                                            /// boolean conversion in either direction.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            /// <summary>
                                            /// Needs the receiver plus both new values, whereas the
                                            /// Reference factory needs no receiver. A Kotlin copy
                                            /// builds a new instance, so treat the returned handle
                                            /// as a separate value from thiz. As with the factory,
                                            /// the string is marshalled as a NUL-terminated UTF-8
                                            /// buffer for the length of the call: "é" becomes the
                                            /// bytes C3 A9 followed by 00.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// The Kotlin prefix keeps these three properties from
                                            /// hiding the Equals and ToString members that every
                                            /// struct inherits from object. Calling Equals on the
                                            /// table itself compares the tables, not Kotlin
                                            /// objects. The other side is passed as a generic Any
                                            /// handle, so a handle of any Kotlin type can be
                                            /// compared.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            /// <summary>
                                            /// The Kotlin Int comes back directly as a 32-bit
                                            /// System.Int32, so no conversion or range check
                                            /// happens.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            /// <summary>
                                            /// Like Get_Reference, this returns an unconverted
                                            /// native string pointer that the caller has to decode.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun Reference(uid: com.dordetor.galbevan.models.rfi.RfiUid, reference: kotlin.String): com.dordetor.galbevan.models.rfi.RfiUpdate.Reference
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelReference__Internal Func_Reference(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string reference);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun getReference(): kotlin.String?
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Reference(ModelsRfiRfiUpdateModelReference__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun getUid(): com.dordetor.galbevan.models.rfi.RfiUid
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelReference__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun copy(uid: com.dordetor.galbevan.models.rfi.RfiUid, reference: kotlin.String): com.dordetor.galbevan.models.rfi.RfiUpdate.Reference
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelReference__Internal Func_Copy(ModelsRfiRfiUpdateModelReference__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string reference);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun equals(other: kotlin.Any?): kotlin.Boolean
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelReference__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun hashCode(): kotlin.Int
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.Int32 Func_HashCode(ModelsRfiRfiUpdateModelReference__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun toString(): kotlin.String
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsRfiRfiUpdateModelReference__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes no receiver and no arguments, so it can be
                                            /// called before any instance handle exists. It returns
                                            /// an untyped pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }
                                        
                                        /// <summary>
                                        /// Lays out ten pointer-sized slots in declaration order,
                                        /// using the default sequential layout for a C# struct. A
                                        /// slot's position, not its name, decides which native
                                        /// pointer it holds when the table is read as a block. On a
                                        /// 64-bit process each slot takes 8 bytes, making the table
                                        /// 80 bytes; on 32-bit it is 40 bytes.
                                        /// </summary>
                                        internal struct ScheduleImpactVTable
                                        {
                                            /// <summary>
                                            /// Slot 0, at offset 0, is the one returned by the Type
                                            /// property. Reordering or inserting fields shifts
                                            /// every later slot onto the wrong native function.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Slot 1 (offset 8 on 64-bit) holds the factory that
                                            /// builds a value from a uid and a schedule-impact
                                            /// handle without needing an existing instance.
                                            /// </summary>
                                            private IntPtr scheduleImpactPtr;
                                            /// <summary>
                                            /// Slot 2 (offset 16) holds the schedule-impact getter,
                                            /// and slot 3 (offset 24) the uid getter. Both take the
                                            /// instance handle as thiz.
                                            /// </summary>
                                            private IntPtr get_ScheduleImpactPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// These two slots, at offsets 32 and 40 on 64-bit, get
                                            /// no delegate accessor. They still reserve their
                                            /// positions, which keeps copyPtr at offset 48 rather
                                            /// than 32. Removing either field would make Copy call
                                            /// the wrong function.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// Slot 6, at offset 48 on 64-bit or 24 on 32-bit, as
                                            /// traced from six earlier pointer-sized slots.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            /// <summary>
                                            /// Slots 7 to 9 sit at offsets 56, 64 and 72 on 64-bit
                                            /// and feed KotlinEquals, KotlinHashCode and
                                            /// KotlinToString.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            /// <summary>
                                            /// Each property read makes a fresh call to
                                            /// GetDelegateForFunctionPointer. Callers that invoke a
                                            /// function many times can keep the returned delegate
                                            /// rather than reading the property again.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            /// <summary>
                                            /// The factory takes the schedule-impact value as an
                                            /// enum handle struct, not a C# enum, so the caller
                                            /// must already hold a native handle for the wanted
                                            /// constant.
                                            /// </summary>
                                            public Func_ScheduleImpact ScheduleImpact => Marshal.GetDelegateForFunctionPointer<Func_ScheduleImpact>(this.scheduleImpactPtr);
                                            /// <summary>
                                            /// Returns the stored enum handle by value. Comparing
                                            /// two such handles in C# compares handle contents, not
                                            /// Kotlin enum identity.
                                            /// </summary>
                                            public Func_Get_ScheduleImpact Get_ScheduleImpact => Marshal.GetDelegateForFunctionPointer<Func_Get_ScheduleImpact>(this.get_ScheduleImpactPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            /// <summary>
                                            /// Copy needs the existing instance plus both
                                            /// replacement values, and returns a separate handle.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// The result is marshalled as one byte
                                            /// (UnmanagedType.U1), where zero means false. Without
                                            /// that attribute the marshaller would read a four-byte
                                            /// Win32 BOOL and pick up three unrelated bytes.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            /// <summary>
                                            /// Returns a raw native string pointer rather than a
                                            /// managed string. The caller converts it.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            
                                            /// <summary>
                                            /// This Func_Type is nested in this table, so it is a
                                            /// separate delegate type from the identically named
                                            /// one in ReferenceVTable, although both take no
                                            /// arguments and return a pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            
                                            /// <summary>
                                            /// Kotlin prototype: @kotlin.jvm.JvmStatic fun ScheduleImpact(uid: com.dordetor.galbevan.models.rfi.RfiUid, scheduleImpact: com.dordetor.galbevan.models.rfi.enums.RfiScheduleImpact): com.dordetor.galbevan.models.rfi.RfiUpdate.ScheduleImpact
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelScheduleImpact__Internal Func_ScheduleImpact(RfiUid__Internal uid, ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun getScheduleImpact(): com.dordetor.galbevan.models.rfi.enums.RfiScheduleImpact
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get_ScheduleImpact(ModelsRfiRfiUpdateModelScheduleImpact__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun getUid(): com.dordetor.galbevan.models.rfi.RfiUid
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelScheduleImpact__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun copy(uid: com.dordetor.galbevan.models.rfi.RfiUid, scheduleImpact: com.dordetor.galbevan.models.rfi.enums.RfiScheduleImpact): com.dordetor.galbevan.models.rfi.RfiUpdate.ScheduleImpact
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelScheduleImpact__Internal Func_Copy(ModelsRfiRfiUpdateModelScheduleImpact__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun equals(other: kotlin.Any?): kotlin.Boolean
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelScheduleImpact__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun hashCode(): kotlin.Int
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.Int32 Func_HashCode(ModelsRfiRfiUpdateModelScheduleImpact__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun toString(): kotlin.String
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsRfiRfiUpdateModelScheduleImpact__Internal thiz);
                                        }
                                        
                                        /// <summary>
                                        /// Matches ScheduleImpactVTable slot for slot: type,
                                        /// factory, value getter, uid getter, two accessor-less
                                        /// slots, copy, equals, hashCode and toString. Only the
                                        /// handle types in the delegates differ. It takes 80 bytes
                                        /// on 64-bit and 40 on 32-bit.
                                        /// </summary>
                                        internal struct StatusVTable
                                        {
                                            /// <summary>
                                            /// Declaration order is the binary layout, so any added
                                            /// or moved field shifts the mapping of every later
                                            /// slot.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Slot 1 holds the factory that pairs a uid handle
                                            /// with a status enum handle and returns a new Status
                                            /// value handle.
                                            /// </summary>
                                            private IntPtr statusPtr;
                                            /// <summary>
                                            /// Slot 2 returns the status enum handle held by an
                                            /// instance passed as thiz.
                                            /// </summary>
                                            private IntPtr get_StatusPtr;
                                            /// <summary>
                                            /// Slot 3 returns the uid handle of the same instance.
                                            /// </summary>
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// Padding-like slots at offsets 32 and 40 on 64-bit.
                                            /// They have no property, but they hold copyPtr at
                                            /// offset 48.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// Slot 6 supplies Copy. It must stay after the two
                                            /// component slots for the offsets above to hold.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            /// <summary>
                                            /// Slots 7, 8 and 9 (offsets 56, 64 and 72) back the
                                            /// three Kotlin-prefixed properties.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            /// <summary>
                                            /// Reading any of these properties with its slot still
                                            /// zero throws ArgumentNullException from Marshal, not
                                            /// from the native side.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            /// <summary>
                                            /// The delegate passes the uid and status handles by
                                            /// value and receives a Status value handle, all with
                                            /// Cdecl, so the caller pops the arguments on 32-bit
                                            /// x86.
                                            /// </summary>
                                            public Func_Status Status => Marshal.GetDelegateForFunctionPointer<Func_Status>(this.statusPtr);
                                            /// <summary>
                                            /// The returned status is a native enum handle, not a
                                            /// C# enum, so it cannot be switched on directly.
                                            /// </summary>
                                            public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(this.get_StatusPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            /// <summary>
                                            /// Copy takes thiz plus a uid and a status, and returns
                                            /// a separate Status handle.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// The equality result uses the same one-byte boolean
                                            /// marshalling as the other tables, so a non-zero byte
                                            /// reads as true.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            /// <summary>
                                            /// Returns a native string pointer that the caller must
                                            /// decode.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                            
                                            /// <summary>
                                            /// Local to StatusVTable. It has no receiver and
                                            /// returns an untyped pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                            
                                            /// <summary>
                                            /// Kotlin prototype: @kotlin.jvm.JvmStatic fun Status(uid: com.dordetor.galbevan.models.rfi.RfiUid, status: com.dordetor.galbevan.models.rfi.enums.RfiStatus): com.dordetor.galbevan.models.rfi.RfiUpdate.Status
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelStatus__Internal Func_Status(RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal status);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun getStatus(): com.dordetor.galbevan.models.rfi.enums.RfiStatus
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiRfiUpdateModelStatus__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun getUid(): com.dordetor.galbevan.models.rfi.RfiUid
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelStatus__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun copy(uid: com.dordetor.galbevan.models.rfi.RfiUid, status: com.dordetor.galbevan.models.rfi.enums.RfiStatus): com.dordetor.galbevan.models.rfi.RfiUpdate.Status
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelStatus__Internal Func_Copy(ModelsRfiRfiUpdateModelStatus__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiStatus__Internal status);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun equals(other: kotlin.Any?): kotlin.Boolean
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelStatus__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun hashCode(): kotlin.Int
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.Int32 Func_HashCode(ModelsRfiRfiUpdateModelStatus__Internal thiz);
                                            
                                            /// <summary>
                                            /// Kotlin prototype: fun toString(): kotlin.String
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_ToString(ModelsRfiRfiUpdateModelStatus__Internal thiz);
                                        }
                                        
                                        internal partial struct SuggestedAnswerVTable
                                        {
                                            /// <summary>
                                            /// Uses the same ten-slot order as the Status and
                                            /// ScheduleImpact tables, so the equals pointer sits at
                                            /// offset 56 on 64-bit and the toString pointer at 72.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Slot 1 holds the factory that takes a uid handle and
                                            /// a suggested-answer string.
                                            /// </summary>
                                            private IntPtr suggestedAnswerPtr;
                                            /// <summary>
                                            /// Slot 2 is the suggested-answer getter, and slot 3
                                            /// the uid getter.
                                            /// </summary>
                                            private IntPtr get_SuggestedAnswerPtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// These two slots have no accessor, but they keep
                                            /// copyPtr at offset 48 on 64-bit, as in the other
                                            /// tables.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// Slot 6 feeds Copy, whose delegate marshals the new
                                            /// suggested answer as a NUL-terminated UTF-8 string
                                            /// that lives only for the duration of the call.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            /// <summary>
                                            /// Slots 7 to 9 feed the equality, hash and string
                                            /// conversions, in the same order as the other tables.
                                            /// </summary>
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            private IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            /// <summary>
                                            /// Builds a delegate over the factory slot. Like every
                                            /// property here, it throws on a zero slot and
                                            /// otherwise returns a new delegate instance.
                                            /// </summary>
                                            public Func_SuggestedAnswer SuggestedAnswer => Marshal.GetDelegateForFunctionPointer<Func_SuggestedAnswer>(this.suggestedAnswerPtr);
                                            public Func_Get_SuggestedAnswer Get_SuggestedAnswer => Marshal.GetDelegateForFunctionPointer<Func_Get_SuggestedAnswer>(this.get_SuggestedAnswerPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                            /// <summary>
                                            /// The delegate passes thiz, a uid handle and a UTF-8
                                            /// string, and returns a separate SuggestedAnswer
                                            /// handle. Pass a non-null string, because the
                                            /// prototype declares a non-null String.
                                            /// </summary>
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                            /// <summary>
                                            /// Equality returns a one-byte boolean, and the other
                                            /// side may be any Kotlin handle.
                                            /// </summary>
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                            /// <summary>
                                            /// As with the other tables, the caller gets back a
                                            /// native string pointer to decode.
                                            /// </summary>
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                            /// <summary>
                                            /// Kotlin prototype: fun equals(other: kotlin.Any?): kotlin.Boolean
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return:MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateModelSuggestedAnswer__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Kotlin prototype: fun copy(uid: com.dordetor.galbevan.models.rfi.RfiUid, suggestedAnswer: kotlin.String): com.dordetor.galbevan.models.rfi.RfiUpdate.SuggestedAnswer
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateModelSuggestedAnswer__Internal Func_Copy(ModelsRfiRfiUpdateModelSuggestedAnswer__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string suggestedAnswer);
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
