/*
 * Keeps a project's workflow RFI log in step with the project data. It exposes a filtered and
 * sorted live list of RFIs, two sorted user lists, a count label and empty-state flags, and it
 * wires up the filter and share/export child view models. The default manager, reviewer and review
 * period are synced both ways with the project summary: values loaded from the summary fill the
 * properties, and user edits are written back. A shared loadingFromDb flag stops loaded values
 * from being saved again.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DynamicData;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
  public class WorkflowRfiLogViewModel : BaseViewModel
  {
    /// <summary>
    /// Kept so SaveNewDefault can report edits after construction.
    /// </summary>
    private readonly Events.DordeTorEvents events;
    private readonly Project project;

    [Reactive]
    public UserViewModel? SelectedDefaultManager { get; private set; } = null;

    [Reactive]
    public UserViewModel? SelectedDefaultReviewer { get; private set; } = null;

    /// <summary>
    /// Held as text so partial input can be shown. It is only saved once it parses as an integer.
    /// </summary>
    [Reactive]
    public string? DefaultReviewPeriod { get; private set; } = null;

    public DerivedCollection<WorkflowRfi> Rfis { get; }
    public DerivedCollection<UserViewModel> ProjectUsers { get; }
    public DerivedCollection<UserViewModel> ProjectAndRestrictedUsers { get; }

    [ObservableAsProperty] public string RfiCount { get; } = null!;
    [ObservableAsProperty] public bool ShowProjectEmptyState { get; } = false!;
    [ObservableAsProperty] public bool ShowFilterEmptyState { get; } = false!;
    /// <summary>
    /// True only when a manager, a reviewer and a non-empty review period are all set. Both
    /// empty-state flags require it.
    /// </summary>
    [ObservableAsProperty] public bool ProjectRfiDefaultsSet { get; } = false!;

    // Child view models
    public WorkflowRfiLogFilterViewModel Filter { get; }
    public StaplePackDetailViewModel Share { get; }
    public ExportWorkflowRfiLogOptionsViewModel ShareOptions { get; }

    // Callbacks to container
    public Action<string>? ShowToast { get; set; }
    /// <summary>
    /// The share view model calls these through lambdas that read them at call time. The container
    /// may assign them after construction, but they must be set before any toast is raised.
    /// </summary>
    public Action<string, string?>? ShowFileDownloadedToast { get; set; }

    /// <summary>
    /// Set from outside. While true, changes to the review period are not saved.
    /// </summary>
    public bool HasInvalidReviewPeriod { get; set; }

    public WorkflowRfiLogViewModel(
        Project project,
        IApplication application,
        Action showReportGeneratingDrawer,
        Constructor<StaplePackDetailViewModel>? exportStaplePackFactory = null,
        Constructor<ExportWorkflowRfiLogOptionsViewModel>? exportWorkflowRfiLogOptionsFactory = null,
        Constructor<WorkflowRfiLogFilterViewModel>? filterViewModelFactory = null)
    {
      events = application.Events;
      this.project = project;

      // Filter
      Filter = filterViewModelFactory(_context => new WorkflowRfiLogFilterViewModel(application, project)).AddTo(disposables);

      // Filter changes are debounced by TypingDebounce, so typing re-filters once rather than on
      // every keystroke.
      var filterChangedNotification = Observable.FromEventPattern(h => Filter.FilterUpdated += h, h => Filter.FilterUpdated -= h).ToUnit()
        .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler);

      var rfiComparer = new LambdaComparer<WorkflowRfi>(RfiComparison);

      // Each RFI is re-tested when one of its own properties changes. StartWith forces an initial
      // test, and every debounced filter change re-tests all RFIs. Results are ordered by
      // RfiComparison and delivered on the main thread.
      Rfis = project.WorkflowRfis
        .DeriveFilter(Filter.Accept, x => x.PropertyChangedObservable().ToUnit().StartWith(Unit.Default), filterChangedNotification)
        .ChainOrder(rfiComparer)
        .ChainSchedule(RxApp.MainThreadScheduler)
        .AddTo(disposables);

      // Users without an ObjectUid are dropped, and the rest are sorted by name.
      ProjectUsers = project.ActiveUsersWithPendingInvitees
        .DeriveProjection(x => new UserViewModel(x))
        .ChainFilterByProperty(x => x.ObjectUid, x => x != null)
        .ChainOrder(x => x!.Name)
        .ChainSchedule(RxApp.MainThreadScheduler);

      // Restricted users are merged with ProjectUsers into one name-sorted list, again dropping
      // entries without an ObjectUid.
      ProjectAndRestrictedUsers = project.RestrictedUsers
        .DeriveProjection(x => new UserViewModel(x))
        .ChainFilterByProperty(x => x.ObjectUid, x => x != null)
        .ChainMerge(ProjectUsers)
        .ChainOrder(x => x!.Name)
        .ChainSchedule(RxApp.MainThreadScheduler);

      // The initial value is computed directly, so RfiCount has a value before the first emission.
      this.WhenAnyValue(x => x.Rfis.Count)
        .Select(count => PluralLists.RfiPluralForms.ToCountAndObject(count))
        .ToPropertyEx(this, x => x.RfiCount, PluralLists.RfiPluralForms.ToCountAndObject(Rfis.Count), false, scheduler: RxApp.MainThreadScheduler);

      // Export/Share
      ShareOptions = exportWorkflowRfiLogOptionsFactory(_context =>
        new ExportWorkflowRfiLogOptionsViewModel(Rfis, showReportGeneratingDrawer, project));

      Share = exportStaplePackFactory(_context => new StaplePackDetailViewModel(
          project,
          ShareOptions,
          toast => ShowToast!.Invoke(toast),
          (message, path) => ShowFileDownloadedToast!.Invoke(message, path)))
        .AddTo(disposables);

      // Forwards share cancel and copy-link actions to analytics events.
      Share.Reset.Subscribe(_ => application.Events.WorkflowRfiLogExport.Canceled.Fire()).AddTo(disposables);
      Share.CopyLink.Subscribe(_ => application.Events.WorkflowRfiLogExport.CopiedLink.Fire(ShareOptions.ExportType)).AddTo(disposables);

      // Callouts
      this.WhenAnyValue(x => x.Rfis.Count).ToUnit()
        .Merge(this.WhenChanged(x => x.ProjectRfiDefaultsSet).ToUnit())
        .Select(_ => Rfis.Count == 0 && project.WorkflowRfis.Count > 0 && ProjectRfiDefaultsSet)
        .ToPropertyEx(this, x => x.ShowFilterEmptyState, false, scheduler: RxApp.MainThreadScheduler)
        .AddTo(disposables);

      Observable
        .Merge(project.WorkflowRfis.Changed().ToUnit(), this.WhenChanged(x => x.ProjectRfiDefaultsSet).ToUnit())
        .StartWith(Unit.Default)
        .Select(_ => project.WorkflowRfis.Count == 0 && ProjectRfiDefaultsSet)
        .ToPropertyEx(this, x => x.ShowProjectEmptyState, false, scheduler: RxApp.MainThreadScheduler)
        .AddTo(disposables);

      // Recomputed whenever any of the three defaults changes. StartWith gives it a value at
      // construction.
      Observable
        .Merge(
          this.WhenChanged(x => x.SelectedDefaultManager).ToUnit(),
          this.WhenChanged(x => x.SelectedDefaultReviewer).ToUnit(),
          this.WhenChanged(x => x.DefaultReviewPeriod).ToUnit()
        )
        .StartWith(Unit.Default)
        .Select(_ => SelectedDefaultManager != null && SelectedDefaultReviewer != null && !string.IsNullOrEmpty(DefaultReviewPeriod))
        .ToPropertyEx(this, x => x.ProjectRfiDefaultsSet, false, scheduler: RxApp.MainThreadScheduler)
        .AddTo(disposables);

      // Raised around assignments that come from the summary. The WhenChanged save handlers below
      // run synchronously during the property set, so they see the flag and skip writing the
      // loaded value back.
      bool loadingFromDb = false;
      project.WhenAnyValue(x => x.Summary.WorkflowRfiDefaultManagers)
        .ObserveOn(RxApp.MainThreadScheduler)
        .Subscribe(x =>
        {
          loadingFromDb = true;
          // Takes the first project user whose Uid is in the stored set. The result is null if the
          // set is empty or nothing matches.
          SelectedDefaultManager = project.Users.FirstOrDefault(y => x.Select(z => z.Uid).Contains(y.User.Uid)) is var user && user != null ? new UserViewModel(user) : null;
          loadingFromDb = false;
        })
        .AddTo(disposables);

      project.WhenAnyValue(x => x.Summary.WorkflowRfiDefaultReviewers)
        .ObserveOn(RxApp.MainThreadScheduler)
        .Subscribe(x =>
        {
          loadingFromDb = true;
          // Reviewers are searched in AllProjectAssociatedUsers by UserUid, a wider pool than the
          // one used for managers.
          SelectedDefaultReviewer = project.AllProjectAssociatedUsers.FirstOrDefault(y => x.Select(z => z.Uid).Contains(y.UserUid)) is var user && user != null ? new UserViewModel(user) : null;
          loadingFromDb = false;
        })
        .AddTo(disposables);

      project.WhenAnyValue(x => x.Summary.WorkflowRfiDefaultReviewPeriod)
        .ObserveOn(RxApp.MainThreadScheduler)
        .Select(x => x?.ToString() ?? "")
        .Subscribe(x =>
        {
          loadingFromDb = true;
          DefaultReviewPeriod = x;
          loadingFromDb = false;
        })
        .AddTo(disposables);

      // Null selections are skipped, so clearing a field does not remove the stored default.
      this
        .WhenChanged(x => x.SelectedDefaultManager)
        .Where(x => x != null && !loadingFromDb)
        .Subscribe(_ => SaveNewDefault(WorkflowRfiSettingsFields.Manager))
        .AddTo(disposables);

      this
        .WhenChanged(x => x.SelectedDefaultReviewer)
        .Where(x => x != null && !loadingFromDb)
        .Subscribe(_ => SaveNewDefault(WorkflowRfiSettingsFields.Reviewer))
        .AddTo(disposables);

      // The loading flag is captured before Throttle because it has already been reset when the
      // debounce fires. After the pause, "10" is saved, while "abc" or "" is skipped.
      this
        .WhenChanged(x => x.DefaultReviewPeriod)
        .Select(x => (value: x, loading: loadingFromDb))
        .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
        .Where(t => !HasInvalidReviewPeriod && int.TryParse(t.value, out _) && !t.loading)
        .Subscribe(_ => SaveNewDefault(WorkflowRfiSettingsFields.ReviewPeriod))
        .AddTo(disposables);

      // Analytics
      this.WhenAnyValue(x => x.Filter.SearchText)
        .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
        .Where(filter => !string.IsNullOrWhiteSpace(filter))
        .Subscribe(filter => application.Events.WorkflowRfiSearched.Fire(new WorkflowRfiSearchEventArgs
        {
          Term = filter,
          Count = Rfis.Count
        }))
        .AddTo(disposables);
    }

    /// <summary>
    /// Each save replaces the stored default with a one-element set or a single number. The
    /// settings-edited event then fires for whichever field was passed.
    /// </summary>
    private void SaveNewDefault(WorkflowRfiSettingsFields field)
    {
      switch (field)
      {
        case WorkflowRfiSettingsFields.Manager:
          project.Summary.Edit(tx => tx.Set(project.Summary,
            x => x.WorkflowRfiDefaultManagers,
            new[] { new EntityIdentifier(SelectedDefaultManager!.User) }.ToImmutableHashSet())
          );
          break;
        case WorkflowRfiSettingsFields.Reviewer:
          project.Summary.Edit(tx => tx.Set(project.Summary,
            x => x.WorkflowRfiDefaultReviewers,
            new[] { new EntityIdentifier(SelectedDefaultReviewer!.User) }.ToImmutableHashSet())
          );
          break;
        case WorkflowRfiSettingsFields.ReviewPeriod:
          // Parses the current text. It is reached only after TryParse succeeded on the debounced
          // value.
          project.Summary.Edit(tx => tx.Set(project.Summary, x => x.WorkflowRfiDefaultReviewPeriod, int.Parse(DefaultReviewPeriod!)));
          break;
      }
      events.WorkflowRfiSettingsEdited.Fire(field);
    }

    /// <summary>
    /// Sorts newest first, putting numberless RFIs (null or 0) ahead of numbered ones. For example,
    /// numbers 3, null and 7 order as null, 7, 3.
    /// </summary>
    private static int RfiComparison(WorkflowRfi a, WorkflowRfi b)
    {
      int aNum = a.Number ?? 0;
      int bNum = b.Number ?? 0;
      if(aNum == 0 && bNum == 0)
      {
        // If both are 0 (numberless RFIs such as drafts), compare by created date first.
        if (a.UserCreatedAt is not null && b.UserCreatedAt is not null)
        {
          // Arguments are reversed, so the later creation date comes first.
          return b.UserCreatedAt.Value.CompareTo(a.UserCreatedAt.Value);
        }
        // Without created dates on both, fall back to the "Order" value.
        return b.Order.CompareTo(a.Order);
      }
      if(aNum == 0)
      {
        // A numberless a is placed before any numbered b.
        return -1;
      }
      if(bNum == 0)
      {
        return 1;
      }
      // Reversed for descending order. With a=3 and b=7, 7.CompareTo(3) returns 1, so 3 comes
      // after 7.
      return bNum.CompareTo(aNum);
    }
  }
}
