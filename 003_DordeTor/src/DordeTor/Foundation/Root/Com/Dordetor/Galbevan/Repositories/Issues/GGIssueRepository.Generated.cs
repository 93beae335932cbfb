using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using CodeGen;
#pragma warning disable CS0105

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues
{
    public partial class GGIssueRepository : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native repository object; it is released in OnDispose, so every
        /// call below checks isDisposed before using it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssueRepository__Internal> pointer;

        internal GGIssueRepository(RepositoriesIssuesGGIssueRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssueRepository__Internal>(item);
        }

        /// <summary>
        /// Exposes the raw native handle so other wrappers can test its type or take their own
        /// reference to it.
        /// </summary>
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The null-conditional call keeps disposal from throwing if construction failed before the
        /// pointer was assigned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Returns whether the other object is null or an instance of this class.
        /// Will return false when given another class that owns the backing native object.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom and CastFrom pass null through
            // instead of failing. Otherwise the native runtime decides by checking the handle
            // against this repository's native type, not the managed wrapper type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.Type());
        }

        /// <summary>
        /// Checks if the other object is an instance of this class. If so,
        /// returns an instance of this class containing a copy of the backing object pointer.
        /// Returns null if the other object is not an instance of this class.
        /// </summary>
        public static GGIssueRepository TryCastFrom(KotlinWrapper other)
        {
            // FromPinned takes a new native reference, so the result and the argument must each be
            // disposed on their own.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Checks if the other object is an instance of this class. If so,
        /// returns an instance of this class containing a copy of the backing object pointer.
        /// Throws an exception if the other object is not null and not castable to this class.
        /// </summary>
        public static GGIssueRepository CastFrom(KotlinWrapper other)
        {
            // Null is returned early so the type check never runs on a missing object and no
            // InvalidCastException is raised for it.
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueRepository");
            return result;
        }

        /// <summary>
        /// Builds a wrapper from a stable reference handed over by the native side, using the
        /// object that reference resolves to.
        /// </summary>
        internal static GGIssueRepository FromStableRef(nint stableRef)
        {
            return new GGIssueRepository(new RepositoriesIssuesGGIssueRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static GGIssueRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null wrapper or a zero handle yields null rather than a wrapper around an empty
            // pointer.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // CreateNewRef gives this wrapper its own reference, so disposing the source does not
            // invalidate the new instance.
            return new GGIssueRepository(new RepositoriesIssuesGGIssueRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns an independent wrapper over the same native repository; the caller owns it and
        /// must dispose it.
        /// </summary>
        public GGIssueRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Returns a query that will produce all known issues.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel> All()
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // Each element the query produces is wrapped with its own new reference, so models
            // outlive the query's internal list.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.All(pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel(new ModelsIssuesGGIssueModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Creates a new issue with the given description and issue model properties.
        /// </summary>
        public OperationUid CreateIssue(string description, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueDraftModel model)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            OperationUid __result;
            // The model is passed by reference; a null model throws NullReferenceException here
            // before reaching native code.
            var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.CreateIssue(pointer.Ref, description, model.pointer.Ref);
            // A zero handle from the native call is returned to the caller as null instead of an
            // OperationUid, so callers must handle null.
            if (_result.pinned != IntPtr.Zero)
            {
                __result = new OperationUid(_result);
            }
            else
            {
                __result = null;
            }

            return __result;
        }

        /// <summary>
        /// Creates a new issue report with the given description and issue report model.
        /// </summary>
        public void CreateIssueReport(string description, ProjectUid projectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueReportRequestBody requestBody)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // Unlike CreateIssue, no operation id is returned, so the caller cannot track this
            // request through an OperationUid.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.CreateIssueReport(pointer.Ref, description, projectUid.pointer.Ref, requestBody.pointer.Ref);
        }

        /// <summary>
        /// Given a description and a GGIssueUid, deletes an issue in the workspace.
        /// </summary>
        public OperationUid DeleteIssue(string operationDescription, GGIssueUid ggIssueUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // The result is wrapped with no zero-handle check, so unlike CreateIssue and
            // UpdateIssue this never returns null.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.DeleteIssue(pointer.Ref, operationDescription, ggIssueUid.pointer.Ref));
        }

        /// <summary>
        /// Returns the model for the given issue uid.
        /// </summary>
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel> GetIssue(GGIssueUid issueUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.GetIssue(pointer.Ref, issueUid.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel(new ModelsIssuesGGIssueModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Returns a query that will produce all issues in a collection of issue UIDs.
        /// </summary>
        internal ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel> GetIssues(KotlinCollectionsCollection__Internal issueUids)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // Takes a native collection directly, which is why this overload stays internal and is
            // not exposed to callers.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.GetIssues(pointer.Ref, issueUids).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel(new ModelsIssuesGGIssueModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Will return all issues with a status with a given name.
        /// </summary>
        internal ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel> GetIssuesWithStatuses(KotlinCollectionsCollection__Internal statuses)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // The statuses collection is passed as given; the wrapper itself does not copy or
            // validate it.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.GetIssuesWithStatuses(pointer.Ref, statuses).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel(new ModelsIssuesGGIssueModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Will return all issues without a status with a given name.
        /// </summary>
        internal ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel> GetIssuesWithoutStatuses(KotlinCollectionsCollection__Internal statuses)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.GetIssuesWithoutStatuses(pointer.Ref, statuses).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel(new ModelsIssuesGGIssueModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Returns a query that will produce all known issues pinned to the given sheet.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel> IssuesBySheetUid(SheetUid sheetUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.IssuesBySheetUid(pointer.Ref, sheetUid.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueModel(new ModelsIssuesGGIssueModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Updates the given issue's assignee(s). Sets the issue's assignees to the given list of users.
        /// </summary>
        public void UpdateAssignees(GGIssueUid ggIssueUid, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueAssigneeModel> assignees)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // The managed list becomes a temporary native list that the using block releases once
            // the call returns. The false flag marks each element's reference as borrowed, so the
            // caller's assignee models stay valid.
            using (var assignees__disposable = assignees.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueAssigneeModel, ModelsIssuesGGIssueAssigneeModel__Internal>(genericParam => (genericParam.pointer, false)))
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateAssignees(pointer.Ref, ggIssueUid.pointer.Ref, assignees__disposable.Ref);
            }
        }

        /// <summary>
        /// Updates the given issue's description. Sets the issue's description to the given new description.
        /// </summary>
        public void UpdateDescription(GGIssueUid ggIssueUid, string description)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateDescription(pointer.Ref, ggIssueUid.pointer.Ref, description);
        }

        /// <summary>
        /// Updates the given issue's due date. Sets the issue's due date to the given new due date.
        /// </summary>
        public void UpdateDueDate(GGIssueUid ggIssueUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // A null due date is sent as an empty reference, which lets a caller pass null to
            // clear the value instead of throwing.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateDueDate(pointer.Ref, ggIssueUid.pointer.Ref, (dueDate?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref);
        }

        /// <summary>
        /// Updates the given issue's publish status.
        /// Sets the issue's publish status based on the given published value.
        /// </summary>
        public void UpdateIsPublished(GGIssueUid ggIssueUid, bool isPublished)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateIsPublished(pointer.Ref, ggIssueUid.pointer.Ref, isPublished);
        }

        /// <summary>
        /// Updates the contents of an issue using the provided updated model.
        /// </summary>
        public OperationUid UpdateIssue(string operationDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueUpdateModel updatedModel)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            OperationUid __result;
            // Same rule as CreateIssue: a zero native result comes back as null.
            var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateIssue(pointer.Ref, operationDescription, updatedModel.pointer.Ref);
            if (_result.pinned != IntPtr.Zero)
            {
                __result = new OperationUid(_result);
            }
            else
            {
                __result = null;
            }

            return __result;
        }

        /// <summary>
        /// Updates an issue's location details.
        /// </summary>
        public void UpdateLocationDetails(GGIssueUid ggIssueUid, string locationDetails)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateLocationDetails(pointer.Ref, ggIssueUid.pointer.Ref, locationDetails);
        }

        /// <summary>
        /// Sets the issue's location to the given location uid.
        /// </summary>
        public void UpdateLocationUid(GGIssueUid ggIssueUid, GGLocationUid locationUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // A null location is sent as an empty reference rather than rejected.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateLocationUid(pointer.Ref, ggIssueUid.pointer.Ref, (locationUid?.pointer ?? new KotlinRef<GGLocationUid__Internal>()).Ref);
        }

        /// <summary>
        /// Updates the issue's permitted attributes.
        /// </summary>
        public void UpdatePermittedAttributes(GGIssueUid ggIssueUid, System.Collections.Generic.IList<string> attributes)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // Each string is converted to a new native value. The true flag hands ownership to the
            // temporary list, so disposing that list frees those values too.
            using (var attributes__disposable = attributes.ToKotlin<string, KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true)))
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdatePermittedAttributes(pointer.Ref, ggIssueUid.pointer.Ref, attributes__disposable.Ref);
            }
        }

        /// <summary>
        /// Updates the issue's permitted statuses.
        /// </summary>
        public void UpdatePermittedStatuses(GGIssueUid ggIssueUid, System.Collections.Generic.IList<string> statuses)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // Same conversion and ownership rule as UpdatePermittedAttributes.
            using (var statuses__disposable = statuses.ToKotlin<string, KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true)))
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdatePermittedStatuses(pointer.Ref, ggIssueUid.pointer.Ref, statuses__disposable.Ref);
            }
        }

        /// <summary>
        /// Sets the issue's root cause.
        /// </summary>
        public void UpdateRootCauseUid(GGIssueUid ggIssueUid, GGRootCauseUid rootCauseUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // A null root cause is sent as an empty reference, as with the location and the dates.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateRootCauseUid(pointer.Ref, ggIssueUid.pointer.Ref, (rootCauseUid?.pointer ?? new KotlinRef<GGRootCauseUid__Internal>()).Ref);
        }

        /// <summary>
        /// Updates the given issue's start date. Sets the issue's start date to the given new start date.
        /// </summary>
        public void UpdateStartDate(GGIssueUid ggIssueUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate startDate)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // A null start date is sent as an empty reference, the same way as the due date.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateStartDate(pointer.Ref, ggIssueUid.pointer.Ref, (startDate?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref);
        }

        /// <summary>
        /// Updates the given issue's workflow status. Sets the issue's status to the given new status.
        /// </summary>
        public void UpdateStatus(GGIssueUid ggIssueUid, string status)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateStatus(pointer.Ref, ggIssueUid.pointer.Ref, status);
        }

        /// <summary>
        /// Updates the given issue's title. Sets the issue's title to the given new title.
        /// </summary>
        public void UpdateTitle(GGIssueUid ggIssueUid, string title)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateTitle(pointer.Ref, ggIssueUid.pointer.Ref, title);
        }

        /// <summary>
        /// Updates the given issue's watchers. Sets the issue's watchers to the given list of user uids.
        /// </summary>
        public void UpdateWatchers(GGIssueUid ggIssueUid, System.Collections.Generic.IList<OxygenUid> watchers)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueRepository", "Accessing disposed object");
            // Watcher uids are borrowed (false), so disposing the temporary list does not release
            // the caller's OxygenUid objects.
            using (var watchers__disposable = watchers.ToKotlin<OxygenUid, OxygenUid__Internal>(genericParam => (genericParam.pointer, false)))
            {
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueRepository.UpdateWatchers(pointer.Ref, ggIssueUid.pointer.Ref, watchers__disposable.Ref);
            }
        }
    }
}
