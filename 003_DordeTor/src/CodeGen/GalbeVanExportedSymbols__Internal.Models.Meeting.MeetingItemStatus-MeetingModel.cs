/*
 * Exposes two native function tables, one for meeting item statuses and one for meeting models, as
 * C# structs whose memory layout matches the tables. Each private IntPtr field holds one native
 * function address read straight from that memory. The public property next to each field turns
 * the address into a callable Cdecl delegate through Marshal.GetDelegateForFunctionPointer each
 * time the property is read. The model functions take the model handle as their first argument,
 * named thiz. Field order and count fix every slot's offset, so a field must never be added,
 * removed or moved without the same change on the native side.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        #region KotlinNamespace
        internal partial struct KotlinNamespace {
            #region RootNamespace
            internal partial struct RootNamespace {
                #region ComNamespace
                internal partial struct ComNamespace {
                    #region DordetorNamespace
                    internal partial struct DordetorNamespace {
                        #region GalbevanNamespace
                        internal partial struct GalbevanNamespace {
                            #region ModelsNamespace
                            internal partial struct ModelsNamespace {
                                #region MeetingNamespace
                                internal partial struct MeetingNamespace {
                                    #region MeetingItemStatusVTable
                                    /// <summary>
                                    /// Struct fields are laid out sequentially by default, so this
                                    /// struct can be read straight over the native table. The Type
                                    /// slot comes first, followed by one nested group per status
                                    /// entry: open, closed and ongoing.
                                    /// </summary>
                                    internal struct MeetingItemStatusVTable {
                                        /// <summary>
                                        /// Holds the address of the native function that returns
                                        /// the type handle. If the slot is zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws instead of
                                        /// returning a delegate, so reading Type then fails at once
                                        /// rather than at call time.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// The conversion runs on every read of the property, so a
                                        /// caller that invokes Type in a loop can fetch the
                                        /// delegate once and reuse it.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Cdecl must match how the native function was compiled,
                                        /// because under it the caller cleans up the stack. A
                                        /// mismatch corrupts the stack on return instead of raising
                                        /// a managed error.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// An embedded struct, not a reference, so its single
                                        /// pointer sits inline in the table at this exact offset.
                                        /// </summary>
                                        public OpenNamespace open;
                                        #region OpenNamespace
                                        /// <summary>
                                        /// Wraps one slot whose function takes no arguments and
                                        /// returns the open entry as a value of the item-status
                                        /// interop type.
                                        /// </summary>
                                        internal struct OpenNamespace {
                                            /// <summary>
                                            /// This is the only field, so the nested struct takes
                                            /// up exactly one pointer-sized slot in the parent
                                            /// table.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Each read of Get converts the address again and then
                                            /// calls the native getter that returns the open entry.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsMeetingMeetingItemStatus__Internal Func_Get();
                                        }
                                        #endregion

                                        /// <summary>
                                        /// Follows open in the table and has the same one-slot
                                        /// layout, but it points to the getter for the closed
                                        /// entry.
                                        /// </summary>
                                        public ClosedNamespace closed;
                                        #region ClosedNamespace
                                        internal struct ClosedNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsMeetingMeetingItemStatus__Internal Func_Get();
                                        }
                                        #endregion

                                        /// <summary>
                                        /// The last slot of the status table, laid out like open
                                        /// and closed, which returns the ongoing entry.
                                        /// </summary>
                                        public OngoingNamespace ongoing;
                                        #region OngoingNamespace
                                        internal struct OngoingNamespace {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsMeetingMeetingItemStatus__Internal Func_Get();
                                        }
                                        #endregion

                                    }
                                    #endregion
                                    #region MeetingModelVTable
                                    internal partial struct MeetingModelVTable {
                                        /// <summary>
                                        /// The model table begins with the same type slot as the
                                        /// status table, followed by the constructor slot and the
                                        /// property getters. The getters are ordered alphabetically
                                        /// by property name, and that order must stay as it is
                                        /// because it matches the native layout.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        
                                        /// <summary>
                                        /// Holds the slot for the native constructor. It sits
                                        /// directly after typePtr, so its offset is one pointer.
                                        /// </summary>
                                        private IntPtr meetingModelPtr;
                                        public Func_MeetingModel MeetingModel => Marshal.GetDelegateForFunctionPointer<Func_MeetingModel>(meetingModelPtr);
                                        
                                        /// <summary>
                                        /// Each getter delegate takes the model handle as thiz and
                                        /// reads one property, 18 in all, each with a slot below.
                                        /// Archived comes back boxed in the interop Boolean wrapper
                                        /// rather than as a bool, so a caller must unwrap it.
                                        /// </summary>
                                        private IntPtr get_ArchivedPtr;
                                        public Func_Get_Archived Get_Archived => Marshal.GetDelegateForFunctionPointer<Func_Get_Archived>(get_ArchivedPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_Archived(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// CreatedAt, StartsAt and UpdatedAt all return the same
                                        /// interop date-time value type.
                                        /// </summary>
                                        private IntPtr get_CreatedAtPtr;
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The string-like getters, namely CreatedBy, Description,
                                        /// MeetingLocation, SeriesId, Summary, Title, UpdatedBy and
                                        /// VideoConferenceLink, return a raw IntPtr. The caller
                                        /// must turn that pointer into a managed string itself,
                                        /// because no string marshaling is applied on the return.
                                        /// </summary>
                                        private IntPtr get_CreatedByPtr;
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_DescriptionPtr;
                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Description(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Duration and NumInSeries both return the interop Long
                                        /// wrapper rather than a plain long.
                                        /// </summary>
                                        private IntPtr get_DurationPtr;
                                        public Func_Get_Duration Get_Duration => Marshal.GetDelegateForFunctionPointer<Func_Get_Duration>(get_DurationPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_Duration(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_MeetingLocationPtr;
                                        public Func_Get_MeetingLocation Get_MeetingLocation => Marshal.GetDelegateForFunctionPointer<Func_Get_MeetingLocation>(get_MeetingLocationPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_MeetingLocation(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_NumInSeriesPtr;
                                        public Func_Get_NumInSeries Get_NumInSeries => Marshal.GetDelegateForFunctionPointer<Func_Get_NumInSeries>(get_NumInSeriesPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_NumInSeries(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The permitted actions come back as a handle to a native
                                        /// list, not a managed collection.
                                        /// </summary>
                                        private IntPtr get_PermittedActionsPtr;
                                        public Func_Get_PermittedActions Get_PermittedActions => Marshal.GetDelegateForFunctionPointer<Func_Get_PermittedActions>(get_PermittedActionsPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_PermittedActions(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// ProjectId and Uid return their own interop identifier
                                        /// types, which keeps a project id from being passed where
                                        /// a meeting uid is expected.
                                        /// </summary>
                                        private IntPtr get_ProjectIdPtr;
                                        public Func_Get_ProjectId Get_ProjectId => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectId>(get_ProjectIdPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ProjectUid__Internal Func_Get_ProjectId(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_SeriesIdPtr;
                                        public Func_Get_SeriesId Get_SeriesId => Marshal.GetDelegateForFunctionPointer<Func_Get_SeriesId>(get_SeriesIdPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_SeriesId(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_StartsAtPtr;
                                        public Func_Get_StartsAt Get_StartsAt => Marshal.GetDelegateForFunctionPointer<Func_Get_StartsAt>(get_StartsAtPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_StartsAt(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// This returns the meeting-status interop type, which is a
                                        /// different type from the item-status values handed out by
                                        /// MeetingItemStatusVTable.
                                        /// </summary>
                                        private IntPtr get_StatusPtr;
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingStatus__Internal Func_Get_Status(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_SummaryPtr;
                                        public Func_Get_Summary Get_Summary => Marshal.GetDelegateForFunctionPointer<Func_Get_Summary>(get_SummaryPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Summary(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_TitlePtr;
                                        public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_UidPtr;
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate MeetingUid__Internal Func_Get_Uid(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_UpdatedAtPtr;
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_UpdatedByPtr;
                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedBy(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        private IntPtr get_VideoConferenceLinkPtr;
                                        public Func_Get_VideoConferenceLink Get_VideoConferenceLink => Marshal.GetDelegateForFunctionPointer<Func_Get_VideoConferenceLink>(get_VideoConferenceLinkPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_VideoConferenceLink(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// CanEdit is the only model function here that returns a
                                        /// plain bool rather than an interop wrapper.
                                        /// </summary>
                                        private IntPtr canEditPtr;
                                        public Func_CanEdit CanEdit => Marshal.GetDelegateForFunctionPointer<Func_CanEdit>(canEditPtr);
                                        /// <summary>
                                        /// With U1, the return is read as a single byte, where zero
                                        /// means false and any other value means true, rather than
                                        /// as the default four-byte Win32 BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_CanEdit(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// These 18 slots have no delegate wrappers, so nothing in
                                        /// this struct can call them. They still hold space, and
                                        /// removing one would shift the offsets of copyPtr,
                                        /// equalsPtr, hashCodePtr and toStringPtr. They are ordered
                                        /// by the text of their names, so component10 through
                                        /// component18 come between component1 and component2, and
                                        /// this order must stay as it is.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component17;
                                        private IntPtr component18;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        
                                        /// <summary>
                                        /// The Copy slot comes straight after the last component
                                        /// slot, component9.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Arguments are passed by position, so this parameter
                                        /// order, with uid first and permittedActions last, must
                                        /// match the native function exactly even though it differs
                                        /// from the alphabetical getter order. It takes 18 values
                                        /// after thiz, one for each getter. Each string parameter
                                        /// is marshaled as a null-terminated UTF-8 copy for the
                                        /// length of the call, and a null managed string is passed
                                        /// as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsMeetingMeetingModel__Internal Func_Copy(ModelsMeetingMeetingModel__Internal thiz,
                                            MeetingUid__Internal uid,
                                            ProjectUid__Internal projectId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string seriesId,
                                            KotlinLong__Internal numInSeries,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string title,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string description,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string summary,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string meetingLocation,
                                            ModelsMeetingMeetingStatus__Internal status,
                                            DatetimeAbsoluteDateTime__Internal startsAt,
                                            KotlinLong__Internal duration,
                                            KotlinBoolean__Internal archived,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string videoConferenceLink,
                                            KotlinCollectionsList__Internal permittedActions
                                        );
                                        
                                        /// <summary>
                                        /// The property is called KotlinEquals rather than Equals,
                                        /// so it does not clash with the Equals method that every
                                        /// struct inherits.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        /// <summary>
                                        /// The other argument is typed as the general interop Any,
                                        /// so a handle of any type can be compared. As with
                                        /// CanEdit, the result is read as a single byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsMeetingMeetingModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Returns a plain 32-bit int, which passes directly with
                                        /// no wrapper or marshaling attribute.
                                        /// </summary>
                                        private IntPtr hashCodePtr;
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsMeetingMeetingModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// This is the last slot in the model table, so the
                                        /// struct's total size ends after this pointer.
                                        /// </summary>
                                        private IntPtr toStringPtr;
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    #endregion
                                }
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
