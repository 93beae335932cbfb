/*
 * Mirrors, as C# structs, native tables of function pointers that a Kotlin library exports, and
 * turns each stored pointer into a callable Cdecl delegate only when asked. A caller gets a table
 * struct from native memory and reads one of its properties. The getter wraps the matching pointer
 * field with Marshal.GetDelegateForFunctionPointer, and invoking that delegate runs the native
 * function. The tables cover a recently used sheet tag model, a recently viewed sheet model with
 * copy and equality functions, and a relationship domain with thirteen entry getters plus an
 * inline serializer table. Because fields are read purely by position, their order and count must
 * match the native layout exactly.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct GalbevanNamespace {
                        internal partial struct ModelsNamespace {
                            internal partial struct RecentactivityNamespace {
                            internal unsafe partial struct RecentlyUsedSheetTagModelVTable {
                                /// <summary>
                                /// Constructor delegate. For the length of the call the marshaller
                                /// turns tagName into a null-terminated UTF-8 buffer. The timestamp
                                /// travels by value in its __Internal wrapper struct.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsRecentactivityRecentlyUsedSheetTagModel__Internal Func_RecentlyUsedSheetTagModel([MarshalAs(UnmanagedType.LPUTF8Str)] String tagName, DatetimeAbsoluteDateTime__Internal lastUsedOn);
                                /// <summary>
                                /// Kotlin equality between a model and any Kotlin object. The U1
                                /// return mapping reads a single byte, zero as false and any other
                                /// value as true; without it, bool would be marshalled as a
                                /// four-byte value and read the wrong width.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Hands back a raw native address instead of a String. Turning it
                                /// into managed text, for example with Marshal.PtrToStringUTF8, is
                                /// left to the caller.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal thiz);
                                /// <summary>
                                /// Returns the hash computed on the native side as a signed 32-bit
                                /// value, not one derived from the C# struct's own fields.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal thiz);
                                /// <summary>
                                /// Unlike the constructor, which accepts a managed String, this
                                /// getter returns an unconverted native pointer, just as
                                /// Func_ToString does.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_TagName(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal thiz);
                                /// <summary>
                                /// Returns the timestamp in the same wrapper struct the constructor
                                /// takes, so a value read here can be passed straight back to
                                /// Func_RecentlyUsedSheetTagModel.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_LastUsedOn(ModelsRecentactivityRecentlyUsedSheetTagModel__Internal thiz);
                                /// <summary>
                                /// Takes no instance, so it can be called before any model exists;
                                /// its result is an opaque native pointer.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }
                            [StructLayout(LayoutKind.Sequential)]
                            internal unsafe partial struct RecentlyViewedSheetModelVTable {
                                /// <summary>
                                /// First pointer slot of the sequential layout, and every later
                                /// field's offset depends on it. Inserting, removing or reordering
                                /// fields makes each property wrap the wrong native function.
                                /// </summary>
                                private IntPtr typePtr;
                                /// <summary>
                                /// Each read builds a delegate from the stored pointer.
                                /// GetDelegateForFunctionPointer throws ArgumentNullException on a
                                /// zero pointer, so reading this from a default-initialised table
                                /// fails instead of returning null.
                                /// </summary>
                                public Func_Type Type
                                {
                                    get {
                                        return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                    }
                                }
                                /// <summary>
                                /// Constructor slot: through Func_RecentlyViewedSheetModel it
                                /// creates a model from a sheet uid and a last-viewed timestamp,
                                /// both passed by value.
                                /// </summary>
                                private IntPtr recentlyViewedSheetModelPtr;
                                public Func_RecentlyViewedSheetModel RecentlyViewedSheetModel
                                {
                                    get {
                                        return (Func_RecentlyViewedSheetModel) Marshal.GetDelegateForFunctionPointer(recentlyViewedSheetModelPtr, typeof(Func_RecentlyViewedSheetModel));
                                    }
                                }
                                /// <summary>
                                /// Sits before get_UidPtr even though the constructor takes the uid
                                /// first; the field order follows the native table, not the
                                /// parameter order.
                                /// </summary>
                                private IntPtr get_LastViewedOnPtr;
                                public Func_Get_LastViewedOn Get_LastViewedOn
                                {
                                    get {
                                        return (Func_Get_LastViewedOn) Marshal.GetDelegateForFunctionPointer(get_LastViewedOnPtr, typeof(Func_Get_LastViewedOn));
                                    }
                                }
                                /// <summary>
                                /// Returns the uid by value as SheetUid__Internal, the same struct
                                /// the constructor and Copy accept.
                                /// </summary>
                                private IntPtr get_UidPtr;
                                public Func_Get_Uid Get_Uid
                                {
                                    get {
                                        return (Func_Get_Uid) Marshal.GetDelegateForFunctionPointer(get_UidPtr, typeof(Func_Get_Uid));
                                    }
                                }
                                /// <summary>
                                /// These two slots have no property but still take one IntPtr each.
                                /// If one is removed, copyPtr and every later field would read the
                                /// pointer one slot earlier in the native table.
                                /// </summary>
                                private IntPtr component1;
                                private IntPtr component2;
                                private IntPtr copyPtr;
                                /// <summary>
                                /// Returns a new model built from thiz with both values replaced.
                                /// The delegate has no optional parameters, so to change only the
                                /// timestamp the caller passes Get_Uid(thiz) together with the new
                                /// timestamp.
                                /// </summary>
                                public Func_Copy Copy
                                {
                                    get {
                                        return (Func_Copy) Marshal.GetDelegateForFunctionPointer(copyPtr, typeof(Func_Copy));
                                    }
                                }
                                private IntPtr equalsPtr;
                                /// <summary>
                                /// A property named Equals would hide the Equals method every
                                /// struct inherits from object, so the native function is exposed
                                /// as KotlinEquals.
                                /// </summary>
                                public Func_Equals KotlinEquals
                                {
                                    get {
                                        return (Func_Equals) Marshal.GetDelegateForFunctionPointer(equalsPtr, typeof(Func_Equals));
                                    }
                                }
                                private IntPtr hashCodePtr;
                                /// <summary>
                                /// Gives Kotlin's hash of the model; the inherited GetHashCode of
                                /// this table struct has nothing to do with it.
                                /// </summary>
                                public Func_HashCode KotlinHashCode
                                {
                                    get {
                                        return (Func_HashCode) Marshal.GetDelegateForFunctionPointer(hashCodePtr, typeof(Func_HashCode));
                                    }
                                }
                                private IntPtr toStringPtr;
                                /// <summary>
                                /// Named KotlinToString so it does not hide the inherited ToString.
                                /// Calling it gives the native address described at Func_ToString,
                                /// not text.
                                /// </summary>
                                public Func_ToString KotlinToString
                                {
                                    get {
                                        return (Func_ToString) Marshal.GetDelegateForFunctionPointer(toStringPtr, typeof(Func_ToString));
                                    }
                                }
                                /// <summary>
                                /// Both arguments are passed by value in their wrapper structs. The
                                /// uid comes first here, the reverse of the getter slot order
                                /// above.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsRecentactivityRecentlyViewedSheetModel__Internal Func_RecentlyViewedSheetModel(SheetUid__Internal uid, DatetimeAbsoluteDateTime__Internal lastViewedOn);
                                /// <summary>
                                /// Paired with get_UidPtr; it is given the model wrapper and
                                /// returns the uid wrapper.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate SheetUid__Internal Func_Get_Uid(ModelsRecentactivityRecentlyViewedSheetModel__Internal thiz);
                                /// <summary>
                                /// Returns the same timestamp wrapper struct the constructor
                                /// accepts, so values round-trip without conversion.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_LastViewedOn(ModelsRecentactivityRecentlyViewedSheetModel__Internal thiz);
                                /// <summary>
                                /// Takes the source instance first, then the replacement values in
                                /// the constructor's order: uid, then timestamp.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate ModelsRecentactivityRecentlyViewedSheetModel__Internal Func_Copy(ModelsRecentactivityRecentlyViewedSheetModel__Internal thiz, SheetUid__Internal uid, DatetimeAbsoluteDateTime__Internal lastViewedOn);
                                /// <summary>
                                /// Same single-byte boolean return as the tag model's equality
                                /// delegate; both need the U1 mapping for the same reason.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(ModelsRecentactivityRecentlyViewedSheetModel__Internal thiz, KotlinAny__Internal other);
                                /// <summary>
                                /// Returns a pointer rather than a marshalled string, matching the
                                /// tag model's ToString delegate.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_ToString(ModelsRecentactivityRecentlyViewedSheetModel__Internal thiz);
                                /// <summary>
                                /// Signed 32-bit result, so negative hash values pass through
                                /// unchanged.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Int32 Func_HashCode(ModelsRecentactivityRecentlyViewedSheetModel__Internal thiz);
                                /// <summary>
                                /// Declared again here because nested delegate types are scoped to
                                /// their enclosing struct. This Func_Type is a distinct type from
                                /// the tag model's, even though the signatures match.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }
                            }
                            internal partial struct RelationshipNamespace {
                                /// <summary>
                                /// The three tables are held inline and back to back in declaration
                                /// order. The full size of relationshipDomain, including its entry
                                /// slots and embedded serializer, decides where
                                /// relationshipEntityModel begins.
                                /// </summary>
                                public RelationshipDomainVTable relationshipDomain;
                                public RelationshipEntityModelVTable relationshipEntityModel;
                                public RelationshipEntityTypeVTable relationshipEntityType;
                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct RelationshipDomainVTable {
                                    /// <summary>
                                    /// The type pointer leads the domain table, ahead of the entry
                                    /// slots.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    public Func_Type Type
                                    {
                                        get {
                                            return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                        }
                                    }
                                    /// <summary>
                                    /// Each entry is a one-pointer struct held inline, so the
                                    /// thirteen entries fill thirteen consecutive IntPtr slots
                                    /// after typePtr. Their names only label positions.
                                    /// </summary>
                                    public FormsNamespace forms;
                                    public AssetsNamespace assets;
                                    public ChecklistsNamespace checklists;
                                    public IssuesNamespace issues;
                                    public PhotosNamespace photos;
                                    public DocumentsNamespace documents;
                                    public RfisNamespace rfis;
                                    public SubmittalsNamespace submittals;
                                    public CostNamespace cost;
                                    public MarkupsNamespace markups;
                                    public MeetingMinutesNamespace meeting_Minutes;
                                    public SheetsNamespace sheets;
                                    public UnknownNamespace unknown;
                                    /// <summary>
                                    /// Get takes no arguments and returns a RelationshipDomain
                                    /// value by value; this is the first entry slot.
                                    /// </summary>
                                    internal struct FormsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Second entry slot, directly after forms. It has the same
                                    /// shape as every other entry, so only its position sets which
                                    /// native getter it wraps.
                                    /// </summary>
                                    internal struct AssetsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Third entry slot; swapping its field declaration with a
                                    /// neighbour would swap the values the two getters return.
                                    /// </summary>
                                    internal struct ChecklistsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Fourth entry slot. Like the others, calling Get with a zero
                                    /// pointer throws rather than returning a default value.
                                    /// </summary>
                                    internal struct IssuesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Fifth entry slot; its delegate type is separate from the
                                    /// other entries' types despite the identical signature.
                                    /// </summary>
                                    internal struct PhotosNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Sixth entry slot, in the middle of the run of thirteen.
                                    /// </summary>
                                    internal struct DocumentsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Seventh entry slot.
                                    /// </summary>
                                    internal struct RfisNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Eighth entry slot.
                                    /// </summary>
                                    internal struct SubmittalsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Ninth entry slot.
                                    /// </summary>
                                    internal struct CostNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Tenth entry slot.
                                    /// </summary>
                                    internal struct MarkupsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Eleventh entry slot. The field that holds it is spelled
                                    /// meeting_Minutes, while the struct itself is
                                    /// MeetingMinutesNamespace.
                                    /// </summary>
                                    internal struct MeetingMinutesNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Twelfth entry slot.
                                    /// </summary>
                                    internal struct SheetsNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Last of the thirteen entry slots; the serializer table
                                    /// starts right after it.
                                    /// </summary>
                                    internal struct UnknownNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get {
                                                return (Func_Get) Marshal.GetDelegateForFunctionPointer(getPtr, typeof(Func_Get));
                                            }
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRelationshipRelationshipDomain__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Embedded by value, not by pointer, so its six slots count
                                    /// toward the domain table's size and toward the offset of the
                                    /// next table in RelationshipNamespace.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct SerializerVTable {
                                        /// <summary>
                                        /// The serializer table also begins with a type pointer,
                                        /// the same pattern the model tables use.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        public Func_Type Type
                                        {
                                            get {
                                                return (Func_Type) Marshal.GetDelegateForFunctionPointer(typePtr, typeof(Func_Type));
                                            }
                                        }
                                        /// <summary>
                                        /// Instance accessor slot. It comes second, so typePtr must
                                        /// stay ahead of it for the offsets to hold.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        public Func_Instance Instance
                                        {
                                            get {
                                                return (Func_Instance) Marshal.GetDelegateForFunctionPointer(instancePtr, typeof(Func_Instance));
                                            }
                                        }
                                        /// <summary>
                                        /// Descriptor getter slot, read through the
                                        /// Func_Get_Descriptor delegate type.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get {
                                                return (Func_Get_Descriptor) Marshal.GetDelegateForFunctionPointer(get_DescriptorPtr, typeof(Func_Get_Descriptor));
                                            }
                                        }
                                        /// <summary>
                                        /// Three trailing slots with no property. They keep the
                                        /// serializer table the same size as its native
                                        /// counterpart, so whatever follows the domain table stays
                                        /// at the right offset.
                                        /// </summary>
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        private IntPtr serializePtr;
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
