/*
 * Builds a read-only detail drawer for one project history event. The constructor copies the
 * event's text and date and exposes its navigation targets two ways: a fixed list of the keys for
 * display and the dictionary itself for looking up each key's Uri. The three image methods forward
 * every argument unchanged to the container given at construction.
 */
using DordeTor.Localization;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading.Tasks;

namespace DordeTor.Library.ViewModels.Detail
{
    public class ProjectHistoryEventDetailViewModel : DetailDrawerViewModelBase, IOnDemandImageDeployerContainer
    {
        private readonly ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;

        public string EventText { get; }
        public DateTime EventDate { get; }
		public ImmutableList<object> NavigableItems { get; }
		public Dictionary<object, Uri> NavigationDict { get; }
		public ProjectHistoryEventDetailViewModel(
            ProjectHistoryEventViewModel @event,
            ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer = null)
        {
            // The container defaults to null, and every call to Prioritize, Deprioritize and
            // ItemResource goes through it.
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
            Title = DordeTor.Localization.Resources.EventDetails;
            EventText = @event.EventText;
            EventDate = @event.EventDate;
            // ToImmutableList takes a snapshot of the keys at construction, so keys added to the
            // dictionary later never appear here.
            NavigableItems = @event.NavigationUris.Keys.ToImmutableList();
            // The same dictionary reference is kept, so each item in NavigableItems maps to its
            // Uri here.
            NavigationDict = @event.NavigationUris;
        }

        public Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail = true, bool addToQueue = false) => referenceOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);
        public Task Deprioritize(object item, bool useThumbnail = true) => referenceOnDemandImageDeployerContainer.Deprioritize(item, useThumbnail);
        public IResource ItemResource(object item, bool thumbnail = true) => referenceOnDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
