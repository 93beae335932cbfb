/*
 * Maps tables of native function pointers onto C# structs and turns each pointer into a callable
 * delegate for the meeting and participant update models. Each table struct keeps its pointers in
 * private `nint` fields. A property hands one back as a typed delegate through
 * `Marshal.GetDelegateForFunctionPointer`, and the nested delegate type gives the exact native
 * signature. `MeetingUpdateModelVTable` embeds one sub-table each for the date, location, status
 * and title variants, so all of them sit in one contiguous block. Struct layout is sequential by
 * default, so the declared field order fixes the byte offset of each pointer, and that offset is
 * what ties a pointer to its function.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
internal partial struct GalbeVanExportedSymbols__Internal {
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
                            internal partial struct UpdatesNamespace
                            {
                                internal partial struct MeetingParticipantUpdateModelVTable
                                {
                                    internal partial struct StatusVTable
                                    {
                                        /// <summary>
                                        /// Holds the raw native address behind `KotlinToString`;
                                        /// the property below reads it each time it is called.
                                        /// </summary>
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Builds a new delegate over `toStringPtr` on every
                                        /// access, so callers in a loop should keep the result
                                        /// rather than read the property again. A zero pointer
                                        /// makes the marshal call throw `ArgumentNullException`
                                        /// instead of returning a delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingParticipantUpdateModelVTable.StatusVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingParticipantUpdateModelVTable.StatusVTable.Func_ToString>(toStringPtr); }
                                        /// <summary>
                                        /// Takes the receiver plus a uid and a status and returns
                                        /// another status handle. Cdecl means the caller cleans the
                                        /// stack, so this signature must match the native export
                                        /// exactly or the stack is corrupted after the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal Func_Copy(ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal thiz, MeetingParticipantUid__Internal uid, ModelsMeetingMeetingParticipantStatus__Internal status);
                                        /// <summary>
                                        /// The `U1` return attribute reads the native result as a
                                        /// single byte. Without it, `bool` is marshaled as a
                                        /// four-byte Win32 BOOL, and the three bytes above the real
                                        /// result would be read as part of the value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Reads the status property of a given status handle and
                                        /// returns it as a handle of its own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingParticipantStatus__Internal Func_Get_Status(ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal thiz);
                                        /// <summary>
                                        /// Returns the participant uid held by the given status
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate MeetingParticipantUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit hash for the receiver. Hashes are
                                        /// computed on the native side, so they are unrelated to
                                        /// .NET `GetHashCode` on the wrapper struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver and builds a status handle from a uid
                                        /// and a status, so it acts as the factory for this
                                        /// variant.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal Func_Status(MeetingParticipantUid__Internal uid, ModelsMeetingMeetingParticipantStatus__Internal status);
                                        /// <summary>
                                        /// Returns a raw pointer rather than a `string`, so the
                                        /// caller has to turn the native text into a managed string
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsMeetingUpdatesMeetingParticipantUpdateModelStatus__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments and returns a pointer-sized value for
                                        /// the whole type, not for one instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Reads the uid through the base participant update handle, so
                                    /// it works for any value passed as that handle type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate MeetingParticipantUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal thiz);
                                    /// <summary>
                                    /// Builds a base participant update handle from a uid alone.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal Func_MeetingParticipantUpdateModel(MeetingParticipantUid__Internal uid);
                                    /// <summary>
                                    /// Converts a participant update handle into a participant
                                    /// attribute handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ModelsMeetingUpdatesMeetingParticipantAttribute__Internal Func_ToMeetingParticipantAttribute(ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal thiz);
                                    /// <summary>
                                    /// Like the other `Func_Type` delegates, it takes no receiver
                                    /// and yields one pointer-sized value for the type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }
                                internal partial struct MeetingUpdateModelVTable
                                {
                                    /// <summary>
                                    /// First slot of the table, at offset 0. Every later offset in
                                    /// this struct counts from here, so a field inserted above it
                                    /// moves all the rest.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// Second slot, at offset 8 on a 64-bit process and 4 on a
                                    /// 32-bit one.
                                    /// </summary>
                                    private nint meetingUpdateModelPtr;
                                    /// <summary>
                                    /// Third slot, at offset 16 on 64-bit.
                                    /// </summary>
                                    private nint get_UidPtr;
                                    /// <summary>
                                    /// Fourth slot, at offset 24 on 64-bit; the embedded sub-tables
                                    /// start right after it.
                                    /// </summary>
                                    private nint toMeetingAttributePtr;
                                    /// <summary>
                                    /// Embedded by value, not by pointer, so all twelve slots of
                                    /// `DateVTable` take up this struct's space. On 64-bit they
                                    /// cover offsets 32 to 127 (12 × 8 = 96 bytes).
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable date;
                                    /// <summary>
                                    /// Starts right after the date table, at offset 32 + 96 = 128
                                    /// on 64-bit. Its ten slots span 80 bytes.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable location;
                                    /// <summary>
                                    /// Starts at 128 + 80 = 208 on 64-bit, right after the location
                                    /// table.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable status;
                                    /// <summary>
                                    /// Comes last among these fields, so a change in the size of
                                    /// any earlier sub-table shifts its offset too.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.TitleVTable title;
                                    /// <summary>
                                    /// Turns `typePtr` into a delegate that takes no arguments.
                                    /// Like every property here, it allocates a new delegate on
                                    /// each read.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_Type>(typePtr); }
                                    /// <summary>
                                    /// Exposes the second slot as the base update-model delegate.
                                    /// Its signature comes from `Func_MeetingUpdateModel`, which
                                    /// must match the native function this slot points to.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_MeetingUpdateModel MeetingUpdateModel { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_MeetingUpdateModel>(meetingUpdateModelPtr); }
                                    /// <summary>
                                    /// Reads the uid through the base update-model handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_Get_Uid>(get_UidPtr); }
                                    /// <summary>
                                    /// Converts a base update handle into a meeting attribute
                                    /// handle through the fourth slot.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_ToMeetingAttribute ToMeetingAttribute { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.Func_ToMeetingAttribute>(toMeetingAttributePtr); }
                                    /// <summary>
                                    /// Function table for the date variant of a meeting update. Its
                                    /// twelve pointer slots sit in the order declared below, and
                                    /// that order is all that ties a slot to its function.
                                    /// </summary>
                                    internal struct DateVTable
                                    {
                                        /// <summary>
                                        /// Offset 0 in this sub-table, or 32 counted from the start
                                        /// of the enclosing table on 64-bit.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint datePtr;
                                        private nint get_DurationPtr;
                                        private nint get_StartDatePtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// Has no property of its own but still takes a slot, so
                                        /// removing it or any of the next two would shift `copyPtr`
                                        /// and every pointer after it.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint component3;
                                        /// <summary>
                                        /// Ninth slot, at offset 8 × 8 = 64 within the date table
                                        /// on 64-bit.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Turns `typePtr` into a delegate that takes no arguments.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Exposes the factory that builds a date handle from a
                                        /// uid, a start date and a duration.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Date Date { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Date>(datePtr); }
                                        /// <summary>
                                        /// Reads the duration from a date handle. It comes back as
                                        /// a `KotlinLong__Internal` handle, not a .NET `long`.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Get_Duration Get_Duration { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Get_Duration>(get_DurationPtr); }
                                        /// <summary>
                                        /// Reads the start date from a date handle as a
                                        /// `DatetimeAbsoluteDateTime__Internal`.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Get_StartDate Get_StartDate { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Get_StartDate>(get_StartDatePtr); }
                                        /// <summary>
                                        /// Reads the meeting uid held by the date handle. This
                                        /// delegate type belongs to the date table, and its
                                        /// receiver type differs from the base `Get_Uid`.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Get_Uid>(get_UidPtr); }
                                        /// <summary>
                                        /// Reads `copyPtr`, which comes after the three component
                                        /// slots, so it depends on those slots staying where they
                                        /// are.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Copy>(copyPtr); }
                                        /// <summary>
                                        /// Named `KotlinEquals` so it does not clash with
                                        /// `object.Equals`, which every struct inherits.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_Equals>(equalsPtr); }
                                        /// <summary>
                                        /// Named `KotlinHashCode` to stay apart from `GetHashCode`.
                                        /// It returns the hash computed on the native side.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_HashCode>(hashCodePtr); }
                                        /// <summary>
                                        /// Last slot of the date table, at offset 88 within it on
                                        /// 64-bit (index 11 × 8).
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.DateVTable.Func_ToString>(toStringPtr); }
                                        /// <summary>
                                        /// Takes the receiver and a value for each of the three
                                        /// properties, and returns a new date handle of the same
                                        /// type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingUpdatesMeetingUpdateModelDate__Internal Func_Copy(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz, MeetingUid__Internal uid, DatetimeAbsoluteDateTime__Internal startDate, KotlinLong__Internal duration);
                                        /// <summary>
                                        /// Takes no receiver, only the three property values, so it
                                        /// builds a date handle from scratch.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingUpdatesMeetingUpdateModelDate__Internal Func_Date(MeetingUid__Internal uid, DatetimeAbsoluteDateTime__Internal startDate, KotlinLong__Internal duration);
                                        /// <summary>
                                        /// The single-byte return again keeps the native `bool`
                                        /// from being read as a four-byte value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns a handle, so getting a plain number out of the
                                        /// duration needs a further call on that handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_Duration(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz);
                                        /// <summary>
                                        /// Returns the start date handle held by the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_StartDate(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz);
                                        /// <summary>
                                        /// Returns the meeting uid, typed `MeetingUid__Internal`
                                        /// here, while the participant tables use
                                        /// `MeetingParticipantUid__Internal`.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate MeetingUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit native hash of the date handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw pointer to native text, which the caller
                                        /// must read into a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsMeetingUpdatesMeetingUpdateModelDate__Internal thiz);
                                        /// <summary>
                                        /// Has no parameters, so it describes the date variant as a
                                        /// whole.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    /// <summary>
                                    /// Function table for the location variant. It has ten slots,
                                    /// laid out one after another in declaration order.
                                    /// </summary>
                                    internal struct LocationVTable
                                    {
                                        /// <summary>
                                        /// Offset 0 here, or 128 counted from the start of the
                                        /// enclosing table on 64-bit.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint locationPtr;
                                        private nint get_LocationPtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// Has no property but keeps its slot, so the two component
                                        /// slots hold `copyPtr` at index 6 (offset 48 on 64-bit).
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        /// <summary>
                                        /// Last slot, at index 9, which is offset 72 within the
                                        /// location table on 64-bit.
                                        /// </summary>
                                        private nint toStringPtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Exposes the factory that builds a location handle from a
                                        /// uid and a string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Location Location { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Location>(locationPtr); }
                                        /// <summary>
                                        /// Its delegate returns the location as a raw pointer, not
                                        /// a managed string, even though the factory and `Copy`
                                        /// take a `string`.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Get_Location Get_Location { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Get_Location>(get_LocationPtr); }
                                        /// <summary>
                                        /// Reads the meeting uid held by the location handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Get_Uid>(get_UidPtr); }
                                        /// <summary>
                                        /// Reads `copyPtr` from its fixed slot after the two
                                        /// component slots.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Copy>(copyPtr); }
                                        /// <summary>
                                        /// Named `KotlinEquals` to stay apart from the inherited
                                        /// `object.Equals`.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_Equals>(equalsPtr); }
                                        /// <summary>
                                        /// Exposes the native hash under a name that does not clash
                                        /// with `GetHashCode`.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_HashCode>(hashCodePtr); }
                                        /// <summary>
                                        /// Reads the last slot of the location table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.LocationVTable.Func_ToString>(toStringPtr); }
                                        /// <summary>
                                        /// `LPUTF8Str` makes the marshaler pass `location` as a
                                        /// null-terminated UTF-8 buffer that it frees when the call
                                        /// returns. The native side must copy the text if it keeps
                                        /// it. A null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal Func_Copy(ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal thiz, MeetingUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string location);
                                        /// <summary>
                                        /// Single-byte `bool` return, as in the other `Equals`
                                        /// delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Returns the location as a raw pointer to native text.
                                        /// The `string` parameters elsewhere are marshaled only on
                                        /// the way in, so this result has no automatic conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Location(ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal thiz);
                                        /// <summary>
                                        /// Returns the meeting uid from a location handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate MeetingUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit native hash of the location handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal thiz);
                                        /// <summary>
                                        /// Builds a new location handle from a uid and a string.
                                        /// The string is converted to UTF-8 the same way as in
                                        /// `Func_Copy`.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal Func_Location(MeetingUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string location);
                                        /// <summary>
                                        /// Returns a raw pointer to the native text form of the
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsMeetingUpdatesMeetingUpdateModelLocation__Internal thiz);
                                        /// <summary>
                                        /// Has no parameters and yields one value for the location
                                        /// type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }
                                    internal partial struct StatusVTable
                                    {
                                        /// <summary>
                                        /// Offset 0 in the status sub-table, or 208 counted from
                                        /// the start of the enclosing table on 64-bit.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint statusPtr;
                                        private nint get_StatusPtr;
                                        private nint get_UidPtr;
                                        /// <summary>
                                        /// Has no property but takes a slot, so the two component
                                        /// slots put `copyPtr` at index 6.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// Turns `typePtr` into a delegate that takes no arguments,
                                        /// for the status variant.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Exposes the factory that builds a status handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Status Status { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Status>(statusPtr); }
                                        /// <summary>
                                        /// Reads the status value held by a status handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Get_Status Get_Status { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Get_Status>(get_StatusPtr); }
                                        /// <summary>
                                        /// Reads the meeting uid held by a status handle. This is
                                        /// the last property given for this table; the remaining
                                        /// slots hold only the raw pointers declared above.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.UpdatesNamespace.MeetingUpdateModelVTable.StatusVTable.Func_Get_Uid>(get_UidPtr); }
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
}
