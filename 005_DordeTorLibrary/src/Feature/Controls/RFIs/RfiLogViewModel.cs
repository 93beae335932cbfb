/*
 * Builds the view model for a project's RFI log. It derives a filtered, sorted collection of the
 * project's RFIs and exposes a pluralized count string that follows that collection's count. The
 * collection re-filters when an RFI changes or, after a debounce on the main thread scheduler,
 * when the filter changes.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using static DordeTor.Localization.PluralExtensions;
using static DordeTor.Localization.PluralLists;
using static DordeTor.Utils.Extensions.ObservableExtensions;
using static DordeTor.Utils.Extensions.WhenActivatedExtensions;
using static DordeTor.Utils.Try;

namespace DordeTor.Library.Feature.Controls.RFIs
{
    public class RfiLogViewModel : BaseViewModel
    {
        [Reactive]
        public Rfi SelectedRow { get; set; }
        
        [ObservableAsProperty]
        public string RfiCount { get; }
        
        public DerivedCollection<Rfi> Rfis { get; }
        public Project Project { get; }
        public RfiLogFilterModel Filter { get; }
        
        public RfiLogViewModel(
            Project project,
            IApplication application,
            AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer)
        {
            Project = project;
            // With no project, the constructor returns early and leaves Filter, Rfis and RfiCount
            // unset.
            if (Project is null) return;

            Filter = new RfiLogFilterModel(application.Events, project, onDemandImageDeployerContainer)
                .AddTo(disposables);

            // Throttle emits only after FilterUpdated has stayed quiet for
            // Constants.TypingDebounce, so a burst of filter edits triggers one re-filter.
            var debouncedFilterUpdated = Observable.FromEventPattern(h => Filter.FilterUpdated += h,
                    h => Filter.FilterUpdated -= h)
                .ToUnit()
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler);

            Rfis = project.Rfis
                .DeriveFilter(Filter.Accept,
                    rfi => rfi.PropertyChangedObservable()
                        .ToUnit()
                        .StartWith(Unit.Default),
                    debouncedFilterUpdated)
                .ChainOrder(new LambdaComparer<Rfi>(RfiComparison))
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            this.WhenAnyValue(x => x.Rfis.Count)
                .Select(count => RfiPluralForms.ToCountAndObject(count))
                .ToPropertyEx(this, x => x.RfiCount, initialValue: RfiPluralForms.ToCountAndObject(Rfis.Count));
        }

        /// <summary>
        /// Sorts RFIs with number 0 first and the rest by descending number, with newer CreatedDate
        /// first within a shared number. For example, numbers 5, 0 and 12 sort as 0, 12, 5.
        /// </summary>
        private static int RfiComparison(Rfi a, Rfi b)
        {
            if (a.Number == b.Number)
            {
                return b.CreatedDate.CompareTo(a.CreatedDate);
            }

            if (a.Number == 0)
            {
                return -1;
            }

            if (b.Number == 0)
            {
                return 1;
            }

            return b.Number.CompareTo(a.Number);
        }
    }
}
