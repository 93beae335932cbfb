/*
 * Extension methods that translate enum values both ways between the managed
 * DordeTor.Foundation.Models enums and their Kotlin counterparts, which are reached through
 * Lib.instance. For each enum, ToNative picks the matching Kotlin entry with a switch and returns
 * it wrapped in a KotlinRef. ToManaged goes the other way: it fetches every Kotlin entry, compares
 * their pinned handles with the incoming one, and maps the first match back. Nullable variants
 * treat a zero pinned handle as null. The AndDispose variants also release the incoming stable
 * pointer in a finally block once conversion ends. The EntitlementType part covers only the
 * nullable outbound direction.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    // Converts enums between Kt-Codegen and C#
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Maps a managed RollbackReason to its Kotlin entry. The returned KotlinRef is disposable
        /// and is not disposed here, so the caller owns it. Any value outside the three named
        /// members, for example an integer cast to the enum, reaches the discard arm and throws
        /// NotImplementedException.
        /// </summary>
        public static KotlinRef<SyncPushOperationsBaseRollbackReason__Internal> ToNative(this DordeTor.Foundation.Models.RollbackReason type)
        {
            // Each arm walks the generated accessor path to the rollbackReason entry, calls Get to
            // obtain the raw entry and Wrap to box it in a KotlinRef. For example,
            // RollbackReason.ProjectSync yields the wrapped project_Sync entry.
            return type switch
            {
                RollbackReason.UserInitiated => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.rollbackReason.user_Initiated.Get().Wrap(),
                RollbackReason.OperationInitiated => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.rollbackReason.operation_Initiated.Get().Wrap(),
                RollbackReason.ProjectSync => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.rollbackReason.project_Sync.Get().Wrap(),
                _ => throw new NotImplementedException("Not implemented"),
            };
        }

        /// <summary>
        /// A zero pinned handle means the Kotlin side sent null, so the result is null instead of
        /// an exception. Any nonzero handle goes to ToManaged, so an unrecognised nonzero handle
        /// still throws NotImplementedException.
        /// </summary>
        public static DordeTor.Foundation.Models.RollbackReason? ToManagedNullable(this SyncPushOperationsBaseRollbackReason__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Converts with null support and then releases the incoming stable pointer. It is used
        /// when the caller hands over ownership of the handle.
        /// </summary>
        public static DordeTor.Foundation.Models.RollbackReason? ToManagedNullableAndDispose(this SyncPushOperationsBaseRollbackReason__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // The zero check skips the release call when the value was null, because there is
                // no pointer to free. The finally block also runs when ToManagedNullable throws,
                // so a nonzero handle is released on failure too.
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// A value maps back only when its pinned handle is numerically equal to the Pinned handle
        /// of one of the freshly fetched entries. Matching is by handle identity, not by name or
        /// ordinal.
        /// </summary>
        public static DordeTor.Foundation.Models.RollbackReason ToManaged(this SyncPushOperationsBaseRollbackReason__Internal type)
        {
            var handle = type.pinned;
            // The non-nullable path rejects a zero handle outright. Callers that may receive null
            // must use ToManagedNullable instead.
            if (handle == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.SyncPushOperationsBaseRollbackReason__Internal was null");
            // Holds the accessor for the Kotlin rollbackReason entries so each entry below can be
            // fetched from it.
            var users = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.rollbackReason;
            // Each entry is wrapped in its own using, so all three wrappers are disposed after the
            // switch returns or throws, innermost (e2) first. The guards are checked in order and
            // the first equal handle wins. For example, a handle equal to e1.Pinned returns
            // OperationInitiated without testing e2.
            using (var e0 = users.user_Initiated.Get().Wrap())
                using (var e1 = users.operation_Initiated.Get().Wrap())
                    using (var e2 = users.project_Sync.Get().Wrap())
                        return handle switch
                        {
                            var h when h == e0.Pinned => RollbackReason.UserInitiated,
                            var h when h == e1.Pinned => RollbackReason.OperationInitiated,
                            var h when h == e2.Pinned => RollbackReason.ProjectSync,
                            _ => throw new NotImplementedException("Not implemented"),
                        };
        }

        /// <summary>
        /// Converts and always calls DisposeStablePointer on the incoming handle in finally,
        /// whether ToManaged returns or throws. The caller must not use the handle afterwards.
        /// </summary>
        public static DordeTor.Foundation.Models.RollbackReason ToManagedAndDispose(this SyncPushOperationsBaseRollbackReason__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // Unlike the nullable variant, this release call has no zero check.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Outbound nullable form. Null becomes a wrapper around a fresh internal struct whose
        /// pinned is IntPtr.Zero, which is the same null encoding that ToManagedNullable recognises
        /// on the way back.
        /// </summary>
        public static KotlinRef<SyncPushOperationsMeetingsParticipantType__Internal> ToNative(this DordeTor.Foundation.Models.ParticipantType? type)
        {
            // A non-null value is unwrapped with type.Value so that overload resolution picks the
            // non-nullable ToNative below.
            if (type is null) return new SyncPushOperationsMeetingsParticipantType__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps Member and NonMember to the Kotlin participantType entries. Other values throw
        /// NotImplementedException. The caller disposes the returned KotlinRef.
        /// </summary>
        public static KotlinRef<SyncPushOperationsMeetingsParticipantType__Internal> ToNative(this DordeTor.Foundation.Models.ParticipantType type)
        {
            return type switch
            {
                ParticipantType.Member => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.meetings.participantType.member.Get().Wrap(),
                ParticipantType.NonMember => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.meetings.participantType.non_Member.Get().Wrap(),
                _ => throw new NotImplementedException("Not implemented"),
            };
        }

        /// <summary>
        /// Zero handle returns null. Otherwise it defers to ToManaged, including its exception on
        /// an unknown handle.
        /// </summary>
        public static DordeTor.Foundation.Models.ParticipantType? ToManagedNullable(this SyncPushOperationsMeetingsParticipantType__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Releases the handle only when it is nonzero, after the conversion finishes or fails.
        /// </summary>
        public static DordeTor.Foundation.Models.ParticipantType? ToManagedNullableAndDispose(this SyncPushOperationsMeetingsParticipantType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Only two Kotlin entries are fetched, so only handles equal to the member or non_Member
        /// entry handles resolve. Any other nonzero handle throws NotImplementedException.
        /// </summary>
        public static DordeTor.Foundation.Models.ParticipantType ToManaged(this SyncPushOperationsMeetingsParticipantType__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.SyncPushOperationsMeetingsParticipantType__Internal was null");
            var users = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.meetings.participantType;
            // Both wrappers are disposed when the switch exits. A handle equal to e0.Pinned gives
            // Member, and one equal to e1.Pinned gives NonMember.
            using (var e0 = users.member.Get().Wrap())
                using (var e1 = users.non_Member.Get().Wrap())
                    return handle switch
                    {
                        var h when h == e0.Pinned => ParticipantType.Member,
                        var h when h == e1.Pinned => ParticipantType.NonMember,
                        _ => throw new NotImplementedException("Not implemented"),
                    };
        }

        /// <summary>
        /// Always releases the incoming stable pointer in finally, even if ToManaged throws.
        /// </summary>
        public static DordeTor.Foundation.Models.ParticipantType ToManagedAndDispose(this SyncPushOperationsMeetingsParticipantType__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null is encoded as an internal struct with a zero pinned handle. Otherwise it delegates
        /// to the non-nullable overload.
        /// </summary>
        public static KotlinRef<SyncTypesSubmittalsSubmittalsACMNamespace__Internal> ToNative(this DordeTor.Foundation.Models.SubmittalsACMNamespace? type)
        {
            if (type is null) return new SyncTypesSubmittalsSubmittalsACMNamespace__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }

        /// <summary>
        /// Five managed members map one-to-one to the five submittalsACMNamespace entries, in the
        /// same order as the reverse switch in ToManaged. Unknown values throw
        /// NotImplementedException.
        /// </summary>
        public static KotlinRef<SyncTypesSubmittalsSubmittalsACMNamespace__Internal> ToNative(this DordeTor.Foundation.Models.SubmittalsACMNamespace type)
        {
            return type switch
            {
                SubmittalsACMNamespace.WipdmQa => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.types.submittals.submittalsACMNamespace.wipdm_Qa.Get().Wrap(),
                SubmittalsACMNamespace.WipdmStg => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.types.submittals.submittalsACMNamespace.wipdm_Stg.Get().Wrap(),
                SubmittalsACMNamespace.Wipdm => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.types.submittals.submittalsACMNamespace.wipdm.Get().Wrap(),
                SubmittalsACMNamespace.WipdmEmeaStg => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.types.submittals.submittalsACMNamespace.wipdm_Emea_Stg.Get().Wrap(),
                SubmittalsACMNamespace.WipdmEmeaProd => Lib.instance.kotlin.root.com.dordetor.galbevan.sync.types.submittals.submittalsACMNamespace.wipdm_Emea_Prod.Get().Wrap(),
                _ => throw new NotImplementedException("Not implemented"),
            };
        }

        /// <summary>
        /// A zero handle yields null. A nonzero handle is resolved by ToManaged.
        /// </summary>
        public static DordeTor.Foundation.Models.SubmittalsACMNamespace? ToManagedNullable(this SyncTypesSubmittalsSubmittalsACMNamespace__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Releases a nonzero handle in finally, so ownership ends here on success and on failure.
        /// </summary>
        public static DordeTor.Foundation.Models.SubmittalsACMNamespace? ToManagedNullableAndDispose(this SyncTypesSubmittalsSubmittalsACMNamespace__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Fetches all five namespace entries to compare handles. A zero handle throws
        /// ArgumentNullException before any entry is fetched.
        /// </summary>
        public static DordeTor.Foundation.Models.SubmittalsACMNamespace ToManaged(this SyncTypesSubmittalsSubmittalsACMNamespace__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.SyncTypesSubmittalsSubmittalsACMNamespace__Internal was null");
            var users = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.types.submittals.submittalsACMNamespace;
            // Five nested usings dispose e4 through e0 in reverse order after the switch. For
            // example, a handle equal to e3.Pinned returns WipdmEmeaStg once e0 through e2 have
            // failed to match.
            using (var e0 = users.wipdm_Qa.Get().Wrap())
                using (var e1 = users.wipdm_Stg.Get().Wrap())
                    using (var e2 = users.wipdm.Get().Wrap())
                        using (var e3 = users.wipdm_Emea_Stg.Get().Wrap())
                            using (var e4 = users.wipdm_Emea_Prod.Get().Wrap())
                                return handle switch
                                {
                                    var h when h == e0.Pinned => SubmittalsACMNamespace.WipdmQa,
                                    var h when h == e1.Pinned => SubmittalsACMNamespace.WipdmStg,
                                    var h when h == e2.Pinned => SubmittalsACMNamespace.Wipdm,
                                    var h when h == e3.Pinned => SubmittalsACMNamespace.WipdmEmeaStg,
                                    var h when h == e4.Pinned => SubmittalsACMNamespace.WipdmEmeaProd,
                                    _ => throw new NotImplementedException("Not implemented"),
                                };
        }

        /// <summary>
        /// Always releases the incoming handle, whatever ToManaged returns or throws.
        /// </summary>
        public static DordeTor.Foundation.Models.SubmittalsACMNamespace ToManagedAndDispose(this SyncTypesSubmittalsSubmittalsACMNamespace__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a zero-handle wrapper. A value is forwarded to the non-nullable overload.
        /// </summary>
        public static KotlinRef<ViewablesModelsOTGResourceType__Internal> ToNative(this DordeTor.Foundation.Models.OTGResourceType? type)
        {
            if (type is null) return new ViewablesModelsOTGResourceType__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }

        /// <summary>
        /// Geometry, Material and Texture map to the oTGResourceType entries of the same names. Any
        /// other value throws NotImplementedException.
        /// </summary>
        public static KotlinRef<ViewablesModelsOTGResourceType__Internal> ToNative(this DordeTor.Foundation.Models.OTGResourceType type)
        {
            return type switch
            {
                OTGResourceType.Geometry => Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceType.geometry.Get().Wrap(),
                OTGResourceType.Material => Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceType.material.Get().Wrap(),
                OTGResourceType.Texture => Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceType.texture.Get().Wrap(),
                _ => throw new NotImplementedException("Not implemented"),
            };
        }

        /// <summary>
        /// A zero handle yields null. Anything else goes through ToManaged.
        /// </summary>
        public static DordeTor.Foundation.Models.OTGResourceType? ToManagedNullable(this ViewablesModelsOTGResourceType__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Releases a nonzero handle in finally after the nullable conversion.
        /// </summary>
        public static DordeTor.Foundation.Models.OTGResourceType? ToManagedNullableAndDispose(this ViewablesModelsOTGResourceType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Resolves the handle against the three oTGResourceType entries. A zero handle throws
        /// ArgumentNullException.
        /// </summary>
        public static DordeTor.Foundation.Models.OTGResourceType ToManaged(this ViewablesModelsOTGResourceType__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ViewablesModelsOTGResourceType__Internal was null");
            var users = Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.oTGResourceType;
            // The three wrappers are scoped to the switch and disposed afterward. A handle equal
            // to e2.Pinned returns Texture.
            using (var e0 = users.geometry.Get().Wrap())
                using (var e1 = users.material.Get().Wrap())
                    using (var e2 = users.texture.Get().Wrap())
                        return handle switch
                        {
                            var h when h == e0.Pinned => OTGResourceType.Geometry,
                            var h when h == e1.Pinned => OTGResourceType.Material,
                            var h when h == e2.Pinned => OTGResourceType.Texture,
                            _ => throw new NotImplementedException("Not implemented"),
                        };
        }

        /// <summary>
        /// Releases the incoming handle in finally whether or not conversion succeeds.
        /// </summary>
        public static DordeTor.Foundation.Models.OTGResourceType ToManagedAndDispose(this ViewablesModelsOTGResourceType__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null is sent as a BuildFlag__Internal with a zero pinned handle. Otherwise it uses the
        /// non-nullable overload.
        /// </summary>
        public static KotlinRef<BuildFlag__Internal> ToNative(this DordeTor.Foundation.Models.BuildFlag? type)
        {
            if (type is null) return new BuildFlag__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }

        /// <summary>
        /// Each of the eleven BuildFlag members selects its buildFlag entry. The arms here and the
        /// guards in ToManaged must list the same members, or a value that converts one way fails
        /// the other way with NotImplementedException.
        /// </summary>
        public static KotlinRef<BuildFlag__Internal> ToNative(this DordeTor.Foundation.Models.BuildFlag type)
        {
            return type switch
            {
                BuildFlag.DevDb => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.dev_Db.Get().Wrap(),
                BuildFlag.GgMeetings => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.gg_Meetings.Get().Wrap(),
                BuildFlag.GgPhotos => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.gg_Photos.Get().Wrap(),
                BuildFlag.GgAssets => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.gg_Assets.Get().Wrap(),
                BuildFlag.MeetingMinutesRelationshipDomain => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.meeting_Minutes_Relationship_Domain.Get().Wrap(),
                BuildFlag.FeatureFlagsV2 => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.feature_Flags_V2.Get().Wrap(),
                BuildFlag.BrdCancelDownloads => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.brd_Cancel_Downloads.Get().Wrap(),
                BuildFlag.ProjectEntitlementsV2 => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.project_Entitlements_V2.Get().Wrap(),
                BuildFlag.Schedule => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.schedule.Get().Wrap(),
                BuildFlag.PgfPushQueueDriver => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.pgf_Push_Queue_Driver.Get().Wrap(),
                BuildFlag.ModelsModule => Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag.models_Module.Get().Wrap(),
                _ => throw new NotImplementedException("Not implemented"),
            };
        }

        /// <summary>
        /// A zero handle returns null. Nonzero handles are resolved by ToManaged.
        /// </summary>
        public static DordeTor.Foundation.Models.BuildFlag? ToManagedNullable(this BuildFlag__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) return null;
            return ToManaged(type);
        }

        /// <summary>
        /// Frees a nonzero handle in finally after conversion.
        /// </summary>
        public static DordeTor.Foundation.Models.BuildFlag? ToManagedNullableAndDispose(this BuildFlag__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Fetches and wraps all eleven buildFlag entries on every call before comparing, so cost
        /// grows with the number of flags.
        /// </summary>
        public static DordeTor.Foundation.Models.BuildFlag ToManaged(this BuildFlag__Internal type)
        {
            var handle = type.pinned;
            if (handle == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.BuildFlag__Internal was null");
            var users = Lib.instance.kotlin.root.com.dordetor.galbevan.buildFlag;
            // The eleven nested usings dispose e10 down to e0 once the switch exits. The guards
            // are tested in order, so a handle equal to e8.Pinned returns Schedule after nine
            // comparisons.
            using (var e0 = users.dev_Db.Get().Wrap())
                using (var e1 = users.gg_Meetings.Get().Wrap())
                    using (var e2 = users.gg_Photos.Get().Wrap())
                        using (var e3 = users.gg_Assets.Get().Wrap())
                            using (var e4 = users.meeting_Minutes_Relationship_Domain.Get().Wrap())
                                using (var e5 = users.feature_Flags_V2.Get().Wrap())
                                    using (var e6 = users.brd_Cancel_Downloads.Get().Wrap())
                                        using (var e7 = users.project_Entitlements_V2.Get().Wrap())
                                            using (var e8 = users.schedule.Get().Wrap())
                                                using (var e9 = users.pgf_Push_Queue_Driver.Get().Wrap())
                                                    using (var e10 = users.models_Module.Get().Wrap())
                                                        return handle switch
                                                        {
                                                            var h when h == e0.Pinned => BuildFlag.DevDb,
                                                            var h when h == e1.Pinned => BuildFlag.GgMeetings,
                                                            var h when h == e2.Pinned => BuildFlag.GgPhotos,
                                                            var h when h == e3.Pinned => BuildFlag.GgAssets,
                                                            var h when h == e4.Pinned => BuildFlag.MeetingMinutesRelationshipDomain,
                                                            var h when h == e5.Pinned => BuildFlag.FeatureFlagsV2,
                                                            var h when h == e6.Pinned => BuildFlag.BrdCancelDownloads,
                                                            var h when h == e7.Pinned => BuildFlag.ProjectEntitlementsV2,
                                                            var h when h == e8.Pinned => BuildFlag.Schedule,
                                                            var h when h == e9.Pinned => BuildFlag.PgfPushQueueDriver,
                                                            var h when h == e10.Pinned => BuildFlag.ModelsModule,
                                                            _ => throw new NotImplementedException("Not implemented"),
                                                        };
        }

        /// <summary>
        /// Always releases the incoming handle in finally, after ToManaged returns or throws.
        /// </summary>
        public static DordeTor.Foundation.Models.BuildFlag ToManagedAndDispose(this BuildFlag__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Outbound nullable form for EntitlementType, using fully qualified CodeGen type names.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.EntitlementType__Internal> ToNative(this DordeTor.Foundation.Models.EntitlementType? type)
        {
            // Null is encoded as an EntitlementType__Internal with a zero pinned handle. A value
            // is passed to the non-nullable EntitlementType overload of ToNative.
            if (type is null) return new CodeGen.EntitlementType__Internal { pinned = IntPtr.Zero }.Wrap();
            return ToNative(type.Value);
        }
    }
}
