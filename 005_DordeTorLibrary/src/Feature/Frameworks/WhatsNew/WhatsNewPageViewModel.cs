/*
 * A page view model that shows the stored "what's new" entries. Each time the manager reports a
 * finished sync, it loads the entries and builds a filtered, sorted collection from them. That
 * collection hides features newer than the running app, filters by the search text, and lists the
 * newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Frameworks.WhatsNew
{
    public class WhatsNewPageViewModel : BaseViewModel
    {
        private readonly IApplication application;
        private readonly Project project;

        [Reactive]
        public string SearchText { get; set; }

        [Reactive]
        public NewFeatureEntry SelectedNewFeature { get; set; }

        [Reactive]
        public OrderedCollection<NewFeatureEntry> NewFeatureItems { get; private set; }

        [Reactive]
        public bool HasUnseenFeatures { get; set; }

        public ContentfulManager ContentfulManager { get; }

        private readonly Version appVersion = Configuration.GetAppVersionName();

        public WhatsNewPageViewModel(IApplication application, Project project, ContentfulManager contentfulManager)
        {
            this.application = application;
            this.project = project;

            ContentfulManager = contentfulManager;
            
            // The Where clause keeps only transitions to true, so a reload happens after each
            // successful sync. The load runs on the UI thread.
            this.WhenAnyValue(x => x.ContentfulManager.Synced)
                .Where(x => x)
                .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
                .Subscribe(LoadEntries)
                .AddTo(disposables);

            // The page starts the sync it waits for; while another page's sync runs, this call
            // returns at once and that sync's end loads this page too.
            ContentfulManager.SyncNewFeatureList().RunAsync();

            // Take(1) computes the unseen flag once, from the first collection loaded. Later
            // reloads and MarkAsSeen do not update it.
            this
                .WhenAnyValueNotNull(x => x.NewFeatureItems)
                .Take(1)
                .Subscribe(items => HasUnseenFeatures = items.Any(x => !x.Seen))
                .AddTo(disposables);
        }

        /// <summary>
        /// Each call builds a new collection pipeline and adds it to the disposables. The search
        /// filter runs again, throttled by the typing debounce, when SearchText or the logged-in
        /// user changes.
        /// </summary>
        private async void LoadEntries()
        {
            IEnumerable<NewFeatureEntry> list = await ContentfulManager.GetNewFeatureEntries();

            IObservable<Unit> refilter = Observable.Merge(
                this.WhenAnyValue(x => x.SearchText).ToUnit(),
                application.WhenAnyValue(x => x.DataModel.LoggedInUser).ToUnit()
            );

            NewFeatureItems = list
                    .DeriveFilter(VersionAccept)
                    .ChainFilter(Accept, null, refilter.Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler))
                    .ChainOrderDescending(x => new Version(x.IntroducedInVersion))
                    .AddTo(disposables);

            SelectedNewFeature = NewFeatureItems.FirstOrDefault();
        }
        
        /// <summary>
        /// This keeps only features introduced in or before the running version. With app 2.5, an
        /// entry of "2.6" is hidden and "2.5" is shown. Missing parts compare as lower, so "2.5"
        /// counts as older than "2.5.0".
        /// </summary>
        private bool VersionAccept(NewFeatureEntry entry)
        {
            return new Version(entry.IntroducedInVersion).CompareTo(appVersion) <= 0;
        }

        private bool Accept(NewFeatureEntry entry)
        {
            // The text is trimmed and split on the localized separators into terms. Only the
            // search check can reject an entry.
            if (!SearchTextAccept(entry, SearchText?.Trim().Split(Constants.LocalizedSearchSeparators)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// An entry passes if either its title or its version string matches the terms.
        /// </summary>
        private static bool SearchTextAccept(NewFeatureEntry entry, string[] searchTerms)
        {
            return FilterUtils.Filter(searchTerms, entry.Title)
                || FilterUtils.Filter(searchTerms, entry.IntroducedInVersion);
        }
    }
}
