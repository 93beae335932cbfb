using System;
using System.Linq.Expressions;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.PublishLog
{
	public class PublishLogViewModel : BaseViewModel
	{
		private readonly Project project;

		public OrderedCollection<UploadGroup> UploadGroups { get; set; } // NB: made a property for easier replay observables which publish a complete set of Uploads.

		[Reactive] public string Filter { get; set; }

		[Reactive] public bool CanUploadSheets { get; private set; }

		/// <summary>
		/// ViewModel to handle interactions with the publish log
		/// </summary>
		/// <param name="project">Can be null if the showRecordsView is a project list screen, where no project is open</param>
		public PublishLogViewModel(Project project, DordeTorEvents events)
		{
			this.project = project;

			if (project != null)
			{
				// Null project leaves UploadGroups null, so bindings must tolerate no collection;
				// the view is re-filtered only after typing pauses for the debounce, then sorted
				// newest first.
				UploadGroups = project.UploadGroups
					.DeriveFilter(Accept, null, this.WhenAnyValue(x => x.Filter)
						.Throttle(Constants.TypingDebounce)
						.ObserveOn(RxApp.MainThreadScheduler)
						.ToUnit())
					.ChainSchedule(RxApp.MainThreadScheduler)
					.ChainOrderByPropertyDescending(x => x.CreatedDate)
					.AddTo(disposables);
			}

			CanUploadSheets = project != null && project.IsActionAllowed(PermissionType.SheetsCreate);

			// Search analytics use their own, separate debounce and skip a null filter, so only
			// settled search text is reported.
			this.WhenAnyValue(x => x.Filter)
				.Where(filter => filter != null)
				.Throttle(Constants.AnalyticsTypingDebounce)
				.Subscribe(filter =>
				{
					events.Searched.Fire(new SearchedEventArgs(ApplicationArea.PublishLog, filter));
				});
		}

		public bool Accept(UploadGroup model)
		{
			// A null filter passes null terms; splitting on comma, space and semicolon leaves
			// empty entries for repeated separators.
			return Accept(model, Filter?.Trim().Split(new[] { ',', ' ', ';' }));
		}

		public static bool Accept(UploadGroup model, string[] searchTerms)
		{
			// Terms are matched against the creator, the version name and the formatted creation
			// date only.
			var searchModel = new[]
			{
				model.CreatedByName,
				model.VersionName,
				model.CreatedDate.ToSimpleDateFormat(true, false)
			};
			return FilterUtils.Filter(searchTerms, searchModel);
		}
	}
}
