/*
 * Converts between managed enums for meetings and photos and the Kotlin-side enum entries reached
 * through Lib.instance.kotlin.root. A native value arrives as an __Internal struct holding a
 * pinned pointer. ToManaged identifies it by comparing that pointer with the Pinned of each entry,
 * which it fetches and wraps on the spot and disposes before returning. The AndDispose variants
 * then release the incoming stable pointer whether conversion succeeds or throws, and the Nullable
 * variants read IntPtr.Zero as null. ToNative goes the other way, handing the caller a wrapped
 * KotlinRef for the matching entry, with null becoming a zero-pointer wrapper.
 */
using System;
using DordeTor.Foundation.Models;
using CodeGen;

namespace DordeTor.Foundation.Models
{
	internal static partial class EnumConverters
	{
#region MeetingSortType

		/// <summary>
		/// Identification works by pointer equality only: the incoming pinned pointer must equal
		/// the Pinned of one of the three fetched entries, or the method throws. Nothing is cached,
		/// so each call fetches and wraps all three entries again.
		/// </summary>
		public static MeetingSortType ToManaged(this ModelsMeetingMeetingSortType__Internal type)
		{
			// A zero pointer is rejected here rather than read as null, because MeetingSortType
			// has no nullable overload in this region.
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsMeetingMeetingSortType__Internal)} was null");
			// The entry holder is looked up on every call, so comparisons always use whatever
			// Lib.instance currently exposes.
			var compare = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortType;
			// The stacked using blocks dispose all three wrappers on every exit path, including
			// the return statements and the final throw.
			using (var value = compare.starting_Time.Get().Wrap())
			using (var value2 = compare.title.Get().Wrap())
			using (var value3 = compare.status.Get().Wrap())
			{
				// Checks run in declaration order and the first match wins. If the pointer equals
				// the title wrapper's Pinned, this test fails and the next returns Title.
				if (type.pinned == value.Pinned) return MeetingSortType.StartingTime;
				if (type.pinned == value2.Pinned) return MeetingSortType.Title;
				if (type.pinned == value3.Pinned) return MeetingSortType.Status;
							// Reached when the pointer is non-zero but matches none of the fetched
							// entries.
							throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// This overload takes ownership of the incoming stable pointer: it converts first and
		/// releases the pointer afterwards.
		/// </summary>
		public static MeetingSortType ToManagedAndDispose(this ModelsMeetingMeetingSortType__Internal type)
		{
			// The try/finally releases the pointer even when ToManaged throws because of a zero or
			// unrecognised pointer.
			try
			{
				return ToManaged(type);
			}
			finally
			{
				// Disposal is unconditional here, unlike the Nullable variants, which skip a zero
				// pointer.
				Lib.instance.DisposeStablePointer(type.pinned);
			}
		}

#endregion // MeetingSortType

#region MeetingStatus

		/// <summary>
		/// Zero maps to null and any other pointer goes through the throwing ToManaged. A null
		/// status therefore round-trips: ToNative(null) produces a zero pointer, which comes back
		/// here as null.
		/// </summary>
		public static MeetingStatus? ToManagedNullable(this ModelsMeetingMeetingStatus__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return ToManaged(type);
		}

		/// <summary>
		/// Combines the null check with release of the incoming pointer, so a caller that owns the
		/// struct can convert and free it in one call.
		/// </summary>
		public static MeetingStatus? ToManagedNullableAndDispose(this ModelsMeetingMeetingStatus__Internal type)
		{
			try
			{
				return ToManagedNullable(type);
			}
			finally
			{
				// The guard avoids passing IntPtr.Zero to DisposeStablePointer when the value
				// stood for null and nothing was pinned.
				if (type.pinned != IntPtr.Zero) Lib.instance.DisposeStablePointer(type.pinned);
			}
		}

		/// <summary>
		/// Same pointer-matching scheme as the sort-type converter, over two entries: agenda first,
		/// then minutes.
		/// </summary>
		public static MeetingStatus ToManaged(this ModelsMeetingMeetingStatus__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsMeetingMeetingStatus__Internal)} was null");
			// Fetched fresh on each call; only the two entries below are compared.
			var compare = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingStatus;
			using (var value = compare.agenda.Get().Wrap())
			using (var value2 = compare.minutes.Get().Wrap())
			{
				if (type.pinned == value.Pinned) return MeetingStatus.Agenda;
				if (type.pinned == value2.Pinned) return MeetingStatus.Minutes;
							// A non-zero pointer equal to neither wrapper's Pinned ends here.
							throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Owns and releases the incoming pointer; a zero pointer still reaches
		/// DisposeStablePointer after ToManaged throws.
		/// </summary>
		public static MeetingStatus ToManagedAndDispose(this ModelsMeetingMeetingStatus__Internal type)
		{
			try
			{
				return ToManaged(type);
			}
			finally
			{
				// Runs after the return value has been computed or after the exception is raised.
				Lib.instance.DisposeStablePointer(type.pinned);
			}
		}

		/// <summary>
		/// Null becomes a wrapper whose pinned field is IntPtr.Zero, the same sentinel
		/// ToManagedNullable reads back as null.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingStatus__Internal> ToNative(this MeetingStatus? type)
		{
			// The wrapper is built locally, not fetched from the Kotlin side, so no entry lookup
			// happens for null.
			if (type == null) return new ModelsMeetingMeetingStatus__Internal { pinned = IntPtr.Zero }.Wrap();
			return ToNative(type.Value);
		}

		/// <summary>
		/// Each case fetches its entry and wraps it. The returned reference belongs to the caller,
		/// who should dispose it as ToManaged does with its own wrappers.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingStatus__Internal> ToNative(this MeetingStatus type)
		{
			switch (type)
			{
				case MeetingStatus.Agenda:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingStatus.agenda.Get().Wrap();
			case MeetingStatus.Minutes:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingStatus.minutes.Get().Wrap();
				default:
					// Only reached by a value outside the declared members, such as a number cast
					// to MeetingStatus.
					throw new NotImplementedException("Not implemented");
			}
		}

#endregion // MeetingStatus

#region MeetingAttribute

		/// <summary>
		/// Zero means null; otherwise the value must match one of the five attribute entries or
		/// ToManaged throws.
		/// </summary>
		public static MeetingAttribute? ToManagedNullable(this ModelsMeetingUpdatesMeetingAttribute__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return ToManaged(type);
		}

		/// <summary>
		/// Releases the incoming pointer after conversion, skipping the release for zero.
		/// </summary>
		public static MeetingAttribute? ToManagedNullableAndDispose(this ModelsMeetingUpdatesMeetingAttribute__Internal type)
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
		/// Compares against five freshly fetched entries in the order title, location, status,
		/// date, none; the first equal Pinned decides the result.
		/// </summary>
		public static MeetingAttribute ToManaged(this ModelsMeetingUpdatesMeetingAttribute__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsMeetingUpdatesMeetingAttribute__Internal)} was null");
			var compare = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingAttribute;
			// All five wrappers are disposed when the block exits, whichever branch returns.
			using (var value = compare.title.Get().Wrap())
			using (var value2 = compare.location.Get().Wrap())
			using (var value3 = compare.status.Get().Wrap())
			using (var value4 = compare.date.Get().Wrap())
			using (var value5 = compare.none.Get().Wrap())
			{
				// For example, if the pointer equals the date wrapper's Pinned, the first three
				// tests fail and the fourth returns Date.
				if (type.pinned == value.Pinned) return MeetingAttribute.Title;
				if (type.pinned == value2.Pinned) return MeetingAttribute.Location;
				if (type.pinned == value3.Pinned) return MeetingAttribute.Status;
				if (type.pinned == value4.Pinned) return MeetingAttribute.Date;
				if (type.pinned == value5.Pinned) return MeetingAttribute.None;
							throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// The finally block releases the incoming pointer even after a failed match; zero is not
		/// filtered here.
		/// </summary>
		public static MeetingAttribute ToManagedAndDispose(this ModelsMeetingUpdatesMeetingAttribute__Internal type)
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
		/// Null maps to the zero-pointer wrapper that ToManagedNullable turns back into null.
		/// </summary>
		public static KotlinRef<ModelsMeetingUpdatesMeetingAttribute__Internal> ToNative(this MeetingAttribute? type)
		{
			if (type == null) return new ModelsMeetingUpdatesMeetingAttribute__Internal { pinned = IntPtr.Zero }.Wrap();
			return ToNative(type.Value);
		}

		/// <summary>
		/// Maps each member to its entry, including None, which gets a real entry rather than the
		/// zero pointer used for null.
		/// </summary>
		public static KotlinRef<ModelsMeetingUpdatesMeetingAttribute__Internal> ToNative(this MeetingAttribute type)
		{
			switch (type)
			{
				case MeetingAttribute.Title:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingAttribute.title.Get().Wrap();
			case MeetingAttribute.Location:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingAttribute.location.Get().Wrap();
			case MeetingAttribute.Status:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingAttribute.status.Get().Wrap();
			case MeetingAttribute.Date:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingAttribute.date.Get().Wrap();
			case MeetingAttribute.None:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingAttribute.none.Get().Wrap();
				default:
					throw new NotImplementedException("Not implemented");
			}
		}

#endregion // MeetingAttribute

#region MeetingParticipantAttribute

		/// <summary>
		/// Zero is null; any other pointer must match status or none.
		/// </summary>
		public static MeetingParticipantAttribute? ToManagedNullable(this ModelsMeetingUpdatesMeetingParticipantAttribute__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return ToManaged(type);
		}

		/// <summary>
		/// The guard skips releasing a zero pointer, since nothing was pinned for null.
		/// </summary>
		public static MeetingParticipantAttribute? ToManagedNullableAndDispose(this ModelsMeetingUpdatesMeetingParticipantAttribute__Internal type)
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
		/// Two-entry comparison, status before none; an unmatched non-zero pointer throws
		/// NotImplementedException.
		/// </summary>
		public static MeetingParticipantAttribute ToManaged(this ModelsMeetingUpdatesMeetingParticipantAttribute__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsMeetingUpdatesMeetingParticipantAttribute__Internal)} was null");
			var compare = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingParticipantAttribute;
			using (var value = compare.status.Get().Wrap())
			using (var value2 = compare.none.Get().Wrap())
			{
				if (type.pinned == value.Pinned) return MeetingParticipantAttribute.Status;
				if (type.pinned == value2.Pinned) return MeetingParticipantAttribute.None;
							throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Converts, then releases the incoming stable pointer in finally, so the struct must not
		/// be used after this call.
		/// </summary>
		public static MeetingParticipantAttribute ToManagedAndDispose(this ModelsMeetingUpdatesMeetingParticipantAttribute__Internal type)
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
		/// Null and None stay distinct: null becomes a zero pointer, while None maps to its own
		/// fetched entry.
		/// </summary>
		public static KotlinRef<ModelsMeetingUpdatesMeetingParticipantAttribute__Internal> ToNative(this MeetingParticipantAttribute? type)
		{
			if (type == null) return new ModelsMeetingUpdatesMeetingParticipantAttribute__Internal { pinned = IntPtr.Zero }.Wrap();
			return ToNative(type.Value);
		}

		/// <summary>
		/// The caller owns the returned reference.
		/// </summary>
		public static KotlinRef<ModelsMeetingUpdatesMeetingParticipantAttribute__Internal> ToNative(this MeetingParticipantAttribute type)
		{
			switch (type)
			{
				case MeetingParticipantAttribute.Status:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingParticipantAttribute.status.Get().Wrap();
			case MeetingParticipantAttribute.None:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingParticipantAttribute.none.Get().Wrap();
				default:
					throw new NotImplementedException("Not implemented");
			}
		}

#endregion // MeetingParticipantAttribute

#region PhotoCreationSource

		/// <summary>
		/// Zero yields null; otherwise the value is resolved by pointer comparison in ToManaged.
		/// </summary>
		public static PhotoCreationSource? ToManagedNullable(this ModelsPhotoPhotoCreationSource__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return ToManaged(type);
		}

		/// <summary>
		/// Releases only a non-zero pointer, after conversion has finished or thrown.
		/// </summary>
		public static PhotoCreationSource? ToManagedNullableAndDispose(this ModelsPhotoPhotoCreationSource__Internal type)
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
		/// Compares against five entries in the order change_Management, field_Report, gallery,
		/// logo, rfi.
		/// </summary>
		public static PhotoCreationSource ToManaged(this ModelsPhotoPhotoCreationSource__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsPhotoPhotoCreationSource__Internal)} was null");
			var compare = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoCreationSource;
			using (var value = compare.change_Management.Get().Wrap())
			using (var value2 = compare.field_Report.Get().Wrap())
			using (var value3 = compare.gallery.Get().Wrap())
			using (var value4 = compare.logo.Get().Wrap())
			using (var value5 = compare.rfi.Get().Wrap())
			{
				// The first equal Pinned wins. A pointer equal to the gallery wrapper's Pinned
				// fails two tests and returns Gallery on the third.
				if (type.pinned == value.Pinned) return PhotoCreationSource.ChangeManagement;
				if (type.pinned == value2.Pinned) return PhotoCreationSource.FieldReport;
				if (type.pinned == value3.Pinned) return PhotoCreationSource.Gallery;
				if (type.pinned == value4.Pinned) return PhotoCreationSource.Logo;
				if (type.pinned == value5.Pinned) return PhotoCreationSource.Rfi;
							throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Unconditional release of the incoming pointer, even after an exception.
		/// </summary>
		public static PhotoCreationSource ToManagedAndDispose(this ModelsPhotoPhotoCreationSource__Internal type)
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
		/// Null becomes the zero-pointer sentinel instead of a fetched entry.
		/// </summary>
		public static KotlinRef<ModelsPhotoPhotoCreationSource__Internal> ToNative(this PhotoCreationSource? type)
		{
			if (type == null) return new ModelsPhotoPhotoCreationSource__Internal { pinned = IntPtr.Zero }.Wrap();
			return ToNative(type.Value);
		}

		/// <summary>
		/// Each member fetches its own entry; values outside the declared members throw.
		/// </summary>
		public static KotlinRef<ModelsPhotoPhotoCreationSource__Internal> ToNative(this PhotoCreationSource type)
		{
			switch (type)
			{
				case PhotoCreationSource.ChangeManagement:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoCreationSource.change_Management.Get().Wrap();
			case PhotoCreationSource.FieldReport:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoCreationSource.field_Report.Get().Wrap();
			case PhotoCreationSource.Gallery:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoCreationSource.gallery.Get().Wrap();
			case PhotoCreationSource.Logo:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoCreationSource.logo.Get().Wrap();
			case PhotoCreationSource.Rfi:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoCreationSource.rfi.Get().Wrap();
				default:
					throw new NotImplementedException("Not implemented");
			}
		}

#endregion // PhotoCreationSource

#region PhotoImageType

		/// <summary>
		/// Zero maps to null; any other pointer is matched among the four image-type entries.
		/// </summary>
		public static PhotoImageType? ToManagedNullable(this ModelsPhotoPhotoImageType__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return ToManaged(type);
		}

		/// <summary>
		/// The guard prevents disposing IntPtr.Zero for a null value.
		/// </summary>
		public static PhotoImageType? ToManagedNullableAndDispose(this ModelsPhotoPhotoImageType__Internal type)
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
		/// Compares against infrared, normal, photosphere and video in that order; a pointer
		/// matching none of them throws.
		/// </summary>
		public static PhotoImageType ToManaged(this ModelsPhotoPhotoImageType__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsPhotoPhotoImageType__Internal)} was null");
			var compare = Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoImageType;
			using (var value = compare.infrared.Get().Wrap())
			using (var value2 = compare.normal.Get().Wrap())
			using (var value3 = compare.photosphere.Get().Wrap())
			using (var value4 = compare.video.Get().Wrap())
			{
				if (type.pinned == value.Pinned) return PhotoImageType.Infrared;
				if (type.pinned == value2.Pinned) return PhotoImageType.Normal;
				if (type.pinned == value3.Pinned) return PhotoImageType.Photosphere;
				if (type.pinned == value4.Pinned) return PhotoImageType.Video;
							throw new NotImplementedException("Not implemented");
			}
		}

		/// <summary>
		/// Releases the incoming pointer in finally, so it is freed even when matching fails.
		/// </summary>
		public static PhotoImageType ToManagedAndDispose(this ModelsPhotoPhotoImageType__Internal type)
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
		/// Null round-trips through the zero-pointer wrapper and ToManagedNullable.
		/// </summary>
		public static KotlinRef<ModelsPhotoPhotoImageType__Internal> ToNative(this PhotoImageType? type)
		{
			if (type == null) return new ModelsPhotoPhotoImageType__Internal { pinned = IntPtr.Zero }.Wrap();
			return ToNative(type.Value);
		}

		/// <summary>
		/// Returns a freshly wrapped entry that the caller must dispose.
		/// </summary>
		public static KotlinRef<ModelsPhotoPhotoImageType__Internal> ToNative(this PhotoImageType type)
		{
			switch (type)
			{
				case PhotoImageType.Infrared:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoImageType.infrared.Get().Wrap();
			case PhotoImageType.Normal:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoImageType.normal.Get().Wrap();
			case PhotoImageType.Photosphere:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoImageType.photosphere.Get().Wrap();
			case PhotoImageType.Video:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoImageType.video.Get().Wrap();
				default:
					throw new NotImplementedException("Not implemented");
			}
		}

#endregion // PhotoImageType

#region PhotoType

		/// <summary>
		/// Delegates non-zero pointers to the ToManaged overload for this struct type.
		/// </summary>
		public static PhotoType? ToManagedNullable(this ModelsPhotoPhotoType__Internal type)
		{
			if (type.pinned == IntPtr.Zero) return null;
			return ToManaged(type);
		}

		/// <summary>
		/// Converts, then releases a non-zero incoming pointer.
		/// </summary>
		public static PhotoType? ToManagedNullableAndDispose(this ModelsPhotoPhotoType__Internal type)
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
		/// Null becomes a wrapper with a zero pointer.
		/// </summary>
		public static KotlinRef<ModelsPhotoPhotoType__Internal> ToNative(this PhotoType? type)
		{
			if (type == null) return new ModelsPhotoPhotoType__Internal { pinned = IntPtr.Zero }.Wrap();
			return ToNative(type.Value);
		}

		/// <summary>
		/// Uses the same five member names as PhotoCreationSource, but fetches them from the
		/// photoType holder, so the two enums' native references come from different holders.
		/// </summary>
		public static KotlinRef<ModelsPhotoPhotoType__Internal> ToNative(this PhotoType type)
		{
			switch (type)
			{
				case PhotoType.ChangeManagement:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoType.change_Management.Get().Wrap();
			case PhotoType.FieldReport:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoType.field_Report.Get().Wrap();
			case PhotoType.Gallery:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoType.gallery.Get().Wrap();
			case PhotoType.Logo:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoType.logo.Get().Wrap();
			case PhotoType.Rfi:
					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.photo.photoType.rfi.Get().Wrap();
				default:
					throw new NotImplementedException("Not implemented");
			}
		}

#endregion // PhotoType
	} // class EnumConverters
} // namespace DordeTor.Foundation.Models
