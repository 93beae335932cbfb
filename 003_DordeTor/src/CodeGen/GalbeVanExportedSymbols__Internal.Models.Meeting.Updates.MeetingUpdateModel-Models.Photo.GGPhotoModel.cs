/*
 * Holds tables of native function pointers for a meeting update model with status and title
 * variants, and for a photo model, and turns each stored pointer into a callable managed delegate.
 * Each table is a struct of IntPtr slots. The slots are only read here, so their values come from
 * whatever memory the struct is filled from, and their declaration order fixes each slot's offset.
 * A property reads one slot and wraps it with Marshal.GetDelegateForFunctionPointer, using the
 * delegate types declared beside it. Every delegate uses the Cdecl calling convention. The first
 * argument of the instance delegates is the receiving object.
 */
namespace CodeGen
{
    using System;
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
                                internal partial struct MeetingNamespace
                                {
                                    internal partial struct UpdatesNamespace
                                    {
                                        internal partial struct MeetingUpdateModelVTable
                                        {
                                            internal partial struct StatusVTable
                                            {
                                                /// <summary>
                                                /// Builds a new status value from an existing one
                                                /// plus a uid and a status, returning the native
                                                /// handle by value. The Cdecl attribute must match
                                                /// how the native side was compiled; a mismatch
                                                /// corrupts the call stack on x86.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal Func_Copy(ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal thiz, MeetingUid__Internal uid, ModelsMeetingMeetingStatus__Internal status);
                                                /// <summary>
                                                /// The U1 return marshaling reads a single byte as
                                                /// the boolean. Without it the default bool
                                                /// marshaling reads four bytes, and stray upper bytes
                                                /// could turn a false result into true.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal thiz, KotlinAny__Internal other);
                                                /// <summary>
                                                /// Reads the status field of the receiving object;
                                                /// the native struct is returned by value, so nothing
                                                /// needs freeing on the managed side.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsMeetingMeetingStatus__Internal Func_Get_Status(ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal thiz);
                                                /// <summary>
                                                /// Reads the meeting uid carried by a status update.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate MeetingUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal thiz);
                                                /// <summary>
                                                /// Returns the native hash code as a 32-bit int, so
                                                /// it can be compared with results of the equality
                                                /// delegate.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal thiz);
                                                /// <summary>
                                                /// Constructor-style entry point: it takes no
                                                /// receiver and builds a status update from a uid and
                                                /// a status.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal Func_Status(MeetingUid__Internal uid, ModelsMeetingMeetingStatus__Internal status);
                                                /// <summary>
                                                /// Returns a raw pointer instead of string so the
                                                /// marshaler does not try to free the native buffer;
                                                /// callers decode it themselves, for example with
                                                /// Marshal.PtrToStringUTF8.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_ToString(ModelsMeetingUpdatesMeetingUpdateModelStatus__Internal thiz);
                                                /// <summary>
                                                /// Takes no arguments at all, so it describes the
                                                /// type itself rather than any one instance.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// Exposes the copy slot as a delegate; a fresh
                                                /// wrapper is created on every read, so cache the
                                                /// result when calling in a loop.
                                                /// </summary>
                                                public Func_Copy Copy
                                                {
                                                    get
                                                    {
                                                        // Throws ArgumentNullException if copyPtr is zero,
                                                        // which happens when the table memory was never
                                                        // filled in.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Named KotlinEquals so it does not hide or clash
                                                /// with object.Equals on the managed struct.
                                                /// </summary>
                                                public Func_Equals KotlinEquals
                                                {
                                                    get
                                                    {
                                                        // Wraps equalsPtr on each access; the returned
                                                        // delegate takes the receiver and any other native
                                                        // object.
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Named KotlinHashCode to avoid confusion with the
                                                /// struct's own GetHashCode.
                                                /// </summary>
                                                public Func_HashCode KotlinHashCode
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Returns a delegate whose result is an unmanaged
                                                /// pointer to text, not a managed string.
                                                /// </summary>
                                                public Func_ToString KotlinToString
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                    }
                                                }

                                            }

                                            /// <summary>
                                            /// Pointer table for the title variant. The private
                                            /// slots are laid out sequentially in declaration
                                            /// order: type, constructor, three getters, three
                                            /// component slots, copy, equals, hashCode, toString.
                                            /// Adding, removing or reordering a field shifts the
                                            /// offset of every slot after it.
                                            /// </summary>
                                            internal struct TitleVTable
                                            {
                                                /// <summary>
                                                /// Copies a title update while replacing uid,
                                                /// seriesId and title; each string is marshaled as a
                                                /// temporary null-terminated UTF-8 copy that lives
                                                /// only for the call.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal Func_Copy(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz, MeetingUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string seriesId, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                                /// <summary>
                                                /// Same one-byte boolean contract as the status
                                                /// table's equality delegate.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz, KotlinAny__Internal other);
                                                /// <summary>
                                                /// Returns the series id as a raw pointer to native
                                                /// text, which the caller decodes.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Get_SeriesId(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz);
                                                /// <summary>
                                                /// Returns the title as a raw pointer to native text;
                                                /// as with the series id, nothing here frees it.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Get_Title(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate MeetingUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz);
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz);
                                                /// <summary>
                                                /// Constructor-style entry point for a title update;
                                                /// it takes no receiver, only the uid and the two
                                                /// UTF-8 strings.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal Func_Title(MeetingUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string seriesId, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                                /// <summary>
                                                /// Returns the textual form as a raw pointer, which
                                                /// avoids any automatic freeing by the marshaler.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_ToString(ModelsMeetingUpdatesMeetingUpdateModelTitle__Internal thiz);
                                                /// <summary>
                                                /// Type query with no arguments, the first slot of
                                                /// this table.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// First slot of the table, at offset zero.
                                                /// </summary>
                                                private System.IntPtr typePtr;
                                                /// <summary>
                                                /// Each property in this table follows the same
                                                /// steps: read one IntPtr slot, then build a Cdecl
                                                /// delegate of the matching type around it.
                                                /// </summary>
                                                public Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Slot for the constructor-style function that
                                                /// builds a title update from a uid and two strings.
                                                /// </summary>
                                                private System.IntPtr titlePtr;
                                                public Func_Title Title
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Title>(titlePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Getter slots come in the order series id, title,
                                                /// uid; the delegates they feed all take the title
                                                /// receiver.
                                                /// </summary>
                                                private System.IntPtr get_SeriesIdPtr;
                                                public Func_Get_SeriesId Get_SeriesId
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_SeriesId>(get_SeriesIdPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Pointer to the title getter; keep it directly
                                                /// after the series id slot so the offsets stay the
                                                /// same.
                                                /// </summary>
                                                private System.IntPtr get_TitlePtr;
                                                public Func_Get_Title Get_Title
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Last of the getter slots before the component
                                                /// block.
                                                /// </summary>
                                                private System.IntPtr get_UidPtr;
                                                public Func_Get_Uid Get_Uid
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// These three slots have no delegate property, but
                                                /// they still take up space. Removing them would move
                                                /// copyPtr and every later slot onto the wrong
                                                /// function.
                                                /// </summary>
                                                private System.IntPtr component1;
                                                private System.IntPtr component2;
                                                private System.IntPtr component3;
                                                /// <summary>
                                                /// Slot for the copy function; its delegate takes the
                                                /// receiver plus every field of a title update.
                                                /// </summary>
                                                private System.IntPtr copyPtr;
                                                public Func_Copy Copy
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Slot for the equality function; see the U1 note on
                                                /// its delegate type.
                                                /// </summary>
                                                private System.IntPtr equalsPtr;
                                                public Func_Equals KotlinEquals
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Slot for the hash code function.
                                                /// </summary>
                                                private System.IntPtr hashCodePtr;
                                                public Func_HashCode KotlinHashCode
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Final slot of the title table; Func_ToString
                                                /// returns a pointer the caller must turn into text.
                                                /// </summary>
                                                private System.IntPtr toStringPtr;
                                                public Func_ToString KotlinToString
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                    }
                                                }

                                            }

                                            /// <summary>
                                            /// Table-level delegates shared across variants: reads
                                            /// the uid from any meeting update model receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate MeetingUid__Internal Func_Get_Uid(ModelsMeetingUpdatesMeetingUpdateModel__Internal thiz);
                                            /// <summary>
                                            /// Constructor-style entry point that builds a base
                                            /// update model from a uid alone.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsMeetingUpdatesMeetingUpdateModel__Internal Func_MeetingUpdateModel(MeetingUid__Internal uid);
                                            /// <summary>
                                            /// Converts an update model into a meeting attribute
                                            /// value returned by value as a native struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsMeetingUpdatesMeetingAttribute__Internal Func_ToMeetingAttribute(ModelsMeetingUpdatesMeetingUpdateModel__Internal thiz);
                                            /// <summary>
                                            /// Type query for the base update model; like the
                                            /// variant versions, it takes no arguments.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                    }

                                }

                                internal partial struct PhotoNamespace
                                {
                                    /// <summary>
                                    /// These table fields are embedded by value and laid out
                                    /// sequentially, so each one occupies a contiguous block. The
                                    /// order of the seven fields fixes where every table in this
                                    /// namespace starts.
                                    /// </summary>
                                    public GGPhotoModelVTable gGPhotoModel;
                                    /// <summary>
                                    /// Starts right after the whole photo model table; any slot
                                    /// added to or removed from that table moves this one and every
                                    /// table after it.
                                    /// </summary>
                                    public PhotoCreationSourceVTable photoCreationSource;
                                    public PhotoDetailModelVTable photoDetailModel;
                                    public PhotoDetailsUserModelVTable photoDetailsUserModel;
                                    public PhotoImageTypeVTable photoImageType;
                                    public PhotoLinkedAnnotationVTable photoLinkedAnnotation;
                                    /// <summary>
                                    /// Last table in this namespace block.
                                    /// </summary>
                                    public PhotoTypeVTable photoType;
                                    internal partial struct GGPhotoModelVTable
                                    {
                                        /// <summary>
                                        /// Photo model table, starting with the type slot at offset
                                        /// zero. Slots follow in this order: type, constructor,
                                        /// twelve getters, the canBeDeletedBy slot, eleven
                                        /// component slots, copy, equals, hashCode, toString.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Slot for the constructor-style function that creates a
                                        /// photo model.
                                        /// </summary>
                                        private System.IntPtr gGPhotoModelPtr;
                                        public Func_GGPhotoModel GGPhotoModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGPhotoModel>(gGPhotoModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The getter slots from here to Get_UserCreatedAt are
                                        /// ordered alphabetically by the name after Get_; keep that
                                        /// exact order when editing.
                                        /// </summary>
                                        private System.IntPtr get_CreatorIdPtr;
                                        public Func_Get_CreatorId Get_CreatorId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatorId>(get_CreatorIdPtr);
                                            }
                                        }

                                        private System.IntPtr get_ImageTypePtr;
                                        public Func_Get_ImageType Get_ImageType
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ImageType>(get_ImageTypePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Slot for the lock-state getter; its delegate type fixes
                                        /// how the value is marshaled.
                                        /// </summary>
                                        private System.IntPtr get_IsLockedPtr;
                                        public Func_Get_IsLocked Get_IsLocked
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsLocked>(get_IsLockedPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Latitude and longitude are adjacent slots; swapping them
                                        /// would silently return one coordinate for the other.
                                        /// </summary>
                                        private System.IntPtr get_LatitudePtr;
                                        public Func_Get_Latitude Get_Latitude
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Latitude>(get_LatitudePtr);
                                            }
                                        }

                                        private System.IntPtr get_LongitudePtr;
                                        public Func_Get_Longitude Get_Longitude
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Longitude>(get_LongitudePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Path getters are listed apart from each other, with the
                                        /// taken-on time between the photo path and the thumbnail
                                        /// path; follow the declared order, not a grouping by
                                        /// meaning.
                                        /// </summary>
                                        private System.IntPtr get_PhotoPathPtr;
                                        public Func_Get_PhotoPath Get_PhotoPath
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_PhotoPath>(get_PhotoPathPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Slot for the taken-on getter.
                                        /// </summary>
                                        private System.IntPtr get_TakenOnPtr;
                                        public Func_Get_TakenOn Get_TakenOn
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_TakenOn>(get_TakenOnPtr);
                                            }
                                        }

                                        private System.IntPtr get_ThumbnailPathPtr;
                                        public Func_Get_ThumbnailPath Get_ThumbnailPath
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ThumbnailPath>(get_ThumbnailPathPtr);
                                            }
                                        }

                                        private System.IntPtr get_TitlePtr;
                                        public Func_Get_Title Get_Title
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                            }
                                        }

                                        private System.IntPtr get_UidPtr;
                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Last getter slot; the canBeDeletedBy slot follows
                                        /// directly.
                                        /// </summary>
                                        private System.IntPtr get_UserCreatedAtPtr;
                                        public Func_Get_UserCreatedAt Get_UserCreatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UserCreatedAt>(get_UserCreatedAtPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Slot for a check that takes arguments beyond plain field
                                        /// access; it sits after all getters and before the
                                        /// component block.
                                        /// </summary>
                                        private System.IntPtr canBeDeletedByPtr;
                                        public Func_CanBeDeletedBy CanBeDeletedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CanBeDeletedBy>(canBeDeletedByPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Eleven placeholder slots with no properties. Their order
                                        /// 1, 10, 11, 2 through 9 sorts the names as text, not as
                                        /// numbers. Keep it as declared, because sorting
                                        /// numerically would change each slot's offset relative to
                                        /// the others.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        private System.IntPtr component10;
                                        private System.IntPtr component11;
                                        private System.IntPtr component2;
                                        private System.IntPtr component3;
                                        private System.IntPtr component4;
                                        private System.IntPtr component5;
                                        private System.IntPtr component6;
                                        private System.IntPtr component7;
                                        private System.IntPtr component8;
                                        private System.IntPtr component9;
                                        /// <summary>
                                        /// Copy slot, directly after the eleventh component
                                        /// placeholder.
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Slot for the equality function exposed as KotlinEquals.
                                        /// </summary>
                                        private System.IntPtr equalsPtr;
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Slot for the hash function exposed as KotlinHashCode.
                                        /// </summary>
                                        private System.IntPtr hashCodePtr;
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Final slot of the photo table; it has no property here
                                        /// but still counts toward the table's size and the offsets
                                        /// of the tables that follow.
                                        /// </summary>
                                        private System.IntPtr toStringPtr;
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
