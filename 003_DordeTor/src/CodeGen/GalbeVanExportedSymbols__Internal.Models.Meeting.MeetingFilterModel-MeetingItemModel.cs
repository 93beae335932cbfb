/*
 * Declares managed views of native tables of entry points for a meeting filter model, a meeting
 * filter type and a meeting item model, nested in structs that mirror a dotted name path. Each
 * table struct holds raw function pointers as private IntPtr fields in a fixed order. Each public
 * property turns one pointer into a typed delegate through Marshal.GetDelegateForFunctionPointer
 * when it is read. The nested delegate types fix the signatures: Cdecl calling convention, bool
 * passed as one byte, strings sent in as UTF-8 and returned as raw pointers, and the receiver
 * passed first as thiz. Because structs use default sequential layout, field order and count are
 * the contract, and adding, removing or reordering a field moves every later pointer.
 */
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
                                    internal partial struct MeetingFilterModelVTable
                                    {
                                        #pragma warning disable 0169
                                        /// <summary>
                                        /// Copy delegate for the filter model. The receiver comes
                                        /// first, then one argument for each of the four values the
                                        /// getters below return, in the same order as
                                        /// Func_MeetingFilterModel. The two bool arguments are
                                        /// marshalled as U1, one byte each, instead of the
                                        /// four-byte default that platform invoke uses for bool, so
                                        /// their width matches a one-byte native flag.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingFilterModel__Internal Func_Copy(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz, global::CodeGen.KotlinCollectionsSet__Internal status, global::CodeGen.DatetimeAbsoluteDateRange__Internal startsAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool lastMeetingInSeries, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool myActionItems);

                                        /// <summary>
                                        /// Equality takes the receiver and any other object as
                                        /// KotlinAny__Internal, so the argument is not limited to
                                        /// filter models. The result crosses as one byte through
                                        /// the return U1 attribute, and any nonzero byte becomes
                                        /// true.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Reads lastMeetingInSeries, which is the third argument
                                        /// of the constructor and copy delegates, as a single byte.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_LastMeetingInSeries(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Reads myActionItems, which is the fourth and last
                                        /// argument of the constructor and copy delegates. Like the
                                        /// other flag, it uses one-byte marshalling on return.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_MyActionItems(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the date range struct by value, so its managed
                                        /// definition must have the same size and field layout as
                                        /// the native one for the return to be read correctly.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateRange__Internal Func_Get_StartsAt(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the status collection as a
                                        /// KotlinCollectionsSet__Internal value, the same type the
                                        /// constructor and copy take as their status argument.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinCollectionsSet__Internal Func_Get_Status(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the native hash as a 32-bit int. The int is
                                        /// blittable, so no conversion happens on return.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Constructor-style delegate with no receiver: given
                                        /// status, startsAt, lastMeetingInSeries and myActionItems
                                        /// in that order, it returns a model value. Arguments are
                                        /// positional across the boundary, so swapping the two
                                        /// bools still compiles but exchanges their meaning.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingFilterModel__Internal Func_MeetingFilterModel(global::CodeGen.KotlinCollectionsSet__Internal status, global::CodeGen.DatetimeAbsoluteDateRange__Internal startsAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool lastMeetingInSeries, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool myActionItems);

                                        /// <summary>
                                        /// Returns the text form as IntPtr rather than string, so
                                        /// the marshaller neither copies nor frees the native text.
                                        /// Whoever calls it reads the pointer and decides what
                                        /// happens to that memory.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsMeetingMeetingFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer. Each table
                                        /// in this file declares a type delegate with this shape.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        #pragma warning restore 0169
                                    }

                                    /// <summary>
                                    /// Table for the filter type: a type pointer followed by three
                                    /// single-pointer structs. With sequential layout in a 64-bit
                                    /// process, the fields sit at offsets 0, 8, 16 and 24, for 32
                                    /// bytes in all; in a 32-bit process every offset halves.
                                    /// </summary>
                                    internal struct MeetingFilterTypeVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table, read only through the Type
                                        /// property.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Embedded by value, so its one pointer fills the second
                                        /// slot directly instead of pointing to memory elsewhere.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.StartingTimeNamespace starting_Time;

                                        /// <summary>
                                        /// Third slot, holding the pointer behind
                                        /// StatusNamespace.Get.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.StatusNamespace status;

                                        /// <summary>
                                        /// Fourth and last slot. The three Get delegates share one
                                        /// signature, so swapping this field with status would
                                        /// still compile but silently exchange which entry each Get
                                        /// reaches.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.LastInSeriesNamespace last_In_Series;

                                        /// <summary>
                                        /// Converts typePtr into a Func_Type delegate on every read
                                        /// of the property. If the pointer is IntPtr.Zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.Func_Type Type{
                                            get{
                                                // The generic overload needs a non-generic delegate
                                                // type, which Func_Type is. Its
                                                // UnmanagedFunctionPointer attribute supplies the
                                                // Cdecl convention used when the delegate is
                                                // invoked.
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.Func_Type>(typePtr);
                                            }}

                                        /// <summary>
                                        /// Wraps one function pointer so the entry can be reached
                                        /// as starting_Time.Get. The struct is exactly one pointer
                                        /// wide, which keeps the parent table's slots next to each
                                        /// other with no padding.
                                        /// </summary>
                                        internal struct StartingTimeNamespace
                                        {
                                            /// <summary>
                                            /// Private and not assigned by any member here, so its
                                            /// value comes only from the memory the enclosing table
                                            /// is filled from.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Each read builds a new delegate from getPtr, so a
                                            /// caller that invokes the entry many times can keep
                                            /// the returned delegate instead of reading the
                                            /// property again.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.StartingTimeNamespace.Func_Get Get{
                                                get{
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.StartingTimeNamespace.Func_Get>(getPtr);
                                                }}

                                            #pragma warning disable 0169
                                            /// <summary>
                                            /// Has no receiver parameter, so the returned filter
                                            /// type value cannot depend on any instance. The value
                                            /// is returned by value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsMeetingMeetingFilterType__Internal Func_Get();
                                            #pragma warning restore 0169
                                        }

                                        /// <summary>
                                        /// Same shape as StartingTimeNamespace. Only its position
                                        /// as the third slot of the parent decides which native
                                        /// entry it reaches.
                                        /// </summary>
                                        internal struct StatusNamespace
                                        {
                                            /// <summary>
                                            /// Pointer for the status entry. If it is zero, reading
                                            /// Get throws.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Uses the same conversion as the other Get properties
                                            /// but is bound to this struct's own Func_Get type. A
                                            /// delegate obtained here therefore can't be assigned
                                            /// to a sibling's Func_Get, even though the signatures
                                            /// match.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.StatusNamespace.Func_Get Get{
                                                get{
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.StatusNamespace.Func_Get>(getPtr);
                                                }}

                                            #pragma warning disable 0169
                                            /// <summary>
                                            /// Same signature as the other two Func_Get delegates;
                                            /// they are separate types only because each is nested
                                            /// in its own struct.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsMeetingMeetingFilterType__Internal Func_Get();
                                            #pragma warning restore 0169
                                        }

                                        /// <summary>
                                        /// Last of the three single-pointer wrappers, at offset 24
                                        /// in a 64-bit process.
                                        /// </summary>
                                        internal struct LastInSeriesNamespace
                                        {
                                            /// <summary>
                                            /// Fourth pointer of the parent table, read only
                                            /// through Get.
                                            /// </summary>
                                            private global::System.IntPtr getPtr;

                                            /// <summary>
                                            /// Returns a new delegate on each read that calls the
                                            /// code at getPtr with Cdecl.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.LastInSeriesNamespace.Func_Get Get{
                                                get{
                                                    return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingFilterTypeVTable.LastInSeriesNamespace.Func_Get>(getPtr);
                                                }}

                                            #pragma warning disable 0169
                                            /// <summary>
                                            /// Like its siblings, takes no arguments and returns
                                            /// the filter type value.
                                            /// </summary>
                                            [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::CodeGen.ModelsMeetingMeetingFilterType__Internal Func_Get();
                                            #pragma warning restore 0169
                                        }

                                        #pragma warning disable 0169
                                        /// <summary>
                                        /// The table's own type entry is declared at table level
                                        /// rather than inside a wrapper, and it matches the typePtr
                                        /// field at offset 0.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        #pragma warning restore 0169
                                    }

                                    /// <summary>
                                    /// Table for the meeting item model: 34 pointers in fixed
                                    /// order, namely type, constructor, 14 getters sorted by name,
                                    /// 14 component entries, then copy, equals, hash code and text
                                    /// form. In a 64-bit process that is 34 × 8 = 272 bytes, and
                                    /// 136 bytes in a 32-bit process. Only the field order matters
                                    /// for layout, so properties can be rearranged freely but
                                    /// fields cannot.
                                    /// </summary>
                                    internal struct MeetingItemModelVTable
                                    {
                                        /// <summary>
                                        /// Offset 0, backing Type.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Offset 8 in a 64-bit process, backing MeetingItemModel,
                                        /// the constructor entry.
                                        /// </summary>
                                        private global::System.IntPtr meetingItemModelPtr;

                                        /// <summary>
                                        /// The getter pointers start here at offset 16 and follow
                                        /// the alphabetical order of their names, not the
                                        /// constructor's argument order. For example, CreatedAt
                                        /// comes first even though createdAt is the tenth
                                        /// constructor argument.
                                        /// </summary>
                                        private global::System.IntPtr get_CreatedAtPtr;

                                        /// <summary>
                                        /// Offset 24; its delegate returns the creator as a raw
                                        /// pointer.
                                        /// </summary>
                                        private global::System.IntPtr get_CreatedByPtr;

                                        /// <summary>
                                        /// Offset 32.
                                        /// </summary>
                                        private global::System.IntPtr get_CrossSeriesIdPtr;

                                        /// <summary>
                                        /// Offset 40; its delegate returns the due date struct by
                                        /// value.
                                        /// </summary>
                                        private global::System.IntPtr get_DueDatePtr;

                                        /// <summary>
                                        /// Offset 48; its delegate returns a one-byte bool.
                                        /// </summary>
                                        private global::System.IntPtr get_FlaggedPtr;

                                        /// <summary>
                                        /// Offset 56.
                                        /// </summary>
                                        private global::System.IntPtr get_MessagePtr;

                                        /// <summary>
                                        /// Offset 64. NoteTaker sorts before Notes because in
                                        /// ordinal order uppercase 'T' (84) comes before lowercase
                                        /// 's' (115).
                                        /// </summary>
                                        private global::System.IntPtr get_NoteTakerPtr;

                                        /// <summary>
                                        /// Offset 72.
                                        /// </summary>
                                        private global::System.IntPtr get_NotesPtr;

                                        /// <summary>
                                        /// Offset 80; its delegate returns a 64-bit long.
                                        /// </summary>
                                        private global::System.IntPtr get_OrderIndexPtr;

                                        /// <summary>
                                        /// Offset 88.
                                        /// </summary>
                                        private global::System.IntPtr get_StatusPtr;

                                        /// <summary>
                                        /// Offset 96.
                                        /// </summary>
                                        private global::System.IntPtr get_TopicIdPtr;

                                        /// <summary>
                                        /// Offset 104.
                                        /// </summary>
                                        private global::System.IntPtr get_UidPtr;

                                        /// <summary>
                                        /// Offset 112.
                                        /// </summary>
                                        private global::System.IntPtr get_UpdatedAtPtr;

                                        /// <summary>
                                        /// Offset 120, the last getter slot.
                                        /// </summary>
                                        private global::System.IntPtr get_UpdatedByPtr;

                                        /// <summary>
                                        /// Component slots begin at offset 128. Their names sort as
                                        /// strings, so component1 is followed by component10
                                        /// through component14, and only then by component2. Any
                                        /// renaming or reordering must keep this sequence, or
                                        /// copyPtr and every field after it shifts.
                                        /// </summary>
                                        private global::System.IntPtr component1;

                                        /// <summary>
                                        /// Second component slot at offset 136, even though its
                                        /// number is 10.
                                        /// </summary>
                                        private global::System.IntPtr component10;

                                        /// <summary>
                                        /// Offset 144.
                                        /// </summary>
                                        private global::System.IntPtr component11;

                                        /// <summary>
                                        /// Offset 152.
                                        /// </summary>
                                        private global::System.IntPtr component12;

                                        /// <summary>
                                        /// Offset 160.
                                        /// </summary>
                                        private global::System.IntPtr component13;

                                        /// <summary>
                                        /// Offset 168, the last of the two-digit components.
                                        /// </summary>
                                        private global::System.IntPtr component14;

                                        /// <summary>
                                        /// Offset 176; component2 is the seventh component slot.
                                        /// </summary>
                                        private global::System.IntPtr component2;

                                        /// <summary>
                                        /// Offset 184.
                                        /// </summary>
                                        private global::System.IntPtr component3;

                                        /// <summary>
                                        /// Offset 192.
                                        /// </summary>
                                        private global::System.IntPtr component4;

                                        /// <summary>
                                        /// Offset 200.
                                        /// </summary>
                                        private global::System.IntPtr component5;

                                        /// <summary>
                                        /// Offset 208.
                                        /// </summary>
                                        private global::System.IntPtr component6;

                                        /// <summary>
                                        /// Offset 216.
                                        /// </summary>
                                        private global::System.IntPtr component7;

                                        /// <summary>
                                        /// Offset 224.
                                        /// </summary>
                                        private global::System.IntPtr component8;

                                        /// <summary>
                                        /// Offset 232, the last component slot.
                                        /// </summary>
                                        private global::System.IntPtr component9;

                                        /// <summary>
                                        /// Offset 240, right after the 14 component slots; backs
                                        /// Copy.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;

                                        /// <summary>
                                        /// Offset 248; backs KotlinEquals.
                                        /// </summary>
                                        private global::System.IntPtr equalsPtr;

                                        /// <summary>
                                        /// Offset 256; backs KotlinHashCode.
                                        /// </summary>
                                        private global::System.IntPtr hashCodePtr;

                                        /// <summary>
                                        /// Offset 264, the final slot, which brings the table to
                                        /// 272 bytes in a 64-bit process.
                                        /// </summary>
                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Like every property in this table, converts its pointer
                                        /// on each read and throws ArgumentNullException if the
                                        /// slot holds zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Type Type{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Type>(typePtr);
                                            }}

                                        /// <summary>
                                        /// Exposes the constructor entry. The delegate it returns
                                        /// copies each string argument to a temporary UTF-8 buffer
                                        /// for the duration of the call.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_MeetingItemModel MeetingItemModel{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_MeetingItemModel>(meetingItemModelPtr);
                                            }}

                                        /// <summary>
                                        /// Gives the creation-time getter, which returns a
                                        /// DatetimeAbsoluteDateTime__Internal by value.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_CreatedAt Get_CreatedAt{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }}

                                        /// <summary>
                                        /// The delegate returned here yields the creator as a
                                        /// pointer, not a managed string.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_CreatedBy Get_CreatedBy{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_CreatedBy>(get_CreatedByPtr);
                                            }}

                                        /// <summary>
                                        /// Cross-series id getter; like the other text getters, it
                                        /// returns IntPtr.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_CrossSeriesId Get_CrossSeriesId{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_CrossSeriesId>(get_CrossSeriesIdPtr);
                                            }}

                                        /// <summary>
                                        /// Due date getter, returning the same struct type as the
                                        /// created and updated times.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_DueDate Get_DueDate{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_DueDate>(get_DueDatePtr);
                                            }}

                                        /// <summary>
                                        /// The result of the Flagged delegate passes through U1
                                        /// return marshalling, so any nonzero byte reads as true.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Flagged Get_Flagged{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Flagged>(get_FlaggedPtr);
                                            }}

                                        /// <summary>
                                        /// Message getter; the pointer it returns is not converted
                                        /// to a string automatically.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Message Get_Message{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Message>(get_MessagePtr);
                                            }}

                                        /// <summary>
                                        /// Note taker getter, read from offset 64.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_NoteTaker Get_NoteTaker{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_NoteTaker>(get_NoteTakerPtr);
                                            }}

                                        /// <summary>
                                        /// Notes getter, read from offset 72, directly after
                                        /// NoteTaker.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Notes Get_Notes{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Notes>(get_NotesPtr);
                                            }}

                                        /// <summary>
                                        /// Order index comes back as a 64-bit long, matching the
                                        /// long orderIndex argument of the constructor and copy.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_OrderIndex Get_OrderIndex{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_OrderIndex>(get_OrderIndexPtr);
                                            }}

                                        /// <summary>
                                        /// Status getter, returning
                                        /// ModelsMeetingMeetingItemStatus__Internal by value.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Status Get_Status{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Status>(get_StatusPtr);
                                            }}

                                        /// <summary>
                                        /// Topic id getter. MeetingTopicUid__Internal is a
                                        /// different type from MeetingItemUid__Internal, so
                                        /// swapping uid and topicId in a call fails to compile.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_TopicId Get_TopicId{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_TopicId>(get_TopicIdPtr);
                                            }}

                                        /// <summary>
                                        /// Uid getter, read from offset 104 even though uid is the
                                        /// first constructor argument.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Uid Get_Uid{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_Uid>(get_UidPtr);
                                            }}

                                        /// <summary>
                                        /// Updated-time getter at offset 112.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_UpdatedAt Get_UpdatedAt{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                            }}

                                        /// <summary>
                                        /// Updater getter, the last getter slot at offset 120,
                                        /// returning a raw pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_UpdatedBy Get_UpdatedBy{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                            }}

                                        /// <summary>
                                        /// Copy takes the receiver plus all 14 values, so changing
                                        /// one value still means passing every other one. No
                                        /// default-argument form is declared here.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Copy Copy{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Copy>(copyPtr);
                                            }}

                                        /// <summary>
                                        /// Named KotlinEquals, which is distinct from the Equals
                                        /// method every struct inherits from ValueType, so the two
                                        /// do not clash.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Equals KotlinEquals{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_Equals>(equalsPtr);
                                            }}

                                        /// <summary>
                                        /// The 32-bit hash comes from the native entry and is
                                        /// unrelated to the managed GetHashCode of this table
                                        /// struct.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_HashCode KotlinHashCode{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_HashCode>(hashCodePtr);
                                            }}

                                        /// <summary>
                                        /// Text-form delegate; its result is a raw pointer.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_ToString KotlinToString{
                                            get{
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.MeetingNamespace.MeetingItemModelVTable.Func_ToString>(toStringPtr);
                                            }}

                                        #pragma warning disable 0169
                                        /// <summary>
                                        /// Receiver first, then the same 14 arguments as
                                        /// Func_MeetingItemModel in the same order. Six of them are
                                        /// strings sent as LPUTF8Str, each converted to a temporary
                                        /// null-terminated UTF-8 buffer for the call. A null string
                                        /// is passed as a null pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingItemModel__Internal Func_Copy(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz, global::CodeGen.MeetingItemUid__Internal uid, global::CodeGen.MeetingTopicUid__Internal topicId, long orderIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string message, global::CodeGen.ModelsMeetingMeetingItemStatus__Internal status, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string notes, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string noteTaker, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string crossSeriesId, global::CodeGen.DatetimeAbsoluteDateTime__Internal dueDate, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string updatedBy, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flagged);

                                        /// <summary>
                                        /// Compares the receiver with any object wrapped as
                                        /// KotlinAny__Internal and returns a one-byte result.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Creation time returned by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns IntPtr, while the constructor takes createdBy as
                                        /// a marshalled string. The two directions differ, and only
                                        /// the inbound one is converted automatically.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_CreatedBy(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Cross-series id returned as a raw pointer. The
                                        /// constructor takes it as the eighth argument.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_CrossSeriesId(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Due date by value, the same struct type as the created
                                        /// and updated times.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// One-byte bool result, read as true for any nonzero byte.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Flagged(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Message returned as a raw pointer. The constructor takes
                                        /// it as the fourth argument.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Message(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Note taker returned as a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_NoteTaker(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Notes returned as a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Notes(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the 64-bit order index unchanged, since long is
                                        /// blittable.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_OrderIndex(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Item status by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingItemStatus__Internal Func_Get_Status(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Topic uid by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.MeetingTopicUid__Internal Func_Get_TopicId(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Item uid by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.MeetingItemUid__Internal Func_Get_Uid(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Updated time by value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Updater returned as a raw pointer.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_UpdatedBy(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Native hash as a 32-bit int.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Argument order is uid, topicId, orderIndex, message,
                                        /// status, notes, noteTaker, crossSeriesId, dueDate,
                                        /// createdAt, createdBy, updatedAt, updatedBy, flagged.
                                        /// Notes and noteTaker are adjacent strings, so swapping
                                        /// them compiles and silently exchanges their values; the
                                        /// same holds for createdBy and updatedBy relative to each
                                        /// other.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsMeetingMeetingItemModel__Internal Func_MeetingItemModel(global::CodeGen.MeetingItemUid__Internal uid, global::CodeGen.MeetingTopicUid__Internal topicId, long orderIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string message, global::CodeGen.ModelsMeetingMeetingItemStatus__Internal status, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string notes, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string noteTaker, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string crossSeriesId, global::CodeGen.DatetimeAbsoluteDateTime__Internal dueDate, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string createdBy, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string updatedBy, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flagged);

                                        /// <summary>
                                        /// Text form returned as a raw pointer rather than a
                                        /// managed string.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.ModelsMeetingMeetingItemModel__Internal thiz);

                                        /// <summary>
                                        /// Type entry with no arguments, matching typePtr at offset
                                        /// 0.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                        #pragma warning restore 0169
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
