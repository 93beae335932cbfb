/*
 * Declares managed mirrors of native function-pointer tables for two groups of exported symbols: a
 * task root-cause status type with its companion and serializer, and a set of user model types.
 * Each table struct uses sequential layout, so its IntPtr fields line up one-for-one with pointer
 * slots filled in on the native side, and nested tables are embedded in place rather than
 * referenced. A caller reaches a native function by reading a property, which turns the stored
 * pointer into a typed delegate with Marshal.GetDelegateForFunctionPointer, and then invoking that
 * delegate. The delegate types fix the Cdecl convention and the handle types each native function
 * takes and returns, with any receiver passed explicitly as the first argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;

namespace CodeGen {

internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
        internal partial struct RootNamespace {
            internal partial struct ComNamespace {
                internal partial struct DordetorNamespace {
                    internal partial struct GalbevanNamespace {
                        internal partial struct ModelsNamespace {
                            internal partial struct TaskNamespace {
                                internal partial struct TaskRootCauseStatusVTable {
                                    /// <summary>
                                    /// Three pointer slots in fixed order: type, instance,
                                    /// serializer. Reordering or inserting fields would make each
                                    /// property read the pointer of a different native function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable {
                                        /// <summary>
                                        /// First slot, offset 0; read only through the Type
                                        /// property below.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Second slot, at offset 8 on a 64-bit process and 4 on a
                                        /// 32-bit one.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Third slot; its function needs a companion handle, which
                                        /// only Instance supplies here.
                                        /// </summary>
                                        private IntPtr serializerPtr;
                                        /// <summary>
                                        /// Every read builds a delegate from the raw pointer; if
                                        /// the slot still holds IntPtr.Zero, the conversion throws
                                        /// ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        /// <summary>
                                        /// Calls run in order: Instance() yields the companion
                                        /// handle, which is then passed as thiz to Serializer, for
                                        /// example Serializer(Instance()).
                                        /// </summary>
                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                        /// <summary>
                                        /// Converts the serializer slot on each read, so two reads
                                        /// give two delegate objects wrapping the same native
                                        /// function.
                                        /// </summary>
                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                        /// <summary>
                                        /// Takes no arguments. Cdecl must match the native export,
                                        /// because a mismatched convention unbalances the stack on
                                        /// x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsTaskTaskRootCauseStatusCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// The receiver is an explicit thiz parameter rather than
                                        /// an implicit this, so the caller must supply the
                                        /// companion handle it got from Func_Instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsTaskTaskRootCauseStatusCompanion__Internal thiz);

                                        /// <summary>
                                        /// Returns the raw pointer unmarshalled; nothing in this
                                        /// struct interprets what it points to.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                    }

                                    internal partial struct SerializerVTable {
                                        /// <summary>
                                        /// Only delegate signatures are declared for
                                        /// SerializerVTable here. Func_Instance yields the
                                        /// serializer handle that Func_Serialize expects as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsTaskTaskRootCauseStatusSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// Takes the serializer handle, an encoder handle and the
                                        /// status value handle, in that order, and returns nothing
                                        /// to the managed caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(ModelsTaskTaskRootCauseStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsTaskTaskRootCauseStatus__Internal value);

                                        /// <summary>
                                        /// A separate Func_Type from the companion's and the outer
                                        /// table's; each nested table declares its own, and they
                                        /// are distinct types even with matching signatures.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                    }

                                    /// <summary>
                                    /// Belongs to TaskRootCauseStatusVTable itself, not to its
                                    /// companion or serializer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                }

                            }

                            [StructLayout(LayoutKind.Sequential)]
                            internal partial struct UserNamespace {
                                /// <summary>
                                /// Each field embeds a whole sub-table inline, not a pointer to
                                /// one. The size of each embedded table therefore sets where the
                                /// next begins, and adding a slot to any of them moves every later
                                /// field.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable associationType;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociatorTypeVTable associatorType;
                                /// <summary>
                                /// Third of the twelve embedded tables; its own 27-slot layout
                                /// follows the two association tables.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.CurrentUserModelVTable currentUserModel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.DisplayNameProviderVTable displayNameProvider;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.MarketingFormUserJSProviderVTable marketingFormUserJSProvider;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.ReferenceTypeVTable referenceType;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserListModelVTable userListModel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserModelVTable userModel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOfferingTypeVTable userOfferingType;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserOrGroupAssociationModelVTable userOrGroupAssociationModel;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserRoleModelVTable userRoleModel;
                                /// <summary>
                                /// Last embedded table; its offset depends on the sizes of all
                                /// eleven tables before it.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.UserStatusVTable userStatus;
                                /// <summary>
                                /// Seven pointer-sized slots: the type pointer, then six
                                /// one-pointer sub-structs.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct AssociationTypeVTable {
                                    /// <summary>
                                    /// Offset 0, ahead of the six entry sub-structs.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Each entry wraps one getter returning the matching
                                    /// association value handle. Because each wrapper holds exactly
                                    /// one IntPtr, on 64-bit watcher sits at byte 8 and updater at
                                    /// 6 × 8 = 48.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable.WatcherNamespace watcher;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable.ManagerNamespace manager;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable.ReviewerNamespace reviewer;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable.SubmitterNamespace submitter;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable.CreatorNamespace creator;
                                    /// <summary>
                                    /// Last slot; moving any earlier entry shifts it off its native
                                    /// pointer.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociationTypeVTable.UpdaterNamespace updater;
                                    /// <summary>
                                    /// Reads slot 0 and converts it on each access, like every
                                    /// other property here.
                                    /// </summary>
                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                    /// <summary>
                                    /// Holds one pointer, so embedding it costs exactly one slot in
                                    /// the parent table.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct WatcherNamespace {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Takes no receiver; the getter itself yields the watcher
                                        /// value handle.
                                        /// </summary>
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Same single-slot shape as the watcher entry, placed second
                                    /// among the entries.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ManagerNamespace {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Returns the manager value as a
                                        /// ModelsUserAssociationType__Internal handle.
                                        /// </summary>
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Third entry, at byte 24 on 64-bit.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct ReviewerNamespace {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Conversion throws if the reviewer slot is zero.
                                        /// </summary>
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Fourth entry, at byte 32 on 64-bit.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SubmitterNamespace {
                                        private IntPtr getPtr;
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Fifth entry, at byte 40 on 64-bit.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CreatorNamespace {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Returns the creator value handle; it takes no arguments.
                                        /// </summary>
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Sixth and final entry, at byte 48 on 64-bit.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct UpdaterNamespace {
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Returns the updater value handle.
                                        /// </summary>
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociationType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Signature of the type getter read through the Type property
                                    /// above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                }

                                /// <summary>
                                /// Three slots in order: type, user, group. On 64-bit the group
                                /// getter lies at byte 16.
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct AssociatorTypeVTable {
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// The nested UserNamespace is a one-pointer entry and is
                                    /// separate from the enclosing UserNamespace table of tables.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociatorTypeVTable.UserNamespace user;
                                    /// <summary>
                                    /// Second entry; its getter returns the group value handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.UserNamespace.AssociatorTypeVTable.GroupNamespace group;
                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct UserNamespace {
                                        /// <summary>
                                        /// Single getter slot for the user entry.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Returns a ModelsUserAssociatorType__Internal handle and
                                        /// takes no arguments.
                                        /// </summary>
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociatorType__Internal Func_Get();

                                    }

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct GroupNamespace {
                                        /// <summary>
                                        /// Single getter slot for the group entry, one pointer
                                        /// after the user entry.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        public Func_Get Get { get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserAssociatorType__Internal Func_Get();

                                    }

                                    /// <summary>
                                    /// Signature used by AssociatorTypeVTable.Type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct CurrentUserModelVTable {
                                    /// <summary>
                                    /// Twenty-seven pointer slots, 216 bytes on 64-bit. Field order
                                    /// alone fixes which native function each property reaches, so
                                    /// fields must not be reordered, even those without a property.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1, offset 8 on 64-bit, read by the CurrentUserModel
                                    /// property.
                                    /// </summary>
                                    private IntPtr currentUserModelPtr;
                                    /// <summary>
                                    /// Slots 2 through 13 hold the twelve property getters in the
                                    /// order of the accessors below.
                                    /// </summary>
                                    private IntPtr get_AnalyticsIdPtr;
                                    private IntPtr get_AutodeskIdPtr;
                                    private IntPtr get_EmailPtr;
                                    private IntPtr get_FirstNamePtr;
                                    private IntPtr get_ImageUrlPtr;
                                    private IntPtr get_LastNamePtr;
                                    private IntPtr get_NamePtr;
                                    private IntPtr get_UidPtr;
                                    private IntPtr get_UserEmailPtr;
                                    private IntPtr get_UserFirstNamePtr;
                                    private IntPtr get_UserLastNamePtr;
                                    private IntPtr get_UserOxygenIdPtr;
                                    /// <summary>
                                    /// Slots 14 through 21 have no property here but still take
                                    /// their places, so copyPtr lands at slot 22 (offset 176 on
                                    /// 64-bit). Dropping them would send Copy, KotlinEquals and
                                    /// KotlinHashCode to the wrong functions.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr component5;
                                    private IntPtr component6;
                                    private IntPtr component7;
                                    private IntPtr component8;
                                    /// <summary>
                                    /// Slot 22, read by Copy.
                                    /// </summary>
                                    private IntPtr copyPtr;
                                    /// <summary>
                                    /// Slots 23 and 24 back KotlinEquals and KotlinHashCode.
                                    /// </summary>
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    /// <summary>
                                    /// Slot 25, offset 200 on 64-bit.
                                    /// </summary>
                                    private IntPtr marketingFormJavaScriptPtr;
                                    /// <summary>
                                    /// Slot 26, the last one. It has no property here but still
                                    /// counts toward the table size and so toward where the next
                                    /// embedded table in UserNamespace starts.
                                    /// </summary>
                                    private IntPtr toStringPtr;
                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                    /// <summary>
                                    /// Converts slot 1 on each read. Any zero slot makes this and
                                    /// every accessor below throw when read.
                                    /// </summary>
                                    public Func_CurrentUserModel CurrentUserModel { get => Marshal.GetDelegateForFunctionPointer<Func_CurrentUserModel>(currentUserModelPtr); }
                                    /// <summary>
                                    /// Accessors from here to Get_UserOxygenId map slots 2 to 13
                                    /// one-to-one, in declaration order.
                                    /// </summary>
                                    public Func_Get_AnalyticsId Get_AnalyticsId { get => Marshal.GetDelegateForFunctionPointer<Func_Get_AnalyticsId>(get_AnalyticsIdPtr); }
                                    public Func_Get_AutodeskId Get_AutodeskId { get => Marshal.GetDelegateForFunctionPointer<Func_Get_AutodeskId>(get_AutodeskIdPtr); }
                                    public Func_Get_Email Get_Email { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Email>(get_EmailPtr); }
                                    public Func_Get_FirstName Get_FirstName { get => Marshal.GetDelegateForFunctionPointer<Func_Get_FirstName>(get_FirstNamePtr); }
                                    public Func_Get_ImageUrl Get_ImageUrl { get => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageUrl>(get_ImageUrlPtr); }
                                    public Func_Get_LastName Get_LastName { get => Marshal.GetDelegateForFunctionPointer<Func_Get_LastName>(get_LastNamePtr); }
                                    public Func_Get_Name Get_Name { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr); }
                                    /// <summary>
                                    /// Reads slot 9.
                                    /// </summary>
                                    public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                    public Func_Get_UserEmail Get_UserEmail { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UserEmail>(get_UserEmailPtr); }
                                    public Func_Get_UserFirstName Get_UserFirstName { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UserFirstName>(get_UserFirstNamePtr); }
                                    public Func_Get_UserLastName Get_UserLastName { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UserLastName>(get_UserLastNamePtr); }
                                    /// <summary>
                                    /// Reads slot 13, the last getter slot before the eight
                                    /// component slots.
                                    /// </summary>
                                    public Func_Get_UserOxygenId Get_UserOxygenId { get => Marshal.GetDelegateForFunctionPointer<Func_Get_UserOxygenId>(get_UserOxygenIdPtr); }
                                    /// <summary>
                                    /// Maps slot 22 and skips the component slots.
                                    /// </summary>
                                    public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                    /// <summary>
                                    /// Kept apart from the Equals that every struct inherits from
                                    /// object, which would compare this table's pointer fields
                                    /// rather than model values.
                                    /// </summary>
                                    public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                    /// <summary>
                                    /// Likewise separate from the inherited GetHashCode, which
                                    /// hashes this table struct itself.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                    /// <summary>
                                    /// Maps slot 25. The toString slot after it has no accessor
                                    /// here.
                                    /// </summary>
                                    public Func_MarketingFormJavaScript MarketingFormJavaScript { get => Marshal.GetDelegateForFunctionPointer<Func_MarketingFormJavaScript>(marketingFormJavaScriptPtr); }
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
