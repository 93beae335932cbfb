/*
 * Mirrors tables of native function pointers as C# structs, for a meeting model, a meeting
 * participant model and a participant status type, and turns each pointer into a callable Cdecl
 * delegate. The private nint fields set each struct's memory layout, so a struct read from native
 * memory lines up with its table only while the field order and count match. Properties and nested
 * delegate types add no fields. Each property calls Marshal.GetDelegateForFunctionPointer on every
 * access and so returns a new delegate each time. Model instances travel as __Internal handle
 * structs, which are passed as thiz to the getter, copy, equals, hash and string functions.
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
                                internal partial struct MeetingNamespace
                                {
                                    internal partial struct MeetingModelVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns a raw native-sized value
                                        /// rather than a marshalled object, so the caller decides
                                        /// how to read it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Returns the text as a raw pointer rather than a managed
                                        /// string, so the caller must convert it; the model handle
                                        /// is passed as the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_ToString(ModelsMeetingMeetingModel__Internal thiz);
                                        /// <summary>
                                        /// Each LPUTF8Str argument is marshalled as a
                                        /// null-terminated UTF-8 copy that lasts only for the call,
                                        /// and a null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingModel__Internal Func_MeetingModel(MeetingUid__Internal uid, ProjectUid__Internal projectId, [MarshalAs(UnmanagedType.LPUTF8Str)] string seriesId, KotlinLong__Internal numInSeries, [MarshalAs(UnmanagedType.LPUTF8Str)] string title, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string summary, [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingLocation, ModelsMeetingMeetingStatus__Internal status, DatetimeAbsoluteDateTime__Internal startsAt, KotlinLong__Internal duration, KotlinBoolean__Internal archived, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string videoConferenceLink, KotlinCollectionsList__Internal permittedActions);
                                    }

                                    /// <summary>
                                    /// Holds 32 pointer-sized slots in this order: type,
                                    /// constructor, 13 getters, 13 components, then copy, equals,
                                    /// hashCode and toString. On a 64-bit process that comes to 32
                                    /// × 8 = 256 bytes.
                                    /// </summary>
                                    internal struct MeetingParticipantModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0. Fields are read in declaration order, so
                                        /// inserting, removing or reordering any field shifts every
                                        /// later slot and makes the properties call the wrong
                                        /// native function.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Slot 1, the constructor behind the
                                        /// MeetingParticipantModel property.
                                        /// </summary>
                                        private nint meetingParticipantModelPtr;
                                        /// <summary>
                                        /// The getters fill slots 2 through 14 in alphabetical
                                        /// order of their names, not in constructor-argument order.
                                        /// For example, this one sits at byte 16 on 64-bit, while
                                        /// autodeskId is the sixth constructor argument.
                                        /// </summary>
                                        private nint get_AutodeskIdPtr;
                                        private nint get_CompanyPtr;
                                        private nint get_CreatedAtPtr;
                                        private nint get_CreatedByPtr;
                                        private nint get_EmailAddressPtr;
                                        private nint get_FirstNamePtr;
                                        private nint get_LastNamePtr;
                                        private nint get_MeetingUidPtr;
                                        private nint get_StatusPtr;
                                        private nint get_TypePtr;
                                        private nint get_UidPtr;
                                        private nint get_UpdatedAtPtr;
                                        private nint get_UpdatedByPtr;
                                        /// <summary>
                                        /// The component slots run from 15 through 27 in text
                                        /// order, so component10 directly follows component1; keep
                                        /// this order rather than sorting the fields numerically.
                                        /// </summary>
                                        private nint component1;
                                        private nint component10;
                                        private nint component11;
                                        private nint component12;
                                        private nint component13;
                                        /// <summary>
                                        /// Slot 20, byte 160 on 64-bit, because component10 through
                                        /// component13 come before it.
                                        /// </summary>
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint component9;
                                        /// <summary>
                                        /// Slot 28. Its byte offset is 28 × 8 = 224 on 64-bit, or
                                        /// 28 × 4 = 112 on 32-bit.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// Slot 31 and the last field, which fixes the struct size
                                        /// at 32 pointers.
                                        /// </summary>
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// A zero typePtr makes GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException, so the table must be populated
                                        /// before any property is read.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Type();

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Like the string getters below, it returns a raw pointer
                                        /// that the caller converts to text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_ToString(ModelsMeetingMeetingParticipantModel__Internal thiz);

                                        /// <summary>
                                        /// Slot 1. Its 13 arguments follow the order uid,
                                        /// meetingUid, status, names, company, email, autodeskId,
                                        /// type, then the created and updated pairs, which differs
                                        /// from the getter slot order.
                                        /// </summary>
                                        public Func_MeetingParticipantModel MeetingParticipantModel => Marshal.GetDelegateForFunctionPointer<Func_MeetingParticipantModel>(meetingParticipantModelPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingParticipantModel__Internal Func_MeetingParticipantModel(MeetingParticipantUid__Internal uid, MeetingUid__Internal meetingUid, ModelsMeetingMeetingParticipantStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string firstName, [MarshalAs(UnmanagedType.LPUTF8Str)] string lastName, [MarshalAs(UnmanagedType.LPUTF8Str)] string company, [MarshalAs(UnmanagedType.LPUTF8Str)] string emailAddress, [MarshalAs(UnmanagedType.LPUTF8Str)] string autodeskId, ModelsMeetingMeetingParticipantType__Internal type, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);

                                        /// <summary>
                                        /// The string getters for AutodeskId, Company, CreatedBy,
                                        /// EmailAddress, FirstName, LastName and UpdatedBy return
                                        /// nint rather than string, so no string marshalling
                                        /// happens on return.
                                        /// </summary>
                                        public Func_Get_AutodeskId Get_AutodeskId => Marshal.GetDelegateForFunctionPointer<Func_Get_AutodeskId>(get_AutodeskIdPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_AutodeskId(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_Company Get_Company => Marshal.GetDelegateForFunctionPointer<Func_Get_Company>(get_CompanyPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_Company(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        /// <summary>
                                        /// Timestamps come back as
                                        /// DatetimeAbsoluteDateTime__Internal handles, not
                                        /// System.DateTime, so conversion is left to the caller.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_CreatedBy(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_EmailAddress Get_EmailAddress => Marshal.GetDelegateForFunctionPointer<Func_Get_EmailAddress>(get_EmailAddressPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_EmailAddress(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_FirstName Get_FirstName => Marshal.GetDelegateForFunctionPointer<Func_Get_FirstName>(get_FirstNamePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_FirstName(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_LastName Get_LastName => Marshal.GetDelegateForFunctionPointer<Func_Get_LastName>(get_LastNamePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_LastName(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        /// <summary>
                                        /// Identifiers, status and type are returned as their own
                                        /// handle structs, which can be passed straight into the
                                        /// constructor or Copy.
                                        /// </summary>
                                        public Func_Get_MeetingUid Get_MeetingUid => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingUid>(get_MeetingUidPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate MeetingUid__Internal Func_Get_MeetingUid(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the same status handle type that
                                        /// MeetingParticipantStatusVTable's present and missing
                                        /// getters produce.
                                        /// </summary>
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingParticipantStatus__Internal Func_Get_Status(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingParticipantType__Internal Func_Get_Type(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate MeetingParticipantUid__Internal Func_Get_Uid(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate nint Func_Get_UpdatedBy(ModelsMeetingMeetingParticipantModel__Internal thiz);

                                        /// <summary>
                                        /// Slot 28. Every access creates a fresh delegate, so
                                        /// callers making many copies may hold on to one delegate
                                        /// instead.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Takes the source handle plus all 13 field values in
                                        /// constructor order and returns a new model handle. With
                                        /// no optional parameters, every field must be supplied
                                        /// even to change just one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingParticipantModel__Internal Func_Copy(ModelsMeetingMeetingParticipantModel__Internal thiz, MeetingParticipantUid__Internal uid, MeetingUid__Internal meetingUid, ModelsMeetingMeetingParticipantStatus__Internal status, [MarshalAs(UnmanagedType.LPUTF8Str)] string firstName, [MarshalAs(UnmanagedType.LPUTF8Str)] string lastName, [MarshalAs(UnmanagedType.LPUTF8Str)] string company, [MarshalAs(UnmanagedType.LPUTF8Str)] string emailAddress, [MarshalAs(UnmanagedType.LPUTF8Str)] string autodeskId, ModelsMeetingMeetingParticipantType__Internal type, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);

                                        /// <summary>
                                        /// Named KotlinEquals. It reads slot 29 and wraps the
                                        /// native equality function for two handles.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// The return is marshalled as U1, a single byte where zero
                                        /// means false, instead of the default four-byte Win32
                                        /// BOOL. The other argument is typed KotlinAny__Internal,
                                        /// so it accepts any native object handle, not only another
                                        /// participant.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(ModelsMeetingMeetingParticipantModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Reads slot 30. The result is the native side's hash, not
                                        /// the .NET GetHashCode of the handle struct.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// Returns a 32-bit int regardless of process bitness.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(ModelsMeetingMeetingParticipantModel__Internal thiz);
                                    }

                                    internal partial struct MeetingParticipantStatusVTable
                                    {
                                        /// <summary>
                                        /// Unlike the participant table, this one embeds other
                                        /// tables by value after its two pointers: present at slot
                                        /// 2, missing at slot 3, serializer from slot 4 through 9,
                                        /// and companion from slot 10 (byte 80 on 64-bit).
                                        /// </summary>
                                        private nint typePtr;
                                        private nint get_ValuePtr;
                                        /// <summary>
                                        /// Stored inline as one pointer rather than as a pointer to
                                        /// a separate table, and public so callers can reach
                                        /// present.Get directly.
                                        /// </summary>
                                        public PresentNamespace present;
                                        public MissingNamespace missing;
                                        /// <summary>
                                        /// Six inline slots; changing SerializerVTable's field
                                        /// count moves companion to a different offset.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        /// <summary>
                                        /// Placed last, so its layout does not affect the offsets
                                        /// of any earlier field.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// Built from slot 0 on every access; a zero pointer throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Built from get_ValuePtr at slot 1.
                                        /// </summary>
                                        public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                        /// <summary>
                                        /// Wraps one pointer to a no-argument function that returns
                                        /// a status handle. MissingNamespace has the same shape and
                                        /// differs only in its position in the parent table.
                                        /// </summary>
                                        internal struct PresentNamespace
                                        {
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            /// <summary>
                                            /// Takes no receiver, so it can be called without any
                                            /// existing status handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingParticipantStatus__Internal Func_Get();
                                        }
                                        internal struct MissingNamespace
                                        {
                                            /// <summary>
                                            /// Slot 3 of the parent table, one position after
                                            /// present's pointer.
                                            /// </summary>
                                            private nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            /// <summary>
                                            /// Same signature as present's getter, but it is a
                                            /// distinct nested delegate type, so the two are not
                                            /// interchangeable without conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingParticipantStatus__Internal Func_Get();
                                        }
                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Slots run type, instance, descriptor, child
                                            /// serializers, deserialize and serialize, six pointers
                                            /// in all, and that order must stay fixed.
                                            /// </summary>
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;
                                            /// <summary>
                                            /// Read from the serializer's own slot 0, which is
                                            /// separate from the parent table's typePtr.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            /// <summary>
                                            /// Built from slot 1 of the embedded serializer table
                                            /// on each access.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            /// <summary>
                                            /// Built from slot 2 of the serializer table; like the
                                            /// others, it throws if that slot is zero.
                                            /// </summary>
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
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
