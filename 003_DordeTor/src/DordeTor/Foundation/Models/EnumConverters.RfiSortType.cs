/*
 * Converts values between C# enums and the matching Kotlin enum entries reached through
 * Lib.instance. The types covered are relationship entity types, RFI sort types, workflow bar
 * button titles and types, and RFI analytics roles. ToNative uses a switch to pick the Kotlin
 * entry for a managed value and wraps it in a KotlinRef. ToManaged goes the other way: it fetches
 * every entry of the Kotlin enum and compares pinned pointers until one equals the incoming
 * value's pointer. The Nullable variants treat a zero pointer as null in both directions. The
 * AndDispose variants release the incoming value's stable pointer after conversion, so callers
 * must not use that value afterwards.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
	internal static partial class EnumConverters
	{
		/// <summary>
		/// Finds which of 18 Kotlin entries the incoming value is by comparing pinned pointers. For
		/// example, if the incoming pointer equals the one wrapped from vtable.rfi, ten comparisons
		/// fail before Rfi is returned.
		/// </summary>
		public static RelationshipEntityType ToManaged(
			this ModelsRelationshipRelationshipEntityType__Internal type)
		{
			// A zero pointer stands for an absent value. This non-nullable conversion rejects it
			// before any Kotlin entry is fetched, so nothing is allocated on that path.
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof (type), $"Enum value for CodeGen.ModelsRelationshipRelationshipEntityType__Internal was null");
			}

			// Holding the accessor object once keeps the eighteen lookups below from repeating the
			// long path.
			var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.relationship.relationshipEntityType;

			// All eighteen wrapped refs are created before any comparison runs, whichever entry
			// matches. They are disposed in reverse order when the block exits, by return or by
			// exception. Only these temporary refs are disposed, never the incoming value.
			using (var value1 = vtable.form.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value2 = vtable.form_Field.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value3 = vtable.form_Template.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value4 = vtable.asset.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value5 = vtable.asset_Category.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value6 = vtable.checklist.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value7 = vtable.issue.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value8 = vtable.photo.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value9 = vtable.document_Version.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value10 = vtable.document_Lineage.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value11 = vtable.rfi.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value12 = vtable.submittal.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value13 = vtable.pco.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value14 = vtable.markup.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value15 = vtable.meeting.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value16 = vtable.meeting_Item.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value17 = vtable.sheet_Lineage.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			using (var value18 = vtable.unknown.Get().Wrap<ModelsRelationshipRelationshipEntityType__Internal>())
			{
				// The checks run in declaration order and the first equal pointer wins. Reordering
				// them changes nothing as long as each entry yields a distinct pointer.
				if (type.pinned == value1.Pinned)
				{
					return RelationshipEntityType.Form;
				}
				if (type.pinned == value2.Pinned)
				{
					return RelationshipEntityType.FormField;
				}
				if (type.pinned == value3.Pinned)
				{
					return RelationshipEntityType.FormTemplate;
				}
				if (type.pinned == value4.Pinned)
				{
					return RelationshipEntityType.Asset;
				}
				if (type.pinned == value5.Pinned)
				{
					return RelationshipEntityType.AssetCategory;
				}
				if (type.pinned == value6.Pinned)
				{
					return RelationshipEntityType.Checklist;
				}
				if (type.pinned == value7.Pinned)
				{
					return RelationshipEntityType.Issue;
				}
				if (type.pinned == value8.Pinned)
				{
					return RelationshipEntityType.Photo;
				}
				if (type.pinned == value9.Pinned)
				{
					return RelationshipEntityType.DocumentVersion;
				}
				if (type.pinned == value10.Pinned)
				{
					return RelationshipEntityType.DocumentLineage;
				}
				if (type.pinned == value11.Pinned)
				{
					return RelationshipEntityType.Rfi;
				}
				if (type.pinned == value12.Pinned)
				{
					return RelationshipEntityType.Submittal;
				}
				if (type.pinned == value13.Pinned)
				{
					return RelationshipEntityType.Pco;
				}
				if (type.pinned == value14.Pinned)
				{
					return RelationshipEntityType.Markup;
				}
				if (type.pinned == value15.Pinned)
				{
					return RelationshipEntityType.Meeting;
				}
				if (type.pinned == value16.Pinned)
				{
					return RelationshipEntityType.MeetingItem;
				}
				if (type.pinned == value17.Pinned)
				{
					return RelationshipEntityType.SheetLineage;
				}
				if (type.pinned == value18.Pinned)
				{
					return RelationshipEntityType.Unknown;
				}

				// Reached when the pointer equals none of the eighteen entries, such as a Kotlin
				// entry not listed above. The temporary refs are still disposed as the exception
				// leaves the using block.
				throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Takes ownership of the incoming value. The finally block releases its stable pointer
		/// whether ToManaged returns or throws, so the caller must not pass the same value to
		/// native code again.
		/// </summary>
		public static RelationshipEntityType ToManagedAndDispose(
			this ModelsRelationshipRelationshipEntityType__Internal type)
		{
			try { return type.ToManaged(); }
			finally { Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Null becomes a wrapped zero pointer, the same sentinel that ToManagedNullable reads back
		/// as null. A null therefore survives a round trip without touching the Kotlin enum.
		/// </summary>
		public static KotlinRef<ModelsRfiRfiSortType__Internal> ToNative(
			this RfiSortType? type)
		{
			if (type == null)
			{
				return new ModelsRfiRfiSortType__Internal { pinned = IntPtr.Zero }.Wrap();
			}
			// Non-null values go through the non-nullable overload, so an undefined member still
			// throws there.
			return type.Value.ToNative();
		}

		/// <summary>
		/// Each member resolves to its Kotlin entry through Lib.instance on every call. The
		/// returned ref is not disposed here, so disposing it is left to the caller.
		/// </summary>
		public static KotlinRef<ModelsRfiRfiSortType__Internal> ToNative(
			this RfiSortType type)
		{
			switch (type)
			{
				case RfiSortType.Importance:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType.importance.Get().Wrap<ModelsRfiRfiSortType__Internal>();
				case RfiSortType.Id:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType.id.Get().Wrap<ModelsRfiRfiSortType__Internal>();
				case RfiSortType.Status:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType.status.Get().Wrap<ModelsRfiRfiSortType__Internal>();
				case RfiSortType.Title:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType.title.Get().Wrap<ModelsRfiRfiSortType__Internal>();
				case RfiSortType.BallInCourt:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType.ball_In_Court.Get().Wrap<ModelsRfiRfiSortType__Internal>();
				case RfiSortType.DueDate:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType.due_Date.Get().Wrap<ModelsRfiRfiSortType__Internal>();
			}

			// Reached for values that are not one of the six named members, for example an integer
			// cast to RfiSortType.
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Returns null for a zero pointer; default of a nullable enum is null. Any other pointer
		/// is passed to ToManaged, which can still throw NotImplementedException when no entry
		/// matches.
		/// </summary>
		public static RfiSortType? ToManagedNullable(
			this ModelsRfiRfiSortType__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default;
			}
			return type.ToManaged();
		}

		/// <summary>
		/// Disposes only when the pointer is non-zero, so a null input is converted to null and
		/// nothing is released.
		/// </summary>
		public static RfiSortType? ToManagedNullableAndDispose(
			this ModelsRfiRfiSortType__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Same pointer-matching scheme as the relationship conversion above, over six RFI sort
		/// entries.
		/// </summary>
		public static RfiSortType ToManaged(
			this ModelsRfiRfiSortType__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof (type), $"Enum value for CodeGen.ModelsRfiRfiSortType__Internal was null");
			}

			var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiSortType;

			// The six entries are fetched and wrapped up front and disposed when the block exits,
			// including when the final throw runs.
			using (var value1 = vtable.importance.Get().Wrap<ModelsRfiRfiSortType__Internal>())
			using (var value2 = vtable.id.Get().Wrap<ModelsRfiRfiSortType__Internal>())
			using (var value3 = vtable.status.Get().Wrap<ModelsRfiRfiSortType__Internal>())
			using (var value4 = vtable.title.Get().Wrap<ModelsRfiRfiSortType__Internal>())
			using (var value5 = vtable.ball_In_Court.Get().Wrap<ModelsRfiRfiSortType__Internal>())
			using (var value6 = vtable.due_Date.Get().Wrap<ModelsRfiRfiSortType__Internal>())
			{
				if (type.pinned == value1.Pinned)
				{
					return RfiSortType.Importance;
				}
				if (type.pinned == value2.Pinned)
				{
					return RfiSortType.Id;
				}
				if (type.pinned == value3.Pinned)
				{
					return RfiSortType.Status;
				}
				if (type.pinned == value4.Pinned)
				{
					return RfiSortType.Title;
				}
				if (type.pinned == value5.Pinned)
				{
					return RfiSortType.BallInCourt;
				}
				if (type.pinned == value6.Pinned)
				{
					return RfiSortType.DueDate;
				}

				// An unmatched non-zero pointer ends here instead of falling back to a default
				// member.
				throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Consumes the incoming value. Its stable pointer is released in finally after the lookup,
		/// even when the lookup throws.
		/// </summary>
		public static RfiSortType ToManagedAndDispose(
			this ModelsRfiRfiSortType__Internal type)
		{
			try { return type.ToManaged(); }
			finally { Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Null maps to a wrapped zero pointer. ToManagedNullable and ToManagedNullableAndDispose
		/// for button titles turn that back into null.
		/// </summary>
		public static KotlinRef<ModelsRfiWorkflowBarButtonTitle__Internal> ToNative(
			this WorkflowBarButtonTitle? type)
		{
			if (type == null)
			{
				return new ModelsRfiWorkflowBarButtonTitle__Internal { pinned = IntPtr.Zero }.Wrap();
			}
			return type.Value.ToNative();
		}

		/// <summary>
		/// Eight members, each resolved to its own Kotlin entry. ReturnToReviewer and
		/// ReturnToReviewer2 are separate entries and are not interchangeable.
		/// </summary>
		public static KotlinRef<ModelsRfiWorkflowBarButtonTitle__Internal> ToNative(
			this WorkflowBarButtonTitle type)
		{
			switch (type)
			{
				case WorkflowBarButtonTitle.SubmitToManager:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.submit_To_Manager.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.ReturnToReviewer:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.return_To_Reviewer.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.ReturnToReviewer2:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.return_To_Reviewer2.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.SubmitToReviewer:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.submit_To_Reviewer.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.ForwardToReviewer2:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.forward_To_Reviewer2.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.SubmitOfficialResponse:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.submit_Official_Response.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.CloseAndDistribute:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.close_And_Distribute.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
				case WorkflowBarButtonTitle.Reopen:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle.reopen.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>();
			}

			// Thrown for any value outside the eight named members.
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// A zero pointer gives null without fetching the Kotlin entries. Any other pointer is
		/// resolved by ToManaged.
		/// </summary>
		public static WorkflowBarButtonTitle? ToManagedNullable(
			this ModelsRfiWorkflowBarButtonTitle__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default;
			}
			return type.ToManaged();
		}

		/// <summary>
		/// The zero check in finally keeps a null input from being passed to DisposeStablePointer.
		/// </summary>
		public static WorkflowBarButtonTitle? ToManagedNullableAndDispose(
			this ModelsRfiWorkflowBarButtonTitle__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Rejects a zero pointer, then compares against the eight title entries in the order
		/// listed below.
		/// </summary>
		public static WorkflowBarButtonTitle ToManaged(
			this ModelsRfiWorkflowBarButtonTitle__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof (type), $"Enum value for CodeGen.ModelsRfiWorkflowBarButtonTitle__Internal was null");
			}

			var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonTitle;

			// Each wrapped entry lives only for this call. Keep these lines and the comparisons
			// below in step when an entry is added.
			using (var value1 = vtable.submit_To_Manager.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value2 = vtable.return_To_Reviewer.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value3 = vtable.return_To_Reviewer2.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value4 = vtable.submit_To_Reviewer.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value5 = vtable.forward_To_Reviewer2.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value6 = vtable.submit_Official_Response.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value7 = vtable.close_And_Distribute.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			using (var value8 = vtable.reopen.Get().Wrap<ModelsRfiWorkflowBarButtonTitle__Internal>())
			{
				if (type.pinned == value1.Pinned)
				{
					return WorkflowBarButtonTitle.SubmitToManager;
				}
				if (type.pinned == value2.Pinned)
				{
					return WorkflowBarButtonTitle.ReturnToReviewer;
				}
				if (type.pinned == value3.Pinned)
				{
					return WorkflowBarButtonTitle.ReturnToReviewer2;
				}
				if (type.pinned == value4.Pinned)
				{
					return WorkflowBarButtonTitle.SubmitToReviewer;
				}
				if (type.pinned == value5.Pinned)
				{
					return WorkflowBarButtonTitle.ForwardToReviewer2;
				}
				if (type.pinned == value6.Pinned)
				{
					return WorkflowBarButtonTitle.SubmitOfficialResponse;
				}
				if (type.pinned == value7.Pinned)
				{
					return WorkflowBarButtonTitle.CloseAndDistribute;
				}
				if (type.pinned == value8.Pinned)
				{
					return WorkflowBarButtonTitle.Reopen;
				}

				// The eight temporary refs are disposed before this exception reaches the caller.
				throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Always releases the incoming pointer after the lookup, whether the lookup returns or
		/// throws.
		/// </summary>
		public static WorkflowBarButtonTitle ToManagedAndDispose(
			this ModelsRfiWorkflowBarButtonTitle__Internal type)
		{
			try { return type.ToManaged(); }
			finally { Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Nullable button types map null to a wrapped zero pointer, as for the other enums here.
		/// </summary>
		public static KotlinRef<ModelsRfiWorkflowBarButtonType__Internal> ToNative(
			this WorkflowBarButtonType? type)
		{
			if (type == null)
			{
				return new ModelsRfiWorkflowBarButtonType__Internal { pinned = IntPtr.Zero }.Wrap();
			}
			return type.Value.ToNative();
		}

		/// <summary>
		/// Only Primary and Secondary have Kotlin entries. Any other value reaches the throw after
		/// the switch.
		/// </summary>
		public static KotlinRef<ModelsRfiWorkflowBarButtonType__Internal> ToNative(
			this WorkflowBarButtonType type)
		{
			switch (type)
			{
				case WorkflowBarButtonType.Primary:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonType.primary.Get().Wrap<ModelsRfiWorkflowBarButtonType__Internal>();
				case WorkflowBarButtonType.Secondary:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonType.secondary.Get().Wrap<ModelsRfiWorkflowBarButtonType__Internal>();
			}

			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// A zero pointer yields null. Otherwise the two-entry lookup in ToManaged decides the
		/// result.
		/// </summary>
		public static WorkflowBarButtonType? ToManagedNullable(
			this ModelsRfiWorkflowBarButtonType__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default;
			}
			return type.ToManaged();
		}

		/// <summary>
		/// Releases the pointer only when it is non-zero, after the conversion has finished.
		/// </summary>
		public static WorkflowBarButtonType? ToManagedNullableAndDispose(
			this ModelsRfiWorkflowBarButtonType__Internal type)
		{
			try { return type.ToManagedNullable(); }
			finally { if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Compares the incoming pointer with the primary entry first, then the secondary entry.
		/// </summary>
		public static WorkflowBarButtonType ToManaged(
			this ModelsRfiWorkflowBarButtonType__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				throw new ArgumentNullException(nameof (type), $"Enum value for CodeGen.ModelsRfiWorkflowBarButtonType__Internal was null");
			}

			var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.workflowBarButtonType;

			// Both refs are created before comparing and disposed on every exit from the block.
			using (var value1 = vtable.primary.Get().Wrap<ModelsRfiWorkflowBarButtonType__Internal>())
			using (var value2 = vtable.secondary.Get().Wrap<ModelsRfiWorkflowBarButtonType__Internal>())
			{
				if (type.pinned == value1.Pinned)
				{
					return WorkflowBarButtonType.Primary;
				}
				if (type.pinned == value2.Pinned)
				{
					return WorkflowBarButtonType.Secondary;
				}

				// Any non-zero pointer equal to neither entry lands here.
				throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// The incoming value is consumed: its stable pointer is released in finally, even if the
		/// lookup throws.
		/// </summary>
		public static WorkflowBarButtonType ToManagedAndDispose(
			this ModelsRfiWorkflowBarButtonType__Internal type)
		{
			try { return type.ToManaged(); }
			finally { Lib.instance.DisposeStablePointer(type.pinned); }
		}

		/// <summary>
		/// Null is sent as a wrapped zero pointer rather than as a None entry. The role None is a
		/// separate, non-null member with its own Kotlin entry.
		/// </summary>
		public static KotlinRef<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal> ToNative(
			this RfiAnalyticsRole? type)
		{
			if (type == null)
			{
				return new ModelsRfiRfiEnumsRfiAnalyticsRole__Internal { pinned = IntPtr.Zero }.Wrap();
			}
			return type.Value.ToNative();
		}

		/// <summary>
		/// Maps each of the five roles to its Kotlin entry under rfiEnums.
		/// </summary>
		public static KotlinRef<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal> ToNative(
			this RfiAnalyticsRole type)
		{
			switch (type)
			{
				case RfiAnalyticsRole.Manager:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAnalyticsRole.manager.Get().Wrap<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal>();
				case RfiAnalyticsRole.Admin:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAnalyticsRole.admin.Get().Wrap<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal>();
				case RfiAnalyticsRole.Creator:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAnalyticsRole.creator.Get().Wrap<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal>();
				// The managed member Revierwer pairs with the Kotlin entry revierwer, so renaming
				// one side breaks this pairing.
				case RfiAnalyticsRole.Revierwer:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAnalyticsRole.revierwer.Get().Wrap<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal>();
				case RfiAnalyticsRole.None:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAnalyticsRole.none.Get().Wrap<ModelsRfiRfiEnumsRfiAnalyticsRole__Internal>();
			}

			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Returns null only for a zero pointer. RfiAnalyticsRole.None is returned only when the
		/// pointer matches the Kotlin none entry.
		/// </summary>
		public static RfiAnalyticsRole? ToManagedNullable(
			this ModelsRfiRfiEnumsRfiAnalyticsRole__Internal type)
		{
			if (type.pinned == IntPtr.Zero)
			{
				return default;
			}
			return type.ToManaged();
		}
	}
}
