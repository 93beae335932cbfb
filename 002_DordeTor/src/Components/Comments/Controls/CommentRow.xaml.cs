/*
 * Shows one comment as a chat bubble. The bubble stays hidden until its view model reports that it
 * is visible, and its colour and tail depend on whether the logged-in user wrote it. A
 * CommentViewModel arrives through DataContext, and the state watcher that refreshes the row lives
 * in its own disposable set. That set is rebuilt on each data-context change and on each
 * activation, and activation owns its disposal. OnViewModelUpdated refreshes visibility, message
 * content and author line together.
 */
using DordeTor.Library;
using DordeTor.Library.Feature.Comments;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;

namespace DordeTor.Components.Comments.Controls
{
    public partial class CommentRow : CommentRowBase
    {
        /// <summary>
        /// Recreated rather than cleared, because a disposed CompositeDisposable immediately
        /// disposes anything added to it later.
        /// </summary>
        private CompositeDisposable viewModelDisposables = new CompositeDisposable();
        /// <summary>
        /// Null before the first activation and disposed after deactivation, so its state tells
        /// whether the row is currently active.
        /// </summary>
        private CompositeDisposable whenActivatedDisposable;

        public CommentRow()
        {
            InitializeComponent();

            // Starts collapsed until the first view-model update sets the real visibility.
            Visibility = Visibility.Collapsed;

            DataContextChanged += OnDataContextChanged;
            this.WhenActivated(WhenActivated);
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (DataContext is CommentViewModel commentViewModel)
            {
                viewModelDisposables.Dispose();
                viewModelDisposables = new CompositeDisposable();

                ViewModel = commentViewModel;

                // When the row is not active yet, subscribing is left to WhenActivated, which
                // reads ViewModel itself.
                if (whenActivatedDisposable?.IsDisposed == false)
                {
                    ViewModel?.AddStateWatcherIfMutable(() => OnViewModelUpdated()).AddTo(viewModelDisposables);
                    // Each data-context change while active adds another dispose action, and each
                    // one disposes whichever set the field holds at deactivation.
                    whenActivatedDisposable.Add(() => viewModelDisposables?.Dispose());
                }
            }
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            whenActivatedDisposable = disposables;
            // Drops any watcher created by an earlier data-context change before subscribing
            // again, so only one watcher stays live.
            viewModelDisposables.Dispose();
            viewModelDisposables = new CompositeDisposable();
            ViewModel?.AddStateWatcherIfMutable(() => OnViewModelUpdated()).AddTo(viewModelDisposables);

            message.NavigationWindow = Window;
            message.HyperlinkClicked += OnHyperlinkClicked;
            disposables.Add(() => message.HyperlinkClicked -= OnHyperlinkClicked);

            // The lambda reads the field at deactivation, so it also disposes a set created later
            // by OnDataContextChanged.
            disposables.Add(() => viewModelDisposables.Dispose());
        }

        private void OnViewModelUpdated()
        {
            Visibility = ViewModel.Visible.ToVisibility();

            message.DocumentProvider = ViewModel.Project;
            message.TaggableText = ViewModel.RichText;

            author.Text = GetAuthorText();
        }

        private void OnHyperlinkClicked(Library.Feature.Comments.Mentions.Mention mention)
        {
            ViewModel.Application.Events.Mention.Clicked.Fire(NavigationSource.TaskComment, mention.ObjectType);
        }
        
        private string GetAuthorText()
        {
            string authorName = Localization.Resources.UnknownUser;
            bool isLoggedInUser = false;

            // SingleOrDefault throws if two project users share the Uid, and with no match the
            // name stays UnknownUser.
            var user = ViewModel.Project.Users.SingleOrDefault(x => x.User.Uid == ViewModel.CreatedByUid);
            if (user != null)
            {
                authorName = user.User.FullName;
            }

            // An author who is not found counts as not logged in and gets the white bubble with
            // the other tail.
            isLoggedInUser = user?.User.IsLoggedInUser ?? false;
            if (isLoggedInUser)
            {
                // Building the author text also sets the bubble colour and chooses which tail
                // shows, so both change on every update.
                SetBackground((System.Windows.Media.Brush)FindResource("Charcoal200Brush"));
                tailMe.Visibility = Visibility.Visible;
                tailOther.Visibility = Visibility.Hidden;
            }
            else
            {
                SetBackground(System.Windows.Media.Brushes.White);
                tailOther.Visibility = Visibility.Visible;
                tailMe.Visibility = Visibility.Hidden;
            }

            // Produces the author name followed by the formatted creation date and time.
            return $"{authorName} {ViewModel.UserCreatedDate.ToSimpleDateAndTimeFormat(true)}";
        }

        /// <summary>
        /// Both tails and the text area share one brush so the bubble looks like one shape.
        /// </summary>
        private void SetBackground(System.Windows.Media.Brush background)
        {
            tailOther.Fill = background;
            tailMe.Fill = background;
            textBackground.Background = background;
        }
    }
}
