/*
 * Stores one RFI workflow status within a project. Its display label is a localized resource
 * string chosen by workflow state. It falls back to the label stored in the database or wire data
 * when the state matches no known case.
 */
using System.Diagnostics.CodeAnalysis;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;
    public class WorkflowRfiStatus : ProjectObject
    {
        /// <summary>
        /// Stored and sent under the name Label. It is shown only when WorkflowState matches none
        /// of the localized cases.
        /// </summary>
        [DbProperty("Label")]
        [WireProperty("Label")]
        public string FallbackLabel { get; set; }

        [WireProperty("WorkflowState")]
        [DbProperty("WorkflowState")]
        public RfiWorkflowState WorkflowState { get; set; }

        public string EffectiveLabel
        {
            get
            {
                // The localized text wins over the stored label. For example, a status with
                // WorkflowState Voided always shows the Voided resource string, whatever
                // FallbackLabel holds.
                switch (WorkflowState)
                {
                    case RfiWorkflowState.Draft:
                        return Resources.WorkflowRfiStatusDraft;
                    case RfiWorkflowState.DraftReturned:
                        return Resources.WorkflowRfiStatusDraftReturned;
                    case RfiWorkflowState.DraftWithManager:
                        return Resources.WorkflowRfiStatusDraftWithManager;
                    case RfiWorkflowState.SentToReviewer:
                        return Resources.WorkflowRfiStatusSentToReviewer;
                    case RfiWorkflowState.Answered:
                        return Resources.WorkflowRfiStatusAnswered;
                    case RfiWorkflowState.Distributed:
                        return Resources.WorkflowRfiStatusDistributed;
                    case RfiWorkflowState.DraftAnswered:
                        return Resources.WorkflowRfiStatusDraftAnswered;
                    case RfiWorkflowState.Voided:
                        return Resources.WorkflowRfiStatusVoided;
                    // A state value outside the eight listed cases returns FallbackLabel
                    // unchanged, which is null if it was never set.
                    default:
                        return FallbackLabel;
                }
            }
        }

        public WorkflowRfiStatus(Project project)
            : base(project)
        {
        }
    }
}
