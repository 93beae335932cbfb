/*
 * Shows a comment thread and an input box for one project target. The view model is built through
 * the factory, and its state changes redraw the send button, the mention buttons and the character
 * counter. Signals from the host for a new target, a tab change or a new comment run on the main
 * thread scheduler, where they scroll the list, focus the box or fire comment and mention events.
 * Every subscription and handler goes into one CompositeDisposable, so Dispose detaches them
 * together.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DordeTor.Components.Comments.Mentions;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Comments;
using DordeTor.Library.Feature.Comments;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using SexyInject;
using ListViewItem = DordeTor.Ui.ListViewItem;
using TabControl = DordeTor.Ui.TabControl;

namespace DordeTor.Components.Comments.Controls
{
	public partial class CommentControl : IDisposable, ICommentControlViewDependencies
	{
		/// <summary>
		/// Holds every subscription and handler removal made in the constructor, including the view
		/// model itself.
		/// </summary>
		private readonly CompositeDisposable disposables = new CompositeDisposable();
		private readonly ICommentControlHost dependencies;
		private readonly IApplication? application;

		public CommentControl(Project project, ICommentControlHost dependencies, IApplication? application = null,
			Constructor<CommentControlViewModel>? commentControlViewModelFactory = null)
		{
			this.dependencies = dependencies;
			this.application = application;
			// DataContext and ViewModel get the same instance. The view model receives this
			// control as its ICommentControlViewDependencies, which forwards NewTarget,
			// TargetIdentifier, TargetType and Area to the host.
			DataContext = ViewModel = commentControlViewModelFactory(_ =>
				new CommentControlViewModel(project, this)).AddTo(disposables);

			// Named XAML elements such as commentTextBox and the mention buttons exist only after
			// this call, so all wiring below must follow it.
			InitializeComponent();

			// Keeps the controls in step with the view model by re-running OnViewModelUpdated on
			// each state change.
			ViewModel.AddStateWatcher(OnViewModelUpdated).AddTo(disposables);

			// Buttons
			mentionUserButton.Command = ReactiveCommandEx.Create(() =>
			{
				// A user mention passes no object type, so it uses the Unknown default.
				InsertMentionHeader(MentionTriggerType.Assignable);
			});
			mentionDocumentButton.Command = ReactiveCommandEx.Create(() =>
			{
				InsertMentionHeader(MentionTriggerType.Other, TaggableObjectType.Document);
			});
			mentionSheetButton.Command = ReactiveCommandEx.Create(() =>
			{
				InsertMentionHeader(MentionTriggerType.Other, TaggableObjectType.Sheet);
			});

			// Enter in the box either submits the comment or, with Shift in a multi-line box,
			// falls through; see OnCommentTextBoxEnter.
			commentTextBox.OnEnter = OnCommentTextBoxEnter;

			// Bindings
			this.Bind(ViewModel, vm => vm.NewRichTextComment, v => v.commentTextBox.RichText)
				.AddTo(disposables);

			// Sends the box's partial tag type to the view model, and OnViewModelUpdated reads it
			// back to mark which mention button is selected.
			this.WhenAnyValue(x => x.commentTextBox.CurrentPartialTagType)
				.BindTo(this, x => x.ViewModel.CurrentPartialTagType)
				.AddTo(disposables);

			// Mention Events
			commentTextBox.TokenAdded += ViewModel.OnCommentTextTokenAdded;
			// Each handler attached to commentTextBox has a matching removal added here, so
			// Dispose unhooks the view model, the host and this control.
			disposables.Add(() => commentTextBox.TokenAdded -= ViewModel.OnCommentTextTokenAdded);
			commentTextBox.TokenAdded += dependencies.OnCommentTextTokenAdded;
			disposables.Add(() => commentTextBox.TokenAdded -= dependencies.OnCommentTextTokenAdded);
			commentTextBox.MentionTriggerPressed += OnMentionTriggerPressed;
			disposables.Add(() => commentTextBox.MentionTriggerPressed -= OnMentionTriggerPressed);
			commentTextBox.TokenDeleted += OnTokenDeleted;
			disposables.Add(() => commentTextBox.TokenDeleted -= OnTokenDeleted);

			this
				.WhenAnyObservable(x => x.ViewModel.NewTarget)
				.Subscribe(_ => OnNewTarget())
				.AddTo(disposables);

			dependencies
				.TabsSelectionChanged
				.Subscribe(OnTabsSelectionChanged)
				.AddTo(disposables);

			// OnMessageCreated touches UI elements, so it is queued on the main thread scheduler
			// rather than run on the command's thread.
			this
				.WhenAnyObservable(x => x.ViewModel.CreateComment)

				.Subscribe(_ => RxApp.MainThreadScheduler.InvokeAsync(OnMessageCreated))
				.AddTo(disposables);

			commentsListView.ItemsSource = ViewModel.Comments;

			// Any change to the comment collection, such as a load or a new message, scrolls to
			// the bottom on the UI thread.
			ViewModel
				.Comments
				.Changed()
				.ObserveOn(RxApp.MainThreadScheduler)
				.Subscribe(_ => ScrollToLastComment())
				.AddTo(disposables);
		}

		IObservable<Unit> ICommentControlViewDependencies.NewTarget => dependencies.NewTarget;

		string? ICommentControlViewDependencies.TargetIdentifier => dependencies.TargetIdentifier;

		Foundation.Models.CommentType ICommentControlViewDependencies.TargetType => dependencies.TargetType;

		ApplicationArea ICommentControlViewDependencies.Area => dependencies.Area;

		#region event handlers

		private void OnViewModelUpdated()
		{
			// Returns early when no view model is set yet, so every ViewModel read below can
			// assume one is present.
			if (ViewModel is null)
			{
				return;
			}

			sendCommentButton.IsEnabled = ViewModel.IsCommentAllowed;
			sendCommentButton.Command = ViewModel.CreateComment;

			commentTextBox.IsEnabled = ViewModel.IsCommentAllowed;
			commentTextBox.ItemsSource = ViewModel.TaggableList;

			mentionUserButton.Visibility = ViewModel.ShowUserMentionButton.ToVisibility();
			// When the partial tag type is null, the comparisons come out false and no mention
			// button shows as selected. For example, after the user trigger is typed, TriggerType
			// is Assignable and only the user button is selected.
			mentionUserButton.IsSelected = ViewModel.CurrentPartialTagType?.TriggerType == MentionTriggerType.Assignable;

			mentionDocumentButton.IsSelected = ViewModel.CurrentPartialTagType?.SupportsObjectType(TaggableObjectType.Document) == true;
			mentionDocumentButton.Visibility = ViewModel.HasDocumentsToMention.ToVisibility();

			mentionSheetButton.Visibility = ViewModel.ShowSheetMentionButon.ToVisibility();
			mentionSheetButton.IsSelected = ViewModel.CurrentPartialTagType?.SupportsObjectType(TaggableObjectType.Sheet) == true;

			commentCharacterCount.Visibility = ViewModel.IsNewCommentLengthVisibile.ToVisibility();
			commentCharacterCount.Text = ViewModel.NewCommentLengthText;
			// An invalid length turns the counter to the error brush, and a valid one restores the
			// primary text brush.
			if (ViewModel.IsNewCommentLengthValid)
			{
				commentCharacterCount.Foreground = ResourceHelper.FindResource<Brush>("TextPrimaryBrush");
			}
			else
			{
				commentCharacterCount.Foreground = ResourceHelper.FindResource<Brush>("ErrorBrush");
			}
		}

		private void OnNewTarget()
		{
			RxApp.MainThreadScheduler.InvokeAsync(() =>
			{
				// When the comment tab is visible, the new target counts as shown. Otherwise the
				// detail drawer returns to its top.
				if (dependencies.IsCommentTabSelected)
				{
					application.Events.Comment.Shown.Fire(new CommentEventArgs(dependencies.Area, ViewModel.CommentLocation));
				}
				else
				{
					dependencies.DetailDrawer.ScrollContentToTop();
				}
			});
		}

		private void InsertMentionHeader(MentionTriggerType sourceTriggerType, TaggableObjectType sourceObjectType = TaggableObjectType.Unknown)
		{
			commentTextBox?.InsertMentionHeader(new PartialTagType(sourceObjectType, sourceTriggerType));
			application.Events.Mention.Started.Fire(ViewModel.NavigationSource, sourceObjectType, sourceTriggerType);
		}

		private void OnTabsSelectionChanged(SelectionChangedEventArgs e)
		{
			// SelectionChanged also bubbles up from nested selectors such as lists, so only events
			// that start on a TabControl are handled.
			if (e.OriginalSource is not TabControl)
				return;

			RxApp.MainThreadScheduler.InvokeAsync(() =>
			{
				if (dependencies.IsCommentTabSelected)
				{
					ScrollToLastComment();
					commentTextBox.FullFocus();
					application.Events.Comment.Shown.Fire(new CommentEventArgs(dependencies.Area, ViewModel.CommentLocation));
				}
				else
				{
					dependencies.DetailDrawer.ScrollContentToTop();
				}
			});
		}

		public void ScrollToLastComment()
		{
			// Reaches the ScrollViewer through the ListView template: its first child Border, then
			// that Border's first child. If the template has a different shape, nothing scrolls.
			if (VisualTreeHelper.GetChildrenCount(commentsListView) > 0)
			{
				if (VisualTreeHelper.GetChild(commentsListView, 0) is not Border viewPortContent || VisualTreeHelper.GetChildrenCount(viewPortContent) <= 0)
					return;

				if (VisualTreeHelper.GetChild(viewPortContent, 0) is ScrollViewer scrollViewer)
					scrollViewer.ScrollToBottom();
			}
		}

		public async Task FocusComment(string commentUid)
		{
			// SingleOrDefault throws if two comments share the uid. An unknown uid falls back to
			// scrolling to the newest comment.
			var comment = ViewModel.Comments.SingleOrDefault(x => x.CommentUid == commentUid);
			if (comment == null)
			{
				ScrollToLastComment();
				return;
			}
			// The container only exists once the item is realized, so the lookup waits for the
			// scroll to finish.
			await commentsListView.ScrollIntoViewWhenReady(comment);
			var listViewItem = GetListViewItem(comment);

			if (listViewItem != null)
			{
				listViewItem.AnimateBounce();
			}
		}

		private async Task OnMessageCreated()
		{
			// Clear Text Box and give it focus
			InvalidateVisual();
			commentTextBox.Clear();
			commentTextBox.FullFocus();

			var lastComment = ViewModel.Comments.LastOrDefault();
			if (lastComment != null)
			{
				// The new comment stays hidden while it is scrolled into view, so it does not
				// flash before the fade.
				lastComment.Visible = false;

				await commentsListView.ScrollIntoViewWhenReady(lastComment);

				var listViewItem = GetListViewItem(lastComment);

				if (listViewItem != null)
				{
					// Opacity is set to zero before the item is made visible, so it appears
					// transparent and AnimateFadeIn brings it in after the 250 ms pause.
					listViewItem.Opacity = 0;
					lastComment.Visible = true;

					await Task.Delay(250); // Force a delay for animation

					await listViewItem.AnimateFadeIn();
				}
				else
				{
					// Without a container there is nothing to animate, but the comment must still
					// be made visible.
					lastComment.Visible = true;
				}
			}
		}

		private ListViewItem? GetListViewItem(CommentViewModel comment)
		{
			// ContainerFromItem yields null for items that have no container, which is logged and
			// passed back to the caller.
			var listViewItem = commentsListView.ItemContainerGenerator.ContainerFromItem(comment) as ListViewItem;
			if (listViewItem is null)
			{
				Logger.LogExceptional($"No listView item found for given comment: {comment}");
			}

			return listViewItem;
		}

		private void OnCommentTextBoxEnter(bool acceptsReturn, KeyEventArgs e)
		{
			// Shift+Enter in a box that accepts returns is left to the box to insert a newline.
			// Any other Enter submits, and Handled stops the key from reaching the box.
			if (acceptsReturn && e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Shift))
			{
				return;
			}
			ViewModel!.CreateComment.SafeExecute();
			e.Handled = true;
		}

		private void OnMentionTriggerPressed(object? sender, MentionTriggerType type)
		{
			// A typed trigger has no chosen object type yet, so it is reported as Unknown.
			application.Events.Mention.Started.Fire(ViewModel.NavigationSource, TaggableObjectType.Unknown, type);
		}

		private void OnTokenDeleted(object? sender, TaggableObjectType type)
		{
			application.Events.Mention.Deleted.Fire(ViewModel.NavigationSource, type);
		}
		#endregion

		public void Dispose()
		{
			disposables.Dispose();
		}
	}
}
