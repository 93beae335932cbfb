/*
 * Converts between managed enums (LicenseType and several meeting enums) and handles to Kotlin
 * objects reached through Lib.instance.kotlin.root, in both directions. ToNative picks the Kotlin
 * entry that matches a managed value and wraps it in a KotlinRef. ToManaged does the reverse by
 * comparing the incoming handle's pinned pointer with the pinned pointer of each known entry. A
 * zero pinned pointer stands for null throughout: the nullable ToNative overloads produce it, and
 * the ToManagedNullable methods turn it back into null. The AndDispose variants pass the handle's
 * stable pointer to Lib.instance.DisposeStablePointer after converting, so use them only when the
 * handle is the caller's to release and is not touched again.
 */
#nullable disable
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
		/// <summary>
		/// Fetches the Kotlin entry for the managed value on every call and wraps it, so the
		/// returned KotlinRef is a fresh wrapper that the caller owns and must dispose.
		/// </summary>
		public static KotlinRef<ModelsLicenseLicenseType__Internal> ToNative(this LicenseType type)
		{
			switch (type)
			{
				case LicenseType.None: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseType.none.Get().Wrap();
				case LicenseType.Temp: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseType.temp.Get().Wrap();
				case LicenseType.Trial: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseType.trial.Get().Wrap();
				case LicenseType.Paid: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseType.paid.Get().Wrap();
				case LicenseType.Unknown: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseType.unknown.Get().Wrap();
				// Any value without a named case ends here with NotImplementedException instead of
				// a handle. A cast integer such as (LicenseType)42 is one example.
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// Treats a zero handle as an absent value rather than an error. A non-zero handle goes
        /// through ToManaged and keeps all of its exceptions.
        /// </summary>
        public static LicenseType? ToManagedNullable(this ModelsLicenseLicenseType__Internal type)
        {
			// default here is a null LicenseType?, not LicenseType.None, so a missing value and an
			// explicit None stay distinct.
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// The finally block runs even when ToManaged throws for an unmatched handle, so the stable
        /// pointer is released on both the success and the failure path.
        /// </summary>
        public static LicenseType? ToManagedNullableAndDispose(this ModelsLicenseLicenseType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // A zero handle has no stable pointer behind it, so the release is skipped for the
                // null case.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Maps a handle back by identity. The incoming pinned pointer is compared with the pinned
        /// pointer of each known entry in turn, and the first equal one decides the result.
        /// </summary>
        public static LicenseType ToManaged(this ModelsLicenseLicenseType__Internal type)
		{
			// This check runs before anything is fetched from the Kotlin side, so a null handle
			// never reaches the comparisons.
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsLicenseLicenseType__Internal was null");
			// knownValues holds one accessor per entry. Each Get().Wrap() below produces a
			// temporary KotlinRef for that entry.
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseType;
			// Each wrapper sits in its own using, so all five are disposed when the block is left,
			// including by an early return. For a handle to the trial entry, the None and Temp
			// checks fail, the Trial check returns LicenseType.Trial, and all five wrappers are
			// then disposed.
			using (var valNone = knownValues.none.Get().Wrap())
			using (var valTemp = knownValues.temp.Get().Wrap())
			using (var valTrial = knownValues.trial.Get().Wrap())
			using (var valPaid = knownValues.paid.Get().Wrap())
			using (var valUnknown = knownValues.unknown.Get().Wrap())
			{
				// The comparison is on raw pointer values only; no Kotlin call is made to compare
				// the objects themselves.
				if (type.pinned == valNone.Pinned) return LicenseType.None;
				if (type.pinned == valTemp.Pinned) return LicenseType.Temp;
				if (type.pinned == valTrial.Pinned) return LicenseType.Trial;
				if (type.pinned == valPaid.Pinned) return LicenseType.Paid;
				if (type.pinned == valUnknown.Pinned) return LicenseType.Unknown;
			}
			// Reached when the handle is non-zero but equals none of the five entries. By this
			// point the wrappers have already been disposed.
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// The handle is released in finally, so it is given back even when ToManaged throws. After
		/// this call the caller must not use the handle again.
		/// </summary>
		public static LicenseType ToManagedAndDispose(this ModelsLicenseLicenseType__Internal type)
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
		/// Nullable counterpart of ToNative. A null value becomes a KotlinRef around a zero pinned
		/// pointer, which ToManagedNullable later reads back as null.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingFilterType__Internal> ToNative(this MeetingFilterType? type)
		{
			// No Kotlin object is fetched for null; the zero-pointer struct is wrapped directly.
			if (type == null) return new ModelsMeetingMeetingFilterType__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// The managed names map onto differently spelled Kotlin entries, for example StartingTime
		/// onto starting_Time and LastInSeries onto last_In_Series. The mapping is therefore kept
		/// case by case rather than derived from the names.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingFilterType__Internal> ToNative(this MeetingFilterType type)
		{
			switch (type)
			{
				case MeetingFilterType.StartingTime: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterType.starting_Time.Get().Wrap();
				case MeetingFilterType.Status: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterType.status.Get().Wrap();
				case MeetingFilterType.LastInSeries: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterType.last_In_Series.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// Follows the same zero-means-null rule as the LicenseType version. It returns null for a
        /// zero handle and otherwise the result of ToManaged for MeetingFilterType.
        /// </summary>
        public static MeetingFilterType? ToManagedNullable(this ModelsMeetingMeetingFilterType__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Releases the handle after converting, whether the conversion returns or throws, and
        /// leaves a zero handle untouched.
        /// </summary>
        public static MeetingFilterType? ToManagedNullableAndDispose(this ModelsMeetingMeetingFilterType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Fetches three known entries and compares them. A handle that equals none of them throws
        /// NotImplementedException after the wrappers are disposed.
        /// </summary>
        public static MeetingFilterType ToManaged(this ModelsMeetingMeetingFilterType__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsMeetingMeetingFilterType__Internal was null");
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterType;
			// Each entry wrapper lives only for the comparisons. The result is a plain enum, so
			// nothing fetched from the Kotlin side outlives this method.
			using (var valStartingTime = knownValues.starting_Time.Get().Wrap())
			using (var valStatus = knownValues.status.Get().Wrap())
			using (var valLastInSeries = knownValues.last_In_Series.Get().Wrap())
			{
				if (type.pinned == valStartingTime.Pinned) return MeetingFilterType.StartingTime;
				if (type.pinned == valStatus.Pinned) return MeetingFilterType.Status;
				if (type.pinned == valLastInSeries.Pinned) return MeetingFilterType.LastInSeries;
			}
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Converts, then releases the stable pointer in finally. The caller must not use the
		/// handle afterwards.
		/// </summary>
		public static MeetingFilterType ToManagedAndDispose(this ModelsMeetingMeetingFilterType__Internal type)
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
		/// Null maps to a zero-pointer handle rather than to any status entry, so it cannot be
		/// confused with Open, Closed or Ongoing.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingItemStatus__Internal> ToNative(this MeetingItemStatus? type)
		{
			if (type == null) return new ModelsMeetingMeetingItemStatus__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// Fetches the entry anew on each call and wraps it; the caller disposes the returned
		/// KotlinRef.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingItemStatus__Internal> ToNative(this MeetingItemStatus type)
		{
			switch (type)
			{
				case MeetingItemStatus.Open: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemStatus.open.Get().Wrap();
				case MeetingItemStatus.Closed: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemStatus.closed.Get().Wrap();
				case MeetingItemStatus.Ongoing: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemStatus.ongoing.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// A zero handle gives null. Any other handle must match Open, Closed or Ongoing in
        /// ToManaged.
        /// </summary>
        public static MeetingItemStatus? ToManagedNullable(this ModelsMeetingMeetingItemStatus__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Skips the release for a zero handle. Otherwise it releases after conversion, even if
        /// ToManaged throws.
        /// </summary>
        public static MeetingItemStatus? ToManagedNullableAndDispose(this ModelsMeetingMeetingItemStatus__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// For a handle to the closed entry, the Open check fails, the Closed check returns
        /// MeetingItemStatus.Closed, and all three wrappers are disposed on the way out.
        /// </summary>
        public static MeetingItemStatus ToManaged(this ModelsMeetingMeetingItemStatus__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsMeetingMeetingItemStatus__Internal was null");
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemStatus;
			using (var valOpen = knownValues.open.Get().Wrap())
			using (var valClosed = knownValues.closed.Get().Wrap())
			using (var valOngoing = knownValues.ongoing.Get().Wrap())
			{
				if (type.pinned == valOpen.Pinned) return MeetingItemStatus.Open;
				if (type.pinned == valClosed.Pinned) return MeetingItemStatus.Closed;
				if (type.pinned == valOngoing.Pinned) return MeetingItemStatus.Ongoing;
			}
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Releases the handle in finally, so a failed conversion still frees it.
		/// </summary>
		public static MeetingItemStatus ToManagedAndDispose(this ModelsMeetingMeetingItemStatus__Internal type)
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
		/// Null becomes a zero-pointer handle, the form that ToManagedNullable turns back into
		/// null.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingParticipantStatus__Internal> ToNative(this MeetingParticipantStatus? type)
		{
			if (type == null) return new ModelsMeetingMeetingParticipantStatus__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// Only Present and Missing have cases; any other value throws NotImplementedException.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingParticipantStatus__Internal> ToNative(this MeetingParticipantStatus type)
		{
			switch (type)
			{
				case MeetingParticipantStatus.Present: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantStatus.present.Get().Wrap();
				case MeetingParticipantStatus.Missing: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantStatus.missing.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// A zero handle gives null. Otherwise ToManaged must match one of the two
        /// participant-status entries.
        /// </summary>
        public static MeetingParticipantStatus? ToManagedNullable(this ModelsMeetingMeetingParticipantStatus__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Follows the same release rule as the other nullable variants: it releases after
        /// conversion, and only for a non-zero handle.
        /// </summary>
        public static MeetingParticipantStatus? ToManagedNullableAndDispose(this ModelsMeetingMeetingParticipantStatus__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Fetches two entries and compares them by pinned pointer. If neither matches, it throws
        /// after both wrappers are disposed.
        /// </summary>
        public static MeetingParticipantStatus ToManaged(this ModelsMeetingMeetingParticipantStatus__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsMeetingMeetingParticipantStatus__Internal was null");
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantStatus;
			using (var valPresent = knownValues.present.Get().Wrap())
			using (var valMissing = knownValues.missing.Get().Wrap())
			{
				if (type.pinned == valPresent.Pinned) return MeetingParticipantStatus.Present;
				if (type.pinned == valMissing.Pinned) return MeetingParticipantStatus.Missing;
			}
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Releases the stable pointer in finally, whatever the outcome of ToManaged.
		/// </summary>
		public static MeetingParticipantStatus ToManagedAndDispose(this ModelsMeetingMeetingParticipantStatus__Internal type)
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
		/// Null becomes a zero-pointer handle rather than Organizer or Invitee.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingParticipantType__Internal> ToNative(this MeetingParticipantType? type)
		{
			if (type == null) return new ModelsMeetingMeetingParticipantType__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// Only Organizer and Invitee have cases; any other value throws.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingParticipantType__Internal> ToNative(this MeetingParticipantType type)
		{
			switch (type)
			{
				case MeetingParticipantType.Organizer: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantType.organizer.Get().Wrap();
				case MeetingParticipantType.Invitee: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantType.invitee.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// A zero handle gives null; any other handle goes through ToManaged and must be the
        /// organizer or invitee entry.
        /// </summary>
        public static MeetingParticipantType? ToManagedNullable(this ModelsMeetingMeetingParticipantType__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Releases a non-zero handle after conversion, including when ToManaged throws.
        /// </summary>
        public static MeetingParticipantType? ToManagedNullableAndDispose(this ModelsMeetingMeetingParticipantType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Compares against the organizer entry first, then the invitee entry. A non-zero handle
        /// matching neither throws NotImplementedException.
        /// </summary>
        public static MeetingParticipantType ToManaged(this ModelsMeetingMeetingParticipantType__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsMeetingMeetingParticipantType__Internal was null");
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingParticipantType;
			using (var valOrganizer = knownValues.organizer.Get().Wrap())
			using (var valInvitee = knownValues.invitee.Get().Wrap())
			{
				if (type.pinned == valOrganizer.Pinned) return MeetingParticipantType.Organizer;
				if (type.pinned == valInvitee.Pinned) return MeetingParticipantType.Invitee;
			}
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Converts, then releases the handle in finally regardless of success.
		/// </summary>
		public static MeetingParticipantType ToManagedAndDispose(this ModelsMeetingMeetingParticipantType__Internal type)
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
		/// Null becomes a zero-pointer handle instead of the Edit entry.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingPermittedActions__Internal> ToNative(this MeetingPermittedActions? type)
		{
			if (type == null) return new ModelsMeetingMeetingPermittedActions__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// Only Edit yields a handle here; every other value throws.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingPermittedActions__Internal> ToNative(this MeetingPermittedActions type)
		{
			switch (type)
			{
				case MeetingPermittedActions.Edit: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingPermittedActions.edit.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// A zero handle gives null; a non-zero one must be the edit entry.
        /// </summary>
        public static MeetingPermittedActions? ToManagedNullable(this ModelsMeetingMeetingPermittedActions__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Releases a non-zero handle once conversion has returned or thrown.
        /// </summary>
        public static MeetingPermittedActions? ToManagedNullableAndDispose(this ModelsMeetingMeetingPermittedActions__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// There is only one entry to compare. A non-zero handle that is not the edit entry throws
        /// after its wrapper is disposed.
        /// </summary>
        public static MeetingPermittedActions ToManaged(this ModelsMeetingMeetingPermittedActions__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsMeetingMeetingPermittedActions__Internal was null");
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingPermittedActions;
			using (var valEdit = knownValues.edit.Get().Wrap())
			{
				if (type.pinned == valEdit.Pinned) return MeetingPermittedActions.Edit;
			}
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Releases the handle in finally, so it is freed even when the handle is not the edit
		/// entry.
		/// </summary>
		public static MeetingPermittedActions ToManagedAndDispose(this ModelsMeetingMeetingPermittedActions__Internal type)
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
		/// Null becomes a zero-pointer handle, distinct from both Asc and Desc.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingSortOrder__Internal> ToNative(this MeetingSortOrder? type)
		{
			if (type == null) return new ModelsMeetingMeetingSortOrder__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// Only Asc and Desc have cases; any other value throws NotImplementedException.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingSortOrder__Internal> ToNative(this MeetingSortOrder type)
		{
			switch (type)
			{
				case MeetingSortOrder.Asc: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortOrder.asc.Get().Wrap();
				case MeetingSortOrder.Desc: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortOrder.desc.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// A zero handle gives null; any other handle must be the asc or desc entry.
        /// </summary>
        public static MeetingSortOrder? ToManagedNullable(this ModelsMeetingMeetingSortOrder__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Releases a non-zero handle after conversion, whether or not ToManaged throws.
        /// </summary>
        public static MeetingSortOrder? ToManagedNullableAndDispose(this ModelsMeetingMeetingSortOrder__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Compares against asc first, then desc. For a handle to the desc entry, the first check
        /// fails and the second returns MeetingSortOrder.Desc, and both wrappers are then disposed.
        /// </summary>
        public static MeetingSortOrder ToManaged(this ModelsMeetingMeetingSortOrder__Internal type)
		{
			if (type.pinned == IntPtr.Zero) throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsMeetingMeetingSortOrder__Internal was null");
			var knownValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortOrder;
			using (var valAsc = knownValues.asc.Get().Wrap())
			using (var valDesc = knownValues.desc.Get().Wrap())
			{
				if (type.pinned == valAsc.Pinned) return MeetingSortOrder.Asc;
				if (type.pinned == valDesc.Pinned) return MeetingSortOrder.Desc;
			}
			throw new NotImplementedException("Not implemented");
		}

		/// <summary>
		/// Converts, then releases the stable pointer in finally; the handle is not valid for the
		/// caller afterwards.
		/// </summary>
		public static MeetingSortOrder ToManagedAndDispose(this ModelsMeetingMeetingSortOrder__Internal type)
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
		/// Null becomes a zero-pointer handle, which ToManagedNullable reads back as null.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingSortType__Internal> ToNative(this MeetingSortType? type)
		{
			if (type == null) return new ModelsMeetingMeetingSortType__Internal { pinned = IntPtr.Zero }.Wrap();
			return type.Value.ToNative();
		}

		/// <summary>
		/// StartingTime and Status also exist in MeetingFilterType. These cases, however, read from
		/// meetingSortType and return a differently typed KotlinRef, so sort and filter handles are
		/// not interchangeable.
		/// </summary>
		public static KotlinRef<ModelsMeetingMeetingSortType__Internal> ToNative(this MeetingSortType type)
		{
			switch (type)
			{
				case MeetingSortType.StartingTime: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortType.starting_Time.Get().Wrap();
				case MeetingSortType.Title: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortType.title.Get().Wrap();
				case MeetingSortType.Status: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingSortType.status.Get().Wrap();
				default: throw new NotImplementedException("Not implemented");
			}
		}

        /// <summary>
        /// A zero handle gives null. Otherwise the result comes from ToManaged for MeetingSortType.
        /// </summary>
        public static MeetingSortType? ToManagedNullable(this ModelsMeetingMeetingSortType__Internal type)
        {
			if (type.pinned == IntPtr.Zero) return default;
			return ToManaged(type);
        }

        /// <summary>
        /// Converts through ToManagedNullable and releases a non-zero handle in finally, even when
        /// the conversion throws.
        /// </summary>
        public static MeetingSortType? ToManagedNullableAndDispose(this ModelsMeetingMeetingSortType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
    }
}
