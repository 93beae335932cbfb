/*
 * Builds the related-links drawer for the sheet being viewed. UpdateLinks scans every link in the
 * project, keeps the links that start on the current sheet, and also picks up sheet links that
 * point back at it. It then sorts and de-duplicates the results into immutable lists and formats a
 * title with a count for each section. It uses either the classic or the workflow RFI list,
 * depending on the project summary, and exposes the first few items of each list. The constructor
 * runs UpdateLinks once, and later calls rebuild everything for whatever sheet uid is passed.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Linq.Expressions;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Resources = DordeTor.Localization.Resources;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class RelatedLinksDetailViewModel: DetailDrawerViewModelBase
    {
        [Reactive]
        public bool HasLinks { get; private set; }

        [Reactive]
        public string DrawerTitle { get; private set; }

        [Reactive]
        public string SheetsTitle { get; private set; }

        [Reactive]
        public string DocumentsTitle { get; private set; }

        [Reactive]
        public string RfisTitle { get; private set; }

        public ImmutableList<SheetViewModel> LinkedSheets { get; private set; }

        public ImmutableList<DocumentViewModel> LinkedDocuments { get; private set; }

        public ImmutableList<Rfi> LinkedRfis { get; private set; }

        public ImmutableList<WorkflowRfi> LinkedWorkflowRfis { get; private set; }

        public Project Project { get;}

        /// <summary>
        /// Number of items each Visible* list shows; with 5 linked sheets, VisibleLinkedSheets
        /// yields the first 3 by name.
        /// </summary>
        public const int VisibleLinkCount = 3;

        public IEnumerable<SheetViewModel> VisibleLinkedSheets { get; private set;}

        public IEnumerable<DocumentViewModel> VisibleLinkedDocuments { get; private set;}


        public IEnumerable<Rfi> VisibleLinkedRfis { get; private set;}

        public IEnumerable<WorkflowRfi> VisibleLinkedWorkflowRfis { get; private set;}

        private readonly IApplication application;

        /// <summary>
        /// Sheet uid seen on the previous update, compared in UpdateLinks so that moving to another
        /// sheet resets HasLinks.
        /// </summary>
        private string SheetUidAtLastUpdate { get; set; }

        /// <summary>
        /// Project must be set before UpdateLinks runs, because it reads Project.Summary; when
        /// application is null, no shown event is fired.
        /// </summary>
        public RelatedLinksDetailViewModel(Project project, IEnumerable<Link> linksInProject, IEnumerable<Document> documentsLinkedToCurrentSheet,
                    string currentSheetUid, IApplication application = null)
        {
            Project = project;
            this.application = application;
            SheetUidAtLastUpdate = currentSheetUid;
            UpdateLinks(linksInProject, documentsLinkedToCurrentSheet, currentSheetUid);
        }

        public void UpdateLinks(IEnumerable<Link> linksInProject, IEnumerable<Document> documentsLinkedToCurrentSheet,
                        string currentSheetUid)
        {
            // On a sheet change HasLinks is cleared, so the shown event below can fire again for
            // the new sheet even if the old one also had links.
            if (currentSheetUid != SheetUidAtLastUpdate)
            {
                HasLinks = false;
            }
            SheetUidAtLastUpdate = currentSheetUid;
            var linksInCurrentSheet = new List<Link>();
            var sheetLinksResult = new HashSet<Sheet>();

            // Each link is checked both ways: a link from the current sheet to sheet B adds B, and
            // a link from B to the current sheet also adds B. The HashSet keeps B once, as far as
            // Sheet equality allows.
            foreach (var link in linksInProject)
            {
                if (link.Sheet.Uid == currentSheetUid)
                {
                    linksInCurrentSheet.Add(link);
                    if (link.LinkType == LinkType.Sheet && link.Target != null)
                    {
                        // Targets of Sheet-typed links are cast to Sheet here.
                        sheetLinksResult.Add((Sheet)link.Target);
                    }
                }

                if (link.LinkType == LinkType.Sheet && link.Target != null && link.Target.Uid == currentSheetUid)
                {
                    sheetLinksResult.Add(link.Sheet);
                }
            }

            // These queries are lazy and only run when ToImmutableList is called below.
            var sheetLinks = sheetLinksResult.Select(x => new SheetViewModel(x));
            var rfiLinks = linksInCurrentSheet.Where(x => x.Target is Rfi).Select(x => (Rfi)x.Target);
            var workflowRfiLinks = linksInCurrentSheet.Where(x => x.Target is WorkflowRfi).Select(x => (WorkflowRfi)x.Target);
            
            // Documents reached through link targets are merged with the separately supplied
            // document list; Distinct below drops repeats only as DocumentViewModel equality
            // defines them.
            var documentLinks = linksInCurrentSheet.Where(x => x.Target is Document)
                .Select(x => new DocumentViewModel((Document)x.Target, ""))
                .Concat(documentsLinkedToCurrentSheet.Select(x => new DocumentViewModel(x, "")));

            LinkedSheets =
                sheetLinks.OrderBy(x => x.Sheet.Name).ToImmutableList();
            LinkedDocuments =
                documentLinks.Distinct().OrderBy(x => x.Name).ToImmutableList();
            // RFIs of both kinds are ordered highest number first.
            LinkedWorkflowRfis =
                workflowRfiLinks
                    .Distinct().OrderByDescending(x => x.Number).ToImmutableList();
            LinkedRfis =
                rfiLinks
                    .Distinct().OrderByDescending(x => x.RfiNumber).ToImmutableList();

            using (this.DisableStateChanges())
            {
                int count = 0;
                int linkedItemsCount;

                // Only the RFI kind the project uses is counted and assigned; the other Visible
                // RFI property keeps its previous value. For example, 2 sheets, 1 document and 4
                // workflow RFIs give a count of 7 and an RFI title with 4.
                if (Project.Summary.HasRfisV2())
                {
                    count = LinkedSheets.Count + LinkedDocuments.Count + LinkedWorkflowRfis.Count;
                    RfisTitle = string.Format(Resources.RfisWithCountFormat, LinkedWorkflowRfis.Count);
                    VisibleLinkedWorkflowRfis = LinkedWorkflowRfis.Take(VisibleLinkCount);
                    linkedItemsCount = LinkedWorkflowRfis.Count;
                }
                else
                {
                    count = LinkedSheets.Count + LinkedDocuments.Count + LinkedRfis.Count;
                    RfisTitle = string.Format(Resources.RfisWithCountFormat, LinkedRfis.Count);
                    VisibleLinkedRfis = LinkedRfis.Take(VisibleLinkCount);
                    linkedItemsCount = LinkedRfis.Count;
                }
                
                DrawerTitle = string.Format(Localization.Resources.RelatedLinks, count ,"");
                SheetsTitle = string.Format(Resources.SheetsWithCountFormat, LinkedSheets.Count);
                DocumentsTitle = string.Format(Resources.DocumentsWithCountFormat, LinkedDocuments.Count);

                VisibleLinkedSheets = LinkedSheets.Take(VisibleLinkCount);
                VisibleLinkedDocuments = LinkedDocuments.Take(VisibleLinkCount);
                
                // The event fires only on a false-to-true change, so repeated updates on the same
                // sheet with links fire it once.
                var prevHasLinks = HasLinks;
                HasLinks = count > 0;
                if (!prevHasLinks && HasLinks)
                {
                    application?.Events.RelatedLinksButtonShown.Fire(new RelatedLinksEventArgs(
                        LinkedSheets.Count,
                        LinkedDocuments.Count,
                        linkedItemsCount));
                }
            }
        }
    }
}
