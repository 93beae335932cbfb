using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using Autodesk.RALNONO.AnalyticsLib;
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.Events;
using DordeTor.Library.Events.RalnonoRfis;
using DordeTor.Utils.Extensions;
using RfiWorkflowType = DordeTor.Foundation.Models.RfiWorkflowType;
using NavigationSource = DordeTor.Library.NavigationSource;
using RfiStatus = DordeTor.Foundation.Models.RfiStatus;
using RfiAttribute = DordeTor.Foundation.Models.RfiAttribute;
using RfiCostImpact = DordeTor.Foundation.Models.RfiCostImpact;
using RfiScheduleImpact = DordeTor.Foundation.Models.RfiScheduleImpact;
using RfiPriority = DordeTor.Foundation.Models.RfiPriority;
using RfiDiscipline = DordeTor.Foundation.Models.RfiDiscipline;
using RfiCategory = DordeTor.Foundation.Models.RfiCategory;
using RfiUserRole = Autodesk.RALNONO.AnalyticsLib.RfiUserRole;

namespace DordeTor.Utils.Analytics
{
    /// <summary>
    /// Subscribes to every RFI event in the constructor and turns each into one analytics event.
    /// The app enums are converted to the analytics library's enums of the same names, which the
    /// using aliases keep apart.
    /// </summary>
    public class GGRfiAnalytics : BaseAnalytics
    {
        /// <summary>
        /// Core Amplitude analytics
        /// </summary>
        private readonly AmplitudeAnalytics analytics;

        private DordeTorEvents events;

        public GGRfiAnalytics(AmplitudeAnalytics analytics, DordeTorEvents events) : base(analytics)
        {
            this.analytics = analytics;
            this.events = events;

            // Subscriptions are set up once here and never disposed in this class, so they live as
            // long as the event source.
            events.RalnonoRfiLoaded.SafeSubscribe(x => GGRfiLoaded(x.RfiUid, x.NavigationSource, x.Status, x.Assignee, x.Variant));
            events.RalnonoRfiListLoaded.SafeSubscribe(x => GGRfiListLoaded(x.UserRole, x.NavigationSource));

            events.RalnonoRfiRemoveReference.SafeSubscribe(x => GGRfiRemoveReference(x.RfiUid, x.RfiReferenceType, x.ReferenceId));
            events.RalnonoRfiAddReference.SafeSubscribe(x => GGRfiAddReference(x.RfiUid, x.RfiReferenceType, x.IsNew, x.ReferenceId));

            events.RalnonoRfiListSearch.SafeSubscribe(x => GGRfiListSearch(x.NavigationSource));
            events.RalnonoRfiListFilter.SafeSubscribe(x => GGRfiListFilter(x.Attribute));
            events.RalnonoRfiListSort.SafeSubscribe(x => GGRfiListSort(x.Attribute, x.SortOrder, x.RfiChangedAtribute));

            events.RalnonoRfiError.SafeSubscribe(x => GGRfiError(x.Action, x.Error, x.RelatedField));

            // The changed-by role is passed through as is; only the attribute and status are
            // converted.
            events.RalnonoRfiEdit.SafeSubscribe(x => GGRfiEdit(x.RfiUid, x.ChangedAttribute, x.ChangedBy, x.Status, x.ErrorMessageShown));

            events.RalnonoRfiCreate.SafeSubscribe(x => GGRfiCreate(x.RfiUid, x.NavigationSource, x.Workflow, x.Status, x.CostImpact, x.ScheduleImpact, x.Priority, x.Category, x.Discipline, x.Reference));

            events.RalnonoRfiAssign.SafeSubscribe(x => GGRfiAssign(x.RfiUid, x.NewAssigneeType, x.PreviousAssigneeType));

            events.RalnonoRfiChangeStatus.SafeSubscribe(x => GGRfiChangeStatus(x.RfiUid, x.NewStatus, x.PreviousStatus, x.workFlowType, x.ChangedAssignee, x.IsRevision));

            events.RalnonoRfiCreateClicked.SafeSubscribe(GGRfiCreateClicked);
        }

        private void GGRfiCreateClicked() => Track(new RfiCreateClick());

        /// <summary>
        /// The new and previous states go through the same mapping, so an unmapped status shows up
        /// as Unknown on either side.
        /// </summary>
        private void GGRfiChangeStatus(string rfiUid, RfiStatus newState, RfiStatus previousState, RfiWorkflowType? workFlowType, bool changedAssignee, bool? isRevision)
        {
            Track(new RfiChangeState(rfiUid,
                ConvertToAnalyticsEnum(newState),
                ConvertToAnalyticsEnum(previousState),
                ConvertToAnalyticsEnum(workFlowType),
                changedAssignee, isRevision));
        }

        private void GGRfiAssign(string rfiUid, string newAssigneeType, string previousAssigneeType)
        {
            Track(new RfiAssign(rfiUid, newAssigneeType, previousAssigneeType));
        }

        private void GGRfiCreate(string rfiUid, NavigationSource navigationSource, RfiWorkflowType? workflow, RfiStatus status,
            RfiCostImpact? rfiCostImpact, RfiScheduleImpact? rfiScheduleImpact, RfiPriority? rfiPriority, List<RfiCategory> rfiCategory, List<RfiDiscipline> rfiDiscipline,  string reference)
        {
            // The fifth argument is always false here, whatever the incoming event holds. Category
            // and discipline lists are converted element by element, so a null list throws before
            // Track runs.
            Track(new RfiCreate(rfiUid, ConvertToAnalyticsEnum(navigationSource), ConvertToAnalyticsEnum(workflow), ConvertToAnalyticsEnum(status),
                false, ConvertToAnalyticsEnum(rfiCostImpact), ConvertToAnalyticsEnum(rfiScheduleImpact),
                ConvertToAnalyticsEnum(rfiPriority), rfiCategory.Select(x => ConvertToAnalyticsEnum(x)).ToList(),
                rfiDiscipline.Select(x => ConvertToAnalyticsEnum(x)).ToList(), reference
            ));
        }

        private void GGRfiEdit(string rfiUid, RfiAttribute changedAttribute, RfiUserRole changedBy,
            RfiStatus status, bool errorMessageShown)
        {
            Track(new RfiEdit(rfiUid, ConvertToAnalyticsEnum(changedAttribute), changedBy, ConvertToAnalyticsEnum(status), errorMessageShown));
        }

        /// <summary>
        /// The action and error type are passed through unchanged; only the related field is
        /// converted.
        /// </summary>
        private void GGRfiError(RfiAtributeAction action, RfiErrorType error, RfiAttribute relatedField)
        {
            Track(new RfiError(action, error, ConvertToAnalyticsEnum(relatedField)));
        }

        /// <summary>
        /// Sort and filter events already carry the analytics attribute type, so they are passed
        /// through without conversion.
        /// </summary>
        private void GGRfiListSort(Autodesk.RALNONO.AnalyticsLib.RfiAttribute attribute, SortOrder sortOrder, RfiChangedAtribute rfiChangedAtribute)
        {
            Track(new RfiListSort(attribute, sortOrder, rfiChangedAtribute));
        }

        private void GGRfiListFilter(Autodesk.RALNONO.AnalyticsLib.RfiAttribute attribute)
        {
            Track(new RfiListFilter(attribute));
        }

        private void GGRfiListSearch(NavigationSource navigationSource)
        {
            Track(new RfiListSearch(ConvertToAnalyticsEnum(navigationSource)));
        }

        /// <summary>
        /// The reference type and id are passed through unchanged.
        /// </summary>
        private void GGRfiRemoveReference(string rfiUid, RfiReferenceType rfiEeferenceType, string referenceId)
        {
            Track(new RfiReferenceRemove(rfiUid, rfiEeferenceType, referenceId));
        }

        private void GGRfiAddReference(string rfiUid, RfiReferenceType rfiEeferenceType, bool isNew, string referenceId)
        {
            Track(new RfiReferenceAdd(rfiUid, rfiEeferenceType, isNew, referenceId));
        }

        /// <summary>
        /// The assignee and variant are passed through unchanged; only the navigation source and
        /// status are converted.
        /// </summary>
        private void GGRfiLoaded(string rfiUId, NavigationSource navigationSource, RfiStatus status, string assignee, RfiVariant variant)
        {
            Track(new RfiView(rfiUId, ConvertToAnalyticsEnum(navigationSource), ConvertToAnalyticsEnum(status), assignee, variant));
        }

        private void GGRfiListLoaded(RfiUserRole rfiUserRole, NavigationSource navigationSource)
        {
            Track(new RfiListView(rfiUserRole, ConvertToAnalyticsEnum(navigationSource)));
        }

        /// <summary>
        /// Maps app navigation sources to analytics names. These are not name-for-name: for example
        /// FileViewer becomes TitleBar and Document becomes Profile. Any source not listed,
        /// including ones added later, is reported as Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.NavigationSource ConvertToAnalyticsEnum(NavigationSource navigationSource)
        {

            switch (navigationSource)
            {

                case NavigationSource.Forge:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.ForgeViewer;

                case NavigationSource.HelpAndSupport:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Help;

                case NavigationSource.SaveAsCommandRfi:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.FileCommand;

                case NavigationSource.FileViewer:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.TitleBar;

                case NavigationSource.SnapshotPopup:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Snapshot;

                case NavigationSource.Document:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Profile;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Unknown;
            }
        }

        /// <summary>
        /// Status values not listed here are reported as Unknown instead of throwing, so a new app
        /// status silently loses detail until a case is added.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiStatus ConvertToAnalyticsEnum(RfiStatus status)
        {
            switch (status)
            {

                case RfiStatus.Closed:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Closed;

                case RfiStatus.Open:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Open;

                case RfiStatus.Pending:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Pending;

                case RfiStatus.Void:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Void;

                // The analytics vocabulary spells these differently (Reject, OutDated), so the
                // mapping is explicit rather than by name.
                case RfiStatus.Rejected:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Reject;

                case RfiStatus.Outdated:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.OutDated;

                case RfiStatus.RevisionRequested:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.RevisionRequested;

                case RfiStatus.InternalReview:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.InternalReview;

                case RfiStatus.WaitingForAnswer:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.WaitingForAnswer;

                case RfiStatus.ToBeReApproved:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.ToBeReApproved;

                case RfiStatus.InReview:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.InReview;

                case RfiStatus.Approved:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Approved;

                case RfiStatus.ReOpened:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.ReOpened;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Unknown;
            }
        }

        /// <summary>
        /// Only the attributes listed are mapped; every other attribute is reported as Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiAttribute ConvertToAnalyticsEnum(RfiAttribute attribute)
        {
            switch (attribute)
            {

                case RfiAttribute.Address:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Address;

                case RfiAttribute.Answer:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Answer;

                case RfiAttribute.Assignee:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Assignee;

                case RfiAttribute.AssigneeType:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.AssigneeType;

                case RfiAttribute.Attachments:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Attachments;

                case RfiAttribute.Category:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Category;

                case RfiAttribute.CostImpact:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.CostImpact;

                case RfiAttribute.DetailedLocation:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DetailedLocation;

                case RfiAttribute.Discipline:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Discipline;

                case RfiAttribute.DueDateAnswer:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DueDateAnswer;

                case RfiAttribute.DueDateFinalReview:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DueDateFinalReview;

                // The analytics name carries the extra word Review.
                case RfiAttribute.DueDateInternal:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DueDateInternalReview;

                case RfiAttribute.DueDateOutAnswer:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DueDateOutAnswer;

                case RfiAttribute.IssueDate:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.IssueDate;

                case RfiAttribute.Status:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Status;

                case RfiAttribute.Reference:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Reference;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Unknown;
            }
        }

        /// <summary>
        /// Null stays null so an unset cost impact is reported as absent, while an unrecognised
        /// value becomes Unknown; the two cases stay distinguishable in analytics.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiCostImpact? ConvertToAnalyticsEnum(RfiCostImpact? rfiCostImpact)
        {
            if (rfiCostImpact.HasValue)
            {
                switch (rfiCostImpact.Value)
                {
                    case RfiCostImpact.Added:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Added;

                    case RfiCostImpact.Unchanged:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Unchanged;

                    case RfiCostImpact.Removed:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Removed;

                    default:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Unknown;
                }
            }
            return null;
        }

        /// <summary>
        /// Same rule as cost impact: null passes through as null, and unmapped values become
        /// Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact? ConvertToAnalyticsEnum(RfiScheduleImpact? rfiScheduleImpact)
        {
            if (rfiScheduleImpact.HasValue)
            {
                switch (rfiScheduleImpact.Value)
                {
                    case RfiScheduleImpact.Added:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Added;

                    case RfiScheduleImpact.Unchanged:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Unchanged;

                    case RfiScheduleImpact.Removed:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Removed;

                    default:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Unknown;
                }
            }
            return null;
        }

        /// <summary>
        /// Same rule as cost impact: null passes through as null, and unmapped values become
        /// Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiPriority? ConvertToAnalyticsEnum(RfiPriority? rfiPriority)
        {
            if (rfiPriority.HasValue)
            {
                switch (rfiPriority.Value)
                {
                    case RfiPriority.Urgent:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.Urgent;

                    case RfiPriority.Normal:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.Normal;

                    case RfiPriority.High:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.High;

                    default:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.Unknown;
                }
            }
            return null;
        }

        /// <summary>
        /// Disciplines not listed, including new ones, are reported as Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiDiscipline ConvertToAnalyticsEnum(RfiDiscipline rfiDiscipline)
        {
            switch (rfiDiscipline)
            {
                case RfiDiscipline.NoneSelected:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.NoneSelected;

                case RfiDiscipline.Architectural:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Architectural;

                case RfiDiscipline.Electrical:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Electrical;

                case RfiDiscipline.Equipment:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Equipment;

                case RfiDiscipline.Fire:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Fire;

                case RfiDiscipline.General:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.General;

                case RfiDiscipline.Instrumentation:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Instrumentation;

                case RfiDiscipline.Interior:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Interior;

                case RfiDiscipline.Landscape:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Landscape;

                case RfiDiscipline.Mechanical:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Mechanical;

                // Civil is reported under the analytics name Site.
                case RfiDiscipline.Civil:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Site;

                case RfiDiscipline.Plumbing:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Plumbing;

                case RfiDiscipline.Structural:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Structural;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Unknown;
            }
        }

        /// <summary>
        /// Categories not listed are reported as Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.RfiCategory ConvertToAnalyticsEnum(RfiCategory rfiCategory)
        {
            switch (rfiCategory)
            {
                case RfiCategory.Specifications:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Specifications;

                case RfiCategory.SheetReferences:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.SheetReferences;

                case RfiCategory.Directions:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Directions;

                case RfiCategory.Conflicts:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Conflicts;

                case RfiCategory.RequestForInformation:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.RequestForInformation;

                case RfiCategory.NoticeOfDelay:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.NoticeOfDelay;

                case RfiCategory.Submittal:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Submittal;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Unknown;
            }
        }

        /// <summary>
        /// Unlike the nullable cost, schedule and priority converters, this one never returns null:
        /// a null workflow and any workflow other than Standard or FourStep both map to Unkown.
        /// </summary>
        private static RfiWorkFlowType ConvertToAnalyticsEnum(RfiWorkflowType? rfiWorkFlowType)
        {
            if (rfiWorkFlowType != null)
            {
                switch (rfiWorkFlowType)
                {
                    case RfiWorkflowType.Standard:
                        return Autodesk.RALNONO.AnalyticsLib.RfiWorkFlowType.Standard;

                    case RfiWorkflowType.FourStep:
                        return Autodesk.RALNONO.AnalyticsLib.RfiWorkFlowType.FourStep;
                }
            }
            return Autodesk.RALNONO.AnalyticsLib.RfiWorkFlowType.Unkown;
        }

    }
}
