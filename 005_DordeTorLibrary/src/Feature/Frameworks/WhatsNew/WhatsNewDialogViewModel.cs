/*
 * Drives a paged dialog over a list of feature entries, with CurrentItemIndex as the one piece of
 * state that every other property follows. Next and Previous change the index. Observables map the
 * index to the shown entry, the Previous-button flag, the last-item flag and the title. Each entry
 * that is shown is passed to the supplied callback and reported to analytics by its AnalyticsId.
 * Next on the last item closes the dialog with the primary result instead of moving forward.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Localization;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Frameworks.WhatsNew
{
	using Resources = DordeTor.Localization.Resources;
	public class WhatsNewDialogViewModel : DialogViewModelBase
	{
		private readonly List<NewFeatureEntry> newFeatures;
		private readonly Action<NewFeatureEntry> showNewFeatureItem;

		public static ConcurrentDictionary<string, Task> WhatsNewGifDictionary { get; } = new ConcurrentDictionary<string, Task>();

		[ObservableAsProperty]
		public NewFeatureEntry DisplayingNewFeatureEntry { get; set; }

		[Reactive]
		public int CurrentItemIndex { get; set; }

		[ObservableAsProperty]
		public bool ShowPreviousButton { get; }

		[ObservableAsProperty]
		public bool IsLastItem { get; }

		public ICommand NextCommand { get; }
		public ICommand PreviousCommand { get; }

		public WhatsNewDialogViewModel(IApplication application, List<NewFeatureEntry> newFeatureList, int index, Action<NewFeatureEntry> showNewFeatureItem) :
			base(String.Empty)
		{
			newFeatures = newFeatureList;
			this.showNewFeatureItem = showNewFeatureItem;

			CurrentItemIndex = index;
			// Escape cannot dismiss the dialog, so in this code it closes only from NextCommand on
			// the last item.
			CanEscapeDialog = false;

			NextCommand = ReactiveCommandEx.Create(() =>
			{
				if (IsLastItem)
				{
					Close(DialogResult.Primary);
					return;
				}

				CurrentItemIndex++;
			});

			PreviousCommand = ReactiveCommandEx.Create(() =>
			{
				// At index 0 Previous does nothing, so the index never goes below zero.
				if (CurrentItemIndex - 1 < 0)
				{
					return;
				}

				CurrentItemIndex--;
			});

			// The starting index must be inside the list, or newFeatures[x] throws here and again
			// in the title subscription.
			this.WhenAnyValue(x => x.CurrentItemIndex)
				.StartWith(index)
				.Select(x => newFeatures[x])
				.ToPropertyEx(this, x => x.DisplayingNewFeatureEntry)
				.AddTo(disposables);

			this.WhenAnyValueNotNull(x => x.DisplayingNewFeatureEntry).Subscribe(this.showNewFeatureItem)
				.AddTo(disposables);

			this.WhenAnyValue(x => x.CurrentItemIndex)
				.Select(x => x != 0)
				.ToPropertyEx(this, x => x.ShowPreviousButton)
				.AddTo(disposables);

			// For example, with 3 entries and index 2, 2 + 1 >= 3 makes IsLastItem true, so the
			// next Next closes the dialog.
			this.WhenAnyValue(x => x.CurrentItemIndex)
				.Select(x => x + 1 >= newFeatures.Count)
				.ToPropertyEx(this, x => x.IsLastItem)
				.AddTo(disposables);

			this.WhenAnyValue(x => x.CurrentItemIndex)
				.Subscribe(i => Title = string.Format(Resources.IntroducedInVersion, newFeatures[i].IntroducedInVersion))
				.AddTo(disposables);

			this.WhenAnyValueNotNull(x => x.DisplayingNewFeatureEntry)
				.Select(item => item.AnalyticsId)
				.Subscribe(application.Events.WhatsNewArticleClicked.Fire)
				.AddTo(disposables);
		}
	}
}
