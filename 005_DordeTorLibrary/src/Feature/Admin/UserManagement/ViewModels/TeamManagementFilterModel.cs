using DordeTor.Utils;
using System;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.Events;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
  /// <summary>
  /// Provides search text filtering of project users and user groups for team management.
  /// </summary>
  public class TeamManagementFilterModel : BaseViewModel
  {
    /// <summary>
    /// This stays null until the first throttled update or after ClearAllImpl. Accept methods pass
    /// it to FilterUtils.Filter unchanged.
    /// </summary>
    private string[] searchTerms;
    public event EventHandler FilterUpdated;

    ///<summary>
    /// The text to filter by. This will be matched against user names, e-mails and roles,
    /// and against user group names.
    ///</summary>
    [Reactive] public string SearchText { get; set; }

    /// <summary>
    /// Clear the text the users want to search by
    /// </summary>
    public ReactiveCommand<Unit, Unit> ClearAll { get; }

    public TeamManagementFilterModel(DordeTorEvents events)
    {
      this.WhenAnyValue(x => x.SearchText)
        .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
        .Subscribe(filter =>
        {
          // Terms are recomputed only after typing pauses. FilterUpdated then tells listeners to
          // re-run their Accept checks.
          searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
          this.FilterUpdated?.Invoke(this, EventArgs.Empty);
        });

      // Uses a separate, independent debounce so analytics get one event per settled search, and
      // blank text is never reported.
      this.WhenAnyValue(x => x.SearchText)
        .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
        .Where(filter => !string.IsNullOrWhiteSpace(filter))
        .Subscribe(filter =>
        {
          events.Searched.Fire(new SearchedEventArgs(ApplicationArea.TeamManagement, filter));
        });

      ClearAll = ReactiveCommandEx.Create();

      ClearAll.Subscribe(_ => ClearAllImpl());
    }

    public bool AcceptProjectUser(IProjectUser item)
    { 
      // Matches terms against the first name, last name, email and the effective role label. The
      // role entry is null when no role is set.
      return FilterUtils.Filter(searchTerms, new string[]
      {
        item.FirstName,
        item.LastName,
        item.Email,
        item.Role?.EffectiveLabel
      });
    }

    public bool AcceptUserGroup(UserGroup userGroup)
    {
      return FilterUtils.Filter(searchTerms, new string[]
      {
        userGroup.Name
      });
    }

    public void ClearAllImpl()
    {
      SearchText = string.Empty;
      // Resets the terms right away rather than waiting for the debounced SearchText handler. That
      // handler will still fire later and raise FilterUpdated.
      searchTerms = null;
    }
  }
}
