/*
 * Generates a Link annotation from the ShapeGenerator settings plus link type, value, description,
 * border and font size. If TargetUid resolves to an object in the project, that object becomes the
 * link's target. If the target is a WorkflowRfi whose state is not SentToReviewer, OnGenerate
 * stores the link and a flag in instance fields. OnPostGenerate then uses them to call
 * SaveFakeMasterStatus, so that call only happens after an OnGenerate on this same instance.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class LinkGenerator : ShapeGenerator
    {
        [DataMember]
        public LinkType LinkType { get; set; } = LinkType.Sheet;

        [DataMember]
        public string Value { get; set; } = string.Empty;

        [DataMember]
        public string Description { get; set; } = string.Empty;

        [DataMember]
        public bool HasBorder { get; set; } = true;

        [DataMember]
        public TextSize FontSize { get; set; }

        [DataMember]
        public string TargetUid { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project) =>
            tx.Create<Link>(project);

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var link = (Link)projectObject;
            tx.Set(link, x => x.LinkType, LinkType);
            tx.Set(link, x => x.Value, Value);
            tx.Set(link, x => x.Description, Description);
            tx.Set(link, x => x.HasBorder, HasBorder);
            tx.Set(link, x => x.FontSize, FontSize);

            // A blank TargetUid, or a uid that resolves to null, leaves Target unset. A found
            // object that is not an ILinkTarget makes the cast throw.
            if (!string.IsNullOrWhiteSpace(TargetUid))
            {
                var linkTarget = (ILinkTarget)projectObject.Project.GetObjectByUid(TargetUid);
                if (linkTarget != null)
                {
                    tx.Set(link, x => x.Target, linkTarget);

                    var rfi = linkTarget as WorkflowRfi;
                    if (rfi != null && rfi.Status.WorkflowState != WireProtocol.RfiWorkflowState.SentToReviewer)
                    {
                        this.link = link;
                        overrideVisibility = true;
                    }
                }
            }
        }

        /// <summary>
        /// These are written by OnGenerate only for an RFI target and read in OnPostGenerate. Until
        /// then they stay null and false.
        /// </summary>
        private DordeTor.Library.DataModels.Annotations.Link link;
        private bool overrideVisibility;

        protected override void OnPostGenerate(Project project, Sheet sheet)
        {
            base.OnPostGenerate(project, sheet);

            if (overrideVisibility)
            {
                link.SaveFakeMasterStatus();
            }
        }
    }
}
