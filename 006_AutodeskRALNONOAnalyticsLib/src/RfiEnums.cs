/*
 * Declares fixed sets of values for RFI attributes, categories, disciplines, impacts, priorities,
 * statuses, roles, layout variants, error kinds, workflow types and column changes. Each member is
 * bound to a lowercase, underscore-separated string by EnumMemberAttribute. A serializer that
 * honours that attribute exchanges these strings instead of the C# names, so each Value must match
 * its counterpart text exactly, while member names can change freely. Numbers are implicit and
 * follow declaration order, so adding a member anywhere but the end renumbers the members after
 * it.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// With 26 members, Answer is 0 and None is 25, so an unassigned RfiAttribute reads as Answer
    /// rather than None. The same holds for every enum in this file that ends in None or Unknown:
    /// the default is its first member.
    /// </summary>
    public enum RfiAttribute
    {
        [EnumMember(Value = "answer")]
        Answer,
        [EnumMember(Value = "ball_in_court")]
        BallInCourt,
        [EnumMember(Value = "co_reviewers")]
        CoReviewers,
        [EnumMember(Value = "cost_impact")]
        CostImpact,
        [EnumMember(Value = "due_date")]
        DueDate,
        [EnumMember(Value = "discipline")]
        Discipline,
        [EnumMember(Value = "external_id")]
        ExternalId,
        [EnumMember(Value = "question")]
        Question,
        [EnumMember(Value = "title")]
        Title,
        [EnumMember(Value = "id")]
        Id,
        [EnumMember(Value = "status")]
        Status,
        [EnumMember(Value = "schedule_impact")]
        ScheduleImpact,
        [EnumMember(Value = "priority")]
        Priority,
        [EnumMember(Value = "category")]
        Category,
        [EnumMember(Value = "created_at")]
        CreatedAt,
        [EnumMember(Value = "created_by")]
        CreatedBy,
        [EnumMember(Value = "attachment")]
        Attachment,
        [EnumMember(Value = "reference")]
        Reference,
        [EnumMember(Value = "comments_count")]
        CommentsCount,
        [EnumMember(Value = "attachments_count")]
        AttachmentsCount,
        [EnumMember(Value = "location")]
        Location,
        [EnumMember(Value = "document")]
        Document,
        [EnumMember(Value = "distribution_list")]
        DistributionList,
        [EnumMember(Value = "official_response")]
        OfficialResponse,
        /// <summary>
        /// This member and RfiStatus.Void share the string "void", but they are different types
        /// with different numbers (24 and 3). The text alone does not tell which enum a value came
        /// from.
        /// </summary>
        [EnumMember(Value="void")]
        Void,
        [EnumMember(Value = "none")]
        None
    }
    public enum RfiCategory
    {
        [EnumMember(Value = "code_compliance")]
        CodeCompliance,
        [EnumMember(Value = "constructability")]
        Constructability,
        [EnumMember(Value = "design_coordination")]
        DesignCoordination,
        [EnumMember(Value = "documentation_conflict")]
        DocumentationConflict,
        [EnumMember(Value = "documentation_incomplete")]
        DocumentationIncomplete,
        [EnumMember(Value = "field_condition")]
        FieldCondition,
        [EnumMember(Value = "other")]
        Other,
        [EnumMember(Value = "none")]
        None
    }
    /// <summary>
    /// None (2) is a third explicit state beside Add (0) and Remove (1), with its own string
    /// "none".
    /// </summary>
    public enum RfiChangeColumnType
    {
        [EnumMember(Value = "add")]
        Add,
        [EnumMember(Value = "remove")]
        Remove,
        [EnumMember(Value = "none")]
        None
    }
    /// <summary>
    /// This enum has two members only, Attribute (0) and Order (1), and no fallback, so an unset
    /// value is Attribute.
    /// </summary>
    public enum RfiChangedAtribute
    {
        [EnumMember(Value = "attribute")]
        Attribute,
        [EnumMember(Value = "order")]
        Order
    }
    /// <summary>
    /// RfiCostImpact and RfiScheduleImpact use the same four strings in the same order, so their
    /// members also share numbers (Yes 0 through None 3). They are still distinct types, and moving
    /// a value from one to the other takes an explicit cast.
    /// </summary>
    public enum RfiCostImpact
    {
        [EnumMember(Value = "yes")]
        Yes,
        [EnumMember(Value = "no")]
        No,
        [EnumMember(Value = "unknown")]
        Unknown,
        [EnumMember(Value = "none")]
        None
    }
    public enum RfiDiscipline
    {
        [EnumMember(Value = "architectural")]
        Architectural,
        [EnumMember(Value = "civil_site")]
        CivilSite,
        [EnumMember(Value = "concrete")]
        Concrete,
        [EnumMember(Value = "electrical")]
        Electrical,
        [EnumMember(Value = "exterior_envelope")]
        ExteriorEnvelope,
        [EnumMember(Value = "fire_protection")]
        FireProtection,
        [EnumMember(Value = "interior_finishes")]
        InteriorFinishes,
        [EnumMember(Value = "landscaping")]
        Landscaping,
        [EnumMember(Value = "masonry")]
        Masonry,
        [EnumMember(Value = "mechanical")]
        Mechanical,
        [EnumMember(Value = "plumbing")]
        Plumbing,
        [EnumMember(Value = "structural")]
        Structural,
        [EnumMember(Value = "other")]
        Other,
        [EnumMember(Value = "none")]
        None
    }
    /// <summary>
    /// This enum has no None member: Other is 4, and an unset value is FieldRequired (0).
    /// </summary>
    public enum RfiErrorType
    {
        [EnumMember(Value = "field_required")]
        FieldRequired,
        [EnumMember(Value = "string_is_too_long")]
        StringIsTooLong,
        [EnumMember(Value = "number_not_available")]
        NumberNotAvailable,
        [EnumMember(Value = "number_not_valid")]
        NumberNotValid,
        [EnumMember(Value = "other")]
        Other
    }
    public enum RfiPriority
    {
        [EnumMember(Value = "high")]
        High,
        [EnumMember(Value = "normal")]
        Normal,
        [EnumMember(Value = "low")]
        Low,
        [EnumMember(Value = "none")]
        None
    }
    /// <summary>
    /// The "document" string here is also used by RfiAttribute.Document (21), while this member is
    /// 3. Matching by text needs the target type known first.
    /// </summary>
    public enum RfiReferenceType
    {
        [EnumMember(Value = "pco")]
        Pco,
        [EnumMember(Value = "issue")]
        Issue,
        [EnumMember(Value = "photo")]
        Photo,
        [EnumMember(Value = "document")]
        Document,
        [EnumMember(Value = "sheet")]
        Sheet,
        [EnumMember(Value = "none")]
        None
    }
    public enum RfiScheduleImpact
    {
        [EnumMember(Value = "yes")]
        Yes,
        [EnumMember(Value = "no")]
        No,
        [EnumMember(Value = "unknown")]
        Unknown,
        [EnumMember(Value = "none")]
        None
    }
    /// <summary>
    /// Words are split with underscores exactly as written, e.g. "out_dated" and "re_opened", and
    /// incoming text must use these spellings to match. Unknown is last, at 13.
    /// </summary>
    public enum RfiStatus
    {
        [EnumMember(Value = "open")]
        Open,
        [EnumMember(Value = "closed")]
        Closed,
        [EnumMember(Value = "pending")]
        Pending,
        [EnumMember(Value = "void")]
        Void,
        [EnumMember(Value = "reject")]
        Reject,
        [EnumMember(Value = "out_dated")]
        OutDated,
        [EnumMember(Value = "revision_requested")]
        RevisionRequested,
        [EnumMember(Value = "internal_review")]
        InternalReview,
        [EnumMember(Value = "waiting_for_answer")]
        WaitingForAnswer,
        [EnumMember(Value = "to_be_re_approved")]
        ToBeReApproved,
        [EnumMember(Value = "in_review")]
        InReview,
        [EnumMember(Value = "approved")]
        Approved,
        [EnumMember(Value = "re_opened")]
        ReOpened,
        [EnumMember(Value = "unknown")]
        Unknown
    }
    public enum RfiUserRole
    {
        [EnumMember(Value = "manager")]
        Manager,
        [EnumMember(Value = "admin")]
        Admin,
        [EnumMember(Value = "creator")]
        Creator,
        [EnumMember(Value = "reviewer")]
        Reviewer,
        [EnumMember(Value = "none")]
        None
    }
    /// <summary>
    /// This enum has no fallback member, so an unset value is Modal (0), and "full_page" and
    /// "quick_view" are 1 and 2.
    /// </summary>
    public enum RfiVariant
    {
        [EnumMember(Value = "modal")]
        Modal,
        [EnumMember(Value = "full_page")]
        FullPage,
        [EnumMember(Value = "quick_view")]
        QuickView
    }
    /// <summary>
    /// A and B map to the single letters "a" and "b", and None is 2.
    /// </summary>
    public enum RfiWorkFlowType
    {
        [EnumMember(Value = "a")]
        A,
        [EnumMember(Value = "b")]
        B,
        [EnumMember(Value = "none")]
        None
    }
}
