/*
 * Builds the detail drawer for a list of related links, with a title made from the number of links
 * and a label chosen from the kind of the first link.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Feature.Records.Documents;
    using DordeTor.Library.Feature.Records.ProjectList;
    using DordeTor.Library.ViewModels;
    using DordeTor.Library.ViewModels.Detail;
    using DordeTor.Localization;

    public class ListDetailViewModel : DetailDrawerViewModelBase
    {
        public IEnumerable<IRelatedLink> Links { get; }
        public string DrawerTitle { get; }

        public ListDetailViewModel(IEnumerable<IRelatedLink> links)
        {
            Links = links;

            // Only the first link's type chooses the label. An unlisted type throws, and so does
            // an empty list, because null also falls into the last arm.
            var listItemName = Links.FirstOrDefault() switch
            {
                SheetViewModel _ => Resources.SheetsCapital,
                DocumentViewModel _ => Resources.Documents,
                Rfi _ => Resources.Rfis,
                WorkflowRfi _ => Resources.Rfis,
                var unknownType => throw new NotImplementedException(
                    $"Missing switch case for {unknownType.GetType()} when creating {typeof(ListDetailViewModel)} drawer title"),
            };
            // Example: three sheet links format RelatedLinks with 3 and SheetsCapital; Links is
            // enumerated again here to count it.
            DrawerTitle = string.Format(Resources.RelatedLinks, Links.Count(), listItemName);
        }
    }
}
