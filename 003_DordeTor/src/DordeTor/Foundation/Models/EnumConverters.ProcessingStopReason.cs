/*
 * Converts managed sync enums to references to native Kotlin enum singletons, and converts those
 * references back. Each enum gets the same set of methods. ToNative switches on the managed value,
 * fetches the matching singleton with Get() and wraps it. ToManaged fetches every singleton of
 * that enum and compares pointers until one matches. The nullable variants map a zero pointer to
 * null, and the AndDispose variants release the incoming stable pointer once conversion ends,
 * whether it succeeded or threw.
 */
using System;
using Native = CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Each call wraps a freshly fetched singleton, so the returned reference belongs to the
        /// caller.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncProjectSyncOption__Internal> ToNative(this SyncOption type)
        {
            switch (type)
            {
                case SyncOption.Full :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncOption.full.Get().Wrap();
                case SyncOption.Background :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncOption.background.Get().Wrap();
                case SyncOption.BackgroundRelationships :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncOption.background_Relationships.Get().Wrap();
                case SyncOption.SyncStatus :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncOption.sync_Status.Get().Wrap();
                // Reached by any value cast into SyncOption that none of the four cases name.
                default :
                    throw new NotImplementedException("Not implemented");
            }
		}	

        /// <summary>
        /// A zero pointer stands for a null native value here, so it becomes null rather than an
        /// exception.
        /// </summary>
        public static SyncOption? ToManagedNullable(this CodeGen.SyncProjectSyncOption__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return ToManaged(type);
        }

        /// <summary>
        /// The finally block runs after the conversion returns or throws, so the stable pointer is
        /// released in both cases.
        /// </summary>
        public static SyncOption? ToManagedNullableAndDispose(this CodeGen.SyncProjectSyncOption__Internal type)
        {
			try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // A zero pointer was never pinned, so it is skipped instead of being passed to
                // DisposeStablePointer.
                if (type.pinned != IntPtr.Zero) CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
		}

        /// <summary>
        /// Identifies the value by pointer identity: the incoming pointer must equal the pinned
        /// pointer of one freshly wrapped singleton.
        /// </summary>
        public static SyncOption ToManaged(this CodeGen.SyncProjectSyncOption__Internal type)
        {
			// Rejected here, before any singleton is fetched, because a zero pointer can never
			// match one.
			if (type.pinned == IntPtr.Zero)
			{
                throw new ArgumentNullException("type", "Enum value for CodeGen.SyncProjectSyncOption__Internal was null");
			}
            var syncOptionVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.project.syncOption;
            // The stacked using blocks dispose all four temporary references when the method
            // returns or throws, including the matched one.
            using (var refItem0 = syncOptionVTable.full.Get().Wrap())
            using (var refItem1 = syncOptionVTable.background.Get().Wrap())
            using (var refItem2 = syncOptionVTable.background_Relationships.Get().Wrap())
            using (var refItem3 = syncOptionVTable.sync_Status.Get().Wrap())
            {
                // Checks run in declaration order and the first equal pointer wins; a Background
                // value, for example, fails the Full check and returns at the second.
                if (type.pinned == refItem0.Pinned)
                {
                    return SyncOption.Full;
                }
                if (type.pinned == refItem1.Pinned)
                {
                    return SyncOption.Background;
                }
                if (type.pinned == refItem2.Pinned)
                {
                    return SyncOption.BackgroundRelationships;
                }
                if (type.pinned == refItem3.Pinned)
                {
                    return SyncOption.SyncStatus;
                }

                // Thrown when the pointer is non-zero but matches none of the four singletons; the
                // using blocks still release the temporaries.
                throw new NotImplementedException("Not implemented");
            }
		}

        /// <summary>
        /// Unlike the nullable variant, this releases type.pinned without checking it first; a zero
        /// pointer makes ToManaged throw ArgumentNullException before the finally block runs.
        /// </summary>
        public static SyncOption ToManagedAndDispose(this CodeGen.SyncProjectSyncOption__Internal type)
        {
			try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
		}

        /// <summary>
        /// Null becomes a wrapper around a zero pointer, the same encoding that ToManagedNullable
        /// turns back into null.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncPushProcessingStopReason__Internal> ToNative(this ProcessingStopReason? type)
        {
            if (type == null)
            {
				return new CodeGen.SyncPushProcessingStopReason__Internal{ pinned = IntPtr.Zero }.Wrap();
            }
            return ToNative(type.Value);
        }

        /// <summary>
        /// Same shape as the SyncOption mapping, over the five stop reasons of the push side.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncPushProcessingStopReason__Internal> ToNative(this ProcessingStopReason type)
        {
            switch (type)
            {
                case ProcessingStopReason.InvalidEntitlements :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.processingStopReason.invalid_Entitlements.Get().Wrap();
                case ProcessingStopReason.Unauthorized :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.processingStopReason.unauthorized.Get().Wrap();
                case ProcessingStopReason.MaintenanceMode :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.processingStopReason.maintenance_Mode.Get().Wrap();
                case ProcessingStopReason.NetworkAvailability :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.processingStopReason.network_Availability.Get().Wrap();
                case ProcessingStopReason.WaitingForNativeOperation :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.processingStopReason.waiting_For_Native_Operation.Get().Wrap();
                // Reached by any integer cast into ProcessingStopReason that none of the five
                // cases name.
                default :
                    throw new NotImplementedException("Not implemented");
            }
		}	

        /// <summary>
        /// A zero pointer becomes null, and anything else must match a known stop reason or
        /// ToManaged throws.
        /// </summary>
        public static ProcessingStopReason? ToManagedNullable(this CodeGen.SyncPushProcessingStopReason__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return ToManaged(type);
        }

        /// <summary>
        /// The release is skipped for zero pointers, so a null result leaves nothing to free.
        /// </summary>
        public static ProcessingStopReason? ToManagedNullableAndDispose(this CodeGen.SyncPushProcessingStopReason__Internal type)
        {
			try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
		}

        /// <summary>
        /// With five candidates, a pointer equal to maintenance_Mode's fails the first two
        /// comparisons, matches the third and returns MaintenanceMode, after which the five
        /// temporary references are disposed.
        /// </summary>
        public static ProcessingStopReason ToManaged(this CodeGen.SyncPushProcessingStopReason__Internal type)
        {
			if (type.pinned == IntPtr.Zero)
			{
                throw new ArgumentNullException("type", "Enum value for CodeGen.SyncPushProcessingStopReason__Internal was null");
			}
            // The accessor object is read once, and each singleton is then fetched from it inside
            // the using list.
            var processingStopReasonVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.processingStopReason;
            // All five references are wrapped before any comparison, so every call pays for five
            // fetches even when the first one matches.
            using (var refItem0 = processingStopReasonVTable.invalid_Entitlements.Get().Wrap())
            using (var refItem1 = processingStopReasonVTable.unauthorized.Get().Wrap())
            using (var refItem2 = processingStopReasonVTable.maintenance_Mode.Get().Wrap())
            using (var refItem3 = processingStopReasonVTable.network_Availability.Get().Wrap())
            using (var refItem4 = processingStopReasonVTable.waiting_For_Native_Operation.Get().Wrap())
            {
                if (type.pinned == refItem0.Pinned)
                {
                    return ProcessingStopReason.InvalidEntitlements;
                }
                if (type.pinned == refItem1.Pinned)
                {
                    return ProcessingStopReason.Unauthorized;
                }
                if (type.pinned == refItem2.Pinned)
                {
                    return ProcessingStopReason.MaintenanceMode;
                }
                if (type.pinned == refItem3.Pinned)
                {
                    return ProcessingStopReason.NetworkAvailability;
                }
                if (type.pinned == refItem4.Pinned)
                {
                    return ProcessingStopReason.WaitingForNativeOperation;
                }

                // Reached only for a non-zero pointer equal to none of the five stop-reason
                // singletons.
                throw new NotImplementedException("Not implemented");
            }
		}

        /// <summary>
        /// The caller hands over ownership of type.pinned, and it is released here whether the
        /// lookup returns or throws.
        /// </summary>
        public static ProcessingStopReason ToManagedAndDispose(this CodeGen.SyncPushProcessingStopReason__Internal type)
        {
			try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
		}

        /// <summary>
        /// The zero-pointer wrapper lets a nullable category cross to native code as a null
        /// reference.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncPushOperationsBaseOperationCategory__Internal> ToNative(this OperationCategory? type)
        {
            if (type == null)
            {
				return new CodeGen.SyncPushOperationsBaseOperationCategory__Internal{ pinned = IntPtr.Zero }.Wrap();
            }
            return ToNative(type.Value);
        }

        public static CodeGen.KotlinRef<CodeGen.SyncPushOperationsBaseOperationCategory__Internal> ToNative(this OperationCategory type)
        {
            switch (type)
            {
                case OperationCategory.Create :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationCategory.create.Get().Wrap();
                case OperationCategory.Modify :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationCategory.modify.Get().Wrap();
                case OperationCategory.Delete :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationCategory.delete.Get().Wrap();
                case OperationCategory.Placeholder :
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationCategory.placeholder.Get().Wrap();
                default :
                    throw new NotImplementedException("Not implemented");
            }
		}	

        /// <summary>
        /// A zero pointer becomes null, and otherwise this defers to the strict lookup.
        /// </summary>
        public static OperationCategory? ToManagedNullable(this CodeGen.SyncPushOperationsBaseOperationCategory__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return ToManaged(type);
        }

        /// <summary>
        /// Releases only non-zero pointers, which matches the null encoding used by the nullable
        /// ToNative.
        /// </summary>
        public static OperationCategory? ToManagedNullableAndDispose(this CodeGen.SyncPushOperationsBaseOperationCategory__Internal type)
        {
			try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero) CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
		}

        /// <summary>
        /// Works like the other ToManaged lookups: first pointer match among four fresh singletons,
        /// with an exception if none match.
        /// </summary>
        public static OperationCategory ToManaged(this CodeGen.SyncPushOperationsBaseOperationCategory__Internal type)
        {
			if (type.pinned == IntPtr.Zero)
			{
                throw new ArgumentNullException("type", "Enum value for CodeGen.SyncPushOperationsBaseOperationCategory__Internal was null");
			}
            var operationCategoryVTable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationCategory;
            // The order of the wrapped references fixes the order of comparisons below.
            using (var refItem0 = operationCategoryVTable.create.Get().Wrap())
            using (var refItem1 = operationCategoryVTable.modify.Get().Wrap())
            using (var refItem2 = operationCategoryVTable.delete.Get().Wrap())
            using (var refItem3 = operationCategoryVTable.placeholder.Get().Wrap())
            {
                if (type.pinned == refItem0.Pinned)
                {
                    return OperationCategory.Create;
                }
                if (type.pinned == refItem1.Pinned)
                {
                    return OperationCategory.Modify;
                }
                if (type.pinned == refItem2.Pinned)
                {
                    return OperationCategory.Delete;
                }
                if (type.pinned == refItem3.Pinned)
                {
                    return OperationCategory.Placeholder;
                }

                // Reached only when the non-zero pointer matches none of the four category
                // singletons.
                throw new NotImplementedException("Not implemented");
            }
		}

        /// <summary>
        /// Passes type.pinned to DisposeStablePointer without a zero check, so the caller must
        /// supply a pointer that should be released.
        /// </summary>
        public static OperationCategory ToManagedAndDispose(this CodeGen.SyncPushOperationsBaseOperationCategory__Internal type)
        {
			try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
		}

        /// <summary>
        /// Handles OperationType in the same way as the other nullable overloads.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncPushOperationsBaseOperationType__Internal> ToNative(this OperationType? type)
        {
            if (type == null)
            {
				// A null OperationType crosses to native code as a wrapper around a zero pointer.
				return new CodeGen.SyncPushOperationsBaseOperationType__Internal{ pinned = IntPtr.Zero }.Wrap();
            }
            // Non-null values go to the non-nullable OperationType overload, which picks the
            // singleton.
            return ToNative(type.Value);
        }
    }
}
