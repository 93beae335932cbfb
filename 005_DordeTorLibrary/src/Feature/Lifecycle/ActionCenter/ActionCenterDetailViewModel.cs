/*
 * Backs a notifications drawer for one project that lists its user events, leaving out Unknown
 * types, newest first. Opening the drawer fires a click event. Closing it fires a viewed event and
 * then marks every unseen event as seen, in memory and in the project database. HasUnseenMessages
 * starts from the project summary count and is cleared when the drawer closes.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Lifecycle.ActionCenter
{
	using Resources = DordeTor.Localization.Resources;
	public class ActionCenterDetailViewModel : DetailDrawerViewModelBase
	{
		[Reactive]
		public bool HasUnseenMessages { get; private set; }
		public OrderedCollection<UserEvent> UserEvents { get; }


		public ActionCenterDetailViewModel(IApplication application, Project project)
		{
			Title = Resources.Notifications;
			HasUnseenMessages = project.Summary.UnseenUserEventsCount > 0;

			UserEvents = project.UserEvents
									.DeriveFilter(userEvent => userEvent.Type != DordeTor.Library.WireProtocol.UserEventType.Unknown)
									.ChainOrderByPropertyDescending(x => x.CreatedDate)
									.AddTo(disposables);

			this
				.WhenChanged(x => x.IsOpen)
				.Where(x => x)
				.Subscribe(() => application.Events.ActionCenterListClicked.Fire(new ActionCenterListEvent(project.Uid, null, HasUnseenMessages)))
				.AddTo(disposables);

			// WhenAnyValue also emits the current IsOpen value when subscribed. This subscription
			// is made before the mark-as-seen one below, so on close the viewed event still
			// carries the unseen count from before it is reset.
			this
				.WhenAnyValue(x => x.IsOpen)
				.Where(x => !x)
				.Subscribe(() => application.Events.ActionCenterListViewed.Fire(new ActionCenterListEvent(project.Uid, project.Summary.UnseenUserEventsCount, null)))
				.AddTo(disposables);

			this
				.WhenChanged(x => x.IsOpen)
				.Where(x => !x)
				.Subscribe(() => MarkAllAsSeen(project))
				.AddTo(disposables);
		}

		/// <summary>
		/// Queues one upsert per unseen event in a single changer and sets each flag in memory at
		/// once. The database write then runs on a background task that is not awaited. Last, it
		/// zeroes the summary count and the unseen flag.
		/// </summary>
		public void MarkAllAsSeen(Project project)
		{
			var changer = new DatabaseChanger(project.Uid);

			foreach (var userEvent in UserEvents.Where(x => !x.SeenByUser))
			{
				changer.Upsert<DbUserEvent>(o =>
				{
					o.Set(x => x.SeenByUser, true);
					o.Set(x => x.Uid, userEvent.Uid);
				});

				userEvent.SeenByUser = true;
			}

			System.Threading.Tasks.Task.Run(() => changer.Execute());

			project.Summary.UnseenUserEventsCount = 0;
			HasUnseenMessages = false;
		}
	}
}
