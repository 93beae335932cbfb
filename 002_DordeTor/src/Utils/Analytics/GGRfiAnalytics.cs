/*
 * Turns RFI activity events raised elsewhere in the app into analytics events and sends each one
 * through the Track method inherited from BaseAnalytics. The constructor subscribes one private
 * handler to each RFI event stream on DordeTorEvents, spreading the payload's fields into the
 * handler's arguments. Each handler builds the matching analytics event object, first converting
 * the app's RFI enums to the analytics library's enums with the ConvertToAnalyticsEnum overloads.
 * Values that already use analytics-library types, such as sort order, error type, reference type,
 * user role and variant, are passed through unchanged. Values the converters do not list fall back
 * to Unknown or None, and the nullable converters pass null through as null.
 */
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
    public class GGRfiAnalytics : BaseAnalytics
    {
        /// <summary>
        /// Core Amplitude analytics
        /// </summary>
        private readonly AmplitudeAnalytics analytics;

        private DordeTorEvents events;

        /// <summary>
        /// The same AmplitudeAnalytics instance goes to the base constructor, which supplies Track,
        /// and is also kept in the analytics field.
        /// </summary>
        public GGRfiAnalytics(AmplitudeAnalytics analytics, DordeTorEvents events) : base(analytics)
        {
            this.analytics = analytics;
            this.events = events;

            // Each lambda passes payload fields to its handler by position, so a handler's
            // parameter order must match the order of the fields picked here. A swap between two
            // fields of the same type would compile and still report wrong data.
            events.RalnonoRfiLoaded.SafeSubscribe(x => GGRfiLoaded(x.RfiUid, x.NavigationSource, x.Status, x.Assignee, x.Variant));
            events.RalnonoRfiListLoaded.SafeSubscribe(x => GGRfiListLoaded(x.UserRole, x.NavigationSource));

            events.RalnonoRfiRemoveReference.SafeSubscribe(x => GGRfiRemoveReference(x.RfiUid, x.RfiReferenceType, x.ReferenceId));
            events.RalnonoRfiAddReference.SafeSubscribe(x => GGRfiAddReference(x.RfiUid, x.RfiReferenceType, x.IsNew, x.ReferenceId));

            events.RalnonoRfiListSearch.SafeSubscribe(x => GGRfiListSearch(x.NavigationSource));
            events.RalnonoRfiListFilter.SafeSubscribe(x => GGRfiListFilter(x.Attribute));
            // Sort and filter attributes already use the analytics library's RfiAttribute, so the
            // handlers forward them without passing through the app-to-analytics attribute
            // converter.
            events.RalnonoRfiListSort.SafeSubscribe(x => GGRfiListSort(x.Attribute, x.SortOrder, x.RfiChangedAtribute));

            // Only relatedField is converted. The action and error values are forwarded to
            // RfiError as given.
            events.RalnonoRfiError.SafeSubscribe(x => GGRfiError(x.Action, x.Error, x.RelatedField));

            events.RalnonoRfiEdit.SafeSubscribe(x => GGRfiEdit(x.RfiUid, x.ChangedAttribute, x.ChangedBy, x.Status, x.ErrorMessageShown));

            // The Category and Discipline payload fields are lists. GGRfiCreate projects each
            // element through its own converter.
            events.RalnonoRfiCreate.SafeSubscribe(x => GGRfiCreate(x.RfiUid, x.NavigationSource, x.Workflow, x.Status, x.CostImpact, x.ScheduleImpact, x.Priority, x.Category, x.Discipline, x.Reference));

            // New and previous assignee types are both strings. Keeping this order is what stops
            // the two from being silently swapped in the RfiAssign event.
            events.RalnonoRfiAssign.SafeSubscribe(x => GGRfiAssign(x.RfiUid, x.NewAssigneeType, x.PreviousAssigneeType));

            // The payload's lowercase workFlowType member is used as it stands. Its value is
            // nullable and always reaches the analytics event as None.
            events.RalnonoRfiChangeStatus.SafeSubscribe(x => GGRfiChangeStatus(x.RfiUid, x.NewStatus, x.PreviousStatus, x.workFlowType, x.ChangedAssignee, x.IsRevision));

            // The handler takes no arguments, so it is subscribed as a method group rather than
            // through a lambda.
            events.RalnonoRfiCreateClicked.SafeSubscribe(GGRfiCreateClicked);
        }

        private void GGRfiCreateClicked() => Track(new RfiCreateClick());

        private void GGRfiChangeStatus(string rfiUid, RfiStatus newState, RfiStatus previousState, RfiWorkflowType? workFlowType, bool changedAssignee, bool? isRevision)
        {
            // Both states go through the status converter. For example, a move from Open to
            // Rejected is reported as new Reject and previous Open, while any status without a
            // case becomes Unknown.
            Track(new RfiChangeState(rfiUid,
                ConvertToAnalyticsEnum(newState),
                ConvertToAnalyticsEnum(previousState),
                ConvertToAnalyticsEnum(workFlowType),
                changedAssignee, isRevision));
        }

        private void GGRfiAssign(string rfiUid, string newAssigneeType, string previousAssigneeType)
        {
            // Assignee types are sent as raw strings, with no mapping or validation.
            Track(new RfiAssign(rfiUid, newAssigneeType, previousAssigneeType));
        }

        private void GGRfiCreate(string rfiUid, NavigationSource navigationSource, RfiWorkflowType? workflow, RfiStatus status,
            RfiCostImpact? rfiCostImpact, RfiScheduleImpact? rfiScheduleImpact, RfiPriority? rfiPriority, List<RfiCategory> rfiCategory, List<RfiDiscipline> rfiDiscipline,  string reference)
        {
            // The fifth RfiCreate argument is the constant false on every create event. Select
            // throws ArgumentNullException if rfiCategory or rfiDiscipline is null, so callers
            // must supply lists, which may be empty. ToList builds the converted lists eagerly.
            // For example, categories [CodeCompliance, Unspecified] become [CodeCompliance, None].
            // A null cost impact stays null, while Unspecified becomes None.
            Track(new RfiCreate(rfiUid, ConvertToAnalyticsEnum(navigationSource), ConvertToAnalyticsEnum(workflow), ConvertToAnalyticsEnum(status),
                false, ConvertToAnalyticsEnum(rfiCostImpact), ConvertToAnalyticsEnum(rfiScheduleImpact),
                ConvertToAnalyticsEnum(rfiPriority), rfiCategory.Select(x => ConvertToAnalyticsEnum(x)).ToList(),
                rfiDiscipline.Select(x => ConvertToAnalyticsEnum(x)).ToList(), reference
            ));
        }

        private void GGRfiEdit(string rfiUid, RfiAttribute changedAttribute, RfiUserRole changedBy,
            RfiStatus status, bool errorMessageShown)
        {
            // changedBy already has the analytics library's RfiUserRole type through the using
            // alias, so it is forwarded as is. The attribute and status are converted.
            Track(new RfiEdit(rfiUid, ConvertToAnalyticsEnum(changedAttribute), changedBy, ConvertToAnalyticsEnum(status), errorMessageShown));
        }

        private void GGRfiError(RfiAtributeAction action, RfiErrorType error, RfiAttribute relatedField)
        {
            Track(new RfiError(action, error, ConvertToAnalyticsEnum(relatedField)));
        }

        private void GGRfiListSort(Autodesk.RALNONO.AnalyticsLib.RfiAttribute attribute, SortOrder sortOrder, RfiChangedAtribute rfiChangedAtribute)
        {
            // All three values are analytics-library types and reach RfiListSort unchanged.
            Track(new RfiListSort(attribute, sortOrder, rfiChangedAtribute));
        }

        private void GGRfiListFilter(Autodesk.RALNONO.AnalyticsLib.RfiAttribute attribute)
        {
            Track(new RfiListFilter(attribute));
        }

        private void GGRfiListSearch(NavigationSource navigationSource)
        {
            // A search started from the RFI log is reported with the analytics source Rfi, and any
            // source other than Sheet or RfiLog is reported as Unknown.
            Track(new RfiListSearch(ConvertToAnalyticsEnum(navigationSource)));
        }

        private void GGRfiRemoveReference(string rfiUid, RfiReferenceType rfiEeferenceType, string referenceId)
        {
            // The reference type and id are forwarded unchanged for both removal and addition.
            // Only addition also carries the isNew flag.
            Track(new RfiReferenceRemove(rfiUid, rfiEeferenceType, referenceId));
        }

        private void GGRfiAddReference(string rfiUid, RfiReferenceType rfiEeferenceType, bool isNew, string referenceId)
        {
            Track(new RfiReferenceAdd(rfiUid, rfiEeferenceType, isNew, referenceId));
        }

        private void GGRfiLoaded(string rfiUId, NavigationSource navigationSource, RfiStatus status, string assignee, RfiVariant variant)
        {
            // Navigation source and status are converted. The assignee string and the variant are
            // passed to RfiView as received.
            Track(new RfiView(rfiUId, ConvertToAnalyticsEnum(navigationSource), ConvertToAnalyticsEnum(status), assignee, variant));
        }

        private void GGRfiListLoaded(RfiUserRole rfiUserRole, NavigationSource navigationSource)
        {
            // The user role arrives already in the analytics type, so only the navigation source
            // needs conversion.
            Track(new RfiListView(rfiUserRole, ConvertToAnalyticsEnum(navigationSource)));
        }

        /// <summary>
        /// Maps app navigation sources to analytics names. Any source not listed, including ones
        /// added later, is reported as Unknown.
        /// </summary>
        private static Autodesk.RALNONO.AnalyticsLib.NavigationSource ConvertToAnalyticsEnum(NavigationSource navigationSource)
        {

            switch (navigationSource)
            {

                case NavigationSource.Sheet:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Sheet;

                // RfiLog is the one source whose analytics name differs: it is reported as Rfi.
                case NavigationSource.RfiLog:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Rfi;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.NavigationSource.Unknown;
            }
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiStatus ConvertToAnalyticsEnum(RfiStatus status)
        {
            // Rejected maps to Reject. Any other status without a case maps to Unknown, whereas
            // the attribute, discipline and category converters fall back to None instead.
            switch (status)
            {

                case RfiStatus.Closed:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Closed;

                case RfiStatus.Open:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Open;

                case RfiStatus.Void:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Void;

                case RfiStatus.Rejected:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Reject;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiStatus.Unknown;
            }
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiAttribute ConvertToAnalyticsEnum(RfiAttribute attribute)
        {
            // Each listed attribute maps to the analytics member of the same name. Because the
            // default branch also returns None, an attribute with no case cannot be told apart
            // from an explicit None in the reported data.
            switch (attribute)
            {

                case RfiAttribute.Category:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Category;

                case RfiAttribute.CostImpact:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.CostImpact;

                case RfiAttribute.Discipline:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Discipline;

                case RfiAttribute.Status:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Status;

                case RfiAttribute.Reference:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Reference;

                case RfiAttribute.CoReviewers:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.CoReviewers;

                case RfiAttribute.CreatedAt:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.CreatedAt;

                case RfiAttribute.CreatedBy:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.CreatedBy;

                case RfiAttribute.DistributionList:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DistributionList;

                case RfiAttribute.DueDate:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.DueDate;

                case RfiAttribute.Location:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Location;

                case RfiAttribute.None:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.None;

                case RfiAttribute.OfficialResponse:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.OfficialResponse;

                case RfiAttribute.Priority:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Priority;

                case RfiAttribute.Question:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Question;

                case RfiAttribute.ScheduleImpact:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.ScheduleImpact;

                case RfiAttribute.Title:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Title;

                case RfiAttribute.Void:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.Void;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiAttribute.None;
            }
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiCostImpact? ConvertToAnalyticsEnum(RfiCostImpact? rfiCostImpact)
        {
            // A null input returns null, so a cost impact that was never set stays distinct from
            // Unspecified, which is reported as None. An unlisted value falls to Unknown, the same
            // as an explicit Unknown.
            if (rfiCostImpact.HasValue)
            {
                switch (rfiCostImpact.Value)
                {

                    case RfiCostImpact.No:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.No;

                    case RfiCostImpact.Unknown:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Unknown;

                    case RfiCostImpact.Yes:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Yes;

                    case RfiCostImpact.Unspecified:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.None;

                    default:
                        return Autodesk.RALNONO.AnalyticsLib.RfiCostImpact.Unknown;
                }
            }
            return null;
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact? ConvertToAnalyticsEnum(RfiScheduleImpact? rfiScheduleImpact)
        {
            // The mapping matches the cost impact converter: null stays null, Unspecified becomes
            // None, and unlisted values become Unknown.
            if (rfiScheduleImpact.HasValue)
            {
                switch (rfiScheduleImpact.Value)
                {

                    case RfiScheduleImpact.No:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.No;

                    case RfiScheduleImpact.Unknown:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Unknown;

                    case RfiScheduleImpact.Yes:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Yes;

                    case RfiScheduleImpact.Unspecified:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.None;

                    default:
                        return Autodesk.RALNONO.AnalyticsLib.RfiScheduleImpact.Unknown;
                }
            }
            return null;
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiPriority? ConvertToAnalyticsEnum(RfiPriority? rfiPriority)
        {
            // Unlike the cost and schedule converters, an unlisted priority falls back to None
            // rather than Unknown, so it reads the same as Unspecified. A null priority still
            // returns null.
            if (rfiPriority.HasValue)
            {
                switch (rfiPriority.Value)
                {

                    case RfiPriority.Normal:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.Normal;

                    case RfiPriority.High:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.High;

                    case RfiPriority.Low:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.Low;

                    case RfiPriority.Unspecified:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.None;

                    default:
                        return Autodesk.RALNONO.AnalyticsLib.RfiPriority.None;
                }
            }
            return null;
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiDiscipline ConvertToAnalyticsEnum(RfiDiscipline rfiDiscipline)
        {
            // The input is not nullable because it is called once per list element from
            // GGRfiCreate. Unspecified and any unlisted discipline both map to None.
            switch (rfiDiscipline)
            {

                case RfiDiscipline.Architectural:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Architectural;

                case RfiDiscipline.Electrical:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Electrical;

                case RfiDiscipline.Mechanical:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Mechanical;

                case RfiDiscipline.Plumbing:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Plumbing;

                case RfiDiscipline.Structural:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Structural;

                case RfiDiscipline.CivilSite:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.CivilSite;

                case RfiDiscipline.Concrete:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Concrete;

                case RfiDiscipline.ExteriorEnvelope:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.ExteriorEnvelope;

                case RfiDiscipline.FireProtection:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.FireProtection;

                case RfiDiscipline.InteriorFinishes:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.InteriorFinishes;

                case RfiDiscipline.Landscaping:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Landscaping;

                case RfiDiscipline.Masonry:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Masonry;

                case RfiDiscipline.Other:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.Other;

                case RfiDiscipline.Unspecified:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.None;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiDiscipline.None;
            }
        }

        private static Autodesk.RALNONO.AnalyticsLib.RfiCategory ConvertToAnalyticsEnum(RfiCategory rfiCategory)
        {
            // Each category is converted one element at a time in GGRfiCreate. Unspecified and any
            // category without a case both map to None.
            switch (rfiCategory)
            {

                case RfiCategory.CodeCompliance:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.CodeCompliance;

                case RfiCategory.Constructability:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Constructability;

                case RfiCategory.DesignCoordination:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.DesignCoordination;

                case RfiCategory.DocumentationConflict:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.DocumentationConflict;

                case RfiCategory.DocumentationIncomplete:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.DocumentationIncomplete;

                case RfiCategory.FieldCondition:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.FieldCondition;

                case RfiCategory.Other:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.Other;

                case RfiCategory.Unspecified:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.None;

                default:
                    return Autodesk.RALNONO.AnalyticsLib.RfiCategory.None;
            }
        }

        /// <summary>
        /// Unlike the nullable cost, schedule and priority converters, this one never returns null:
        /// a null workflow and every workflow map to None.
        /// </summary>
        private static RfiWorkFlowType ConvertToAnalyticsEnum(RfiWorkflowType? rfiWorkFlowType)
        {
            if (rfiWorkFlowType != null)
            {
                switch (rfiWorkFlowType)
                {
                }
            }
            return Autodesk.RALNONO.AnalyticsLib.RfiWorkFlowType.None;
        }

    }
}
