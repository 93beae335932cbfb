/*
 * Runs a tab control whose header panel expands or collapses, combining a user preference, the
 * containing window's width and a forced-minimize flag into the visible panel state.
 * OnApplyTemplate looks up the toggle button, the auto header panel grid and the window, hooks
 * their events and computes the starting state. After that, width changes set
 * IsHeaderForcedToMinimize, whose change callback drives IsHeaderPanelExpanded, whose own callback
 * shows or hides the grid. Selecting a tab flagged as an action button raises
 * ContentOverlayToggled and then reselects the previous tab. The selected tab's menu bar is
 * exposed as SelectedTopContent.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DordeTor.Ui.AutomationPeers;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Ui
{
    public class CollapsableTabControl : TabControl, IDisposable
    {
        /// <summary>
        /// Actual expanded state of the header panel; its change callback only touches the grid
        /// while the header is forced to minimize.
        /// </summary>
        public static readonly DependencyProperty IsHeaderPanelExpandedProperty = 
            DependencyProperty.Register(nameof(IsHeaderPanelExpanded), typeof(bool), typeof(CollapsableTabControl), new UIPropertyMetadata(false, IsHeaderPanelExpandedChanged));

        /// <summary>
        /// User preference for an expanded header; every change is reported through
        /// ExpanderPreferenceToggled.
        /// </summary>
        public static readonly DependencyProperty IsHeaderPreferredExpandedProperty = 
            DependencyProperty.Register(nameof(IsHeaderPreferredExpanded), typeof(bool), typeof(CollapsableTabControl), new UIPropertyMetadata(false, IsHeaderPreferredExpandedChanged));

        /// <summary>
        /// True while the window is narrower than Constants.CollapseNavigationPanelWidth, as set by
        /// SetHeaderExpandedStateFromWidth.
        /// </summary>
        public static readonly DependencyProperty IsHeaderForcedToMinimizeProperty =
            DependencyProperty.Register(nameof(IsHeaderForcedToMinimize), typeof(bool), typeof(CollapsableTabControl), new UIPropertyMetadata(false, IsHeaderForcedToMinimizeChanged));

        public static readonly DependencyProperty SelectedTopContentProperty = 
            DependencyProperty.Register(nameof(SelectedTopContent), typeof(UIElement), typeof(CollapsableTabControl), new UIPropertyMetadata(null));

        public static readonly DependencyProperty TopContentProperty = 
            DependencyProperty.Register(nameof(TopContent), typeof(UIElement), typeof(CollapsableTabControl), new UIPropertyMetadata(null));

        public static readonly DependencyProperty BannerContentProperty = 
            DependencyProperty.Register(nameof(BannerContent), typeof(UIElement), typeof(CollapsableTabControl), new UIPropertyMetadata(null));

        public static readonly DependencyProperty OverridingContentProperty = DependencyProperty.Register(nameof(OverridingContent), typeof(UIElement), typeof(CollapsableTabControl), new UIPropertyMetadata(null));

        public static readonly DependencyProperty ContentOverlayProperty = DependencyProperty.Register(nameof(ContentOverlay), typeof(UIElement), typeof(CollapsableTabControl), new UIPropertyMetadata(null));

        private Grid autoHeaderPanelGrid;

        private Button toggleButton;

        /// <summary>
        /// Holds the actions that remove the window SizeChanged subscriptions when Dispose runs.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();

        /// <summary>
        /// Set while a deferred restore of the previous tab is pending, so the selection change
        /// caused by that restore is not taken as another action-button press.
        /// </summary>
        private bool overridingSelection;
        private Window containingWindow;

        public event EventHandler<CollapsableHeaderTabItem> ItemReselected;

        /// <summary>
        /// Raised with the same arguments as the IsHeaderPreferredExpanded change.
        /// </summary>
        public event EventHandler<DependencyPropertyChangedEventArgs> ExpanderPreferenceToggled;

        public event EventHandler ContentOverlayToggled;

        static CollapsableTabControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CollapsableTabControl), new FrameworkPropertyMetadata(typeof(CollapsableTabControl)));
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new CollapsableTabControlAutomationPeer(this);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Detaches handlers from the previous template parts before looking up new ones, so
            // applying a template again does not attach a second handler to a part.
            if (toggleButton != null)
            {
                toggleButton.Click -= ToggleButtonOnClick;
            }

            toggleButton = (Button)GetTemplateChild("PART_ToggleTextButton");
            toggleButton.Click += ToggleButtonOnClick;

            if (autoHeaderPanelGrid != null)
            {
                autoHeaderPanelGrid.MouseUp -= AutoHeaderPanelGridOnMouseUp;
            }

            autoHeaderPanelGrid = (Grid)GetTemplateChild("AutoHeaderPanelGrid");
            autoHeaderPanelGrid.MouseUp += AutoHeaderPanelGridOnMouseUp;

            if (containingWindow != null)
            {
                containingWindow.SizeChanged -= ContainingWindowOnSizeChanged;
            }

            // Expects the control to already sit inside a Window when the template is applied.
            containingWindow = Window.GetWindow(this);
            containingWindow.SizeChanged += ContainingWindowOnSizeChanged;

            disposables.Add(new ActionDisposable(() =>
            {
                containingWindow.SizeChanged -= ContainingWindowOnSizeChanged;
            }));

            // Only items that are CollapsableHeaderTabItem instances at this moment get their
            // reselection forwarded.
            foreach (var item in ItemContainerGenerator.Items)
            {
                if (item is CollapsableHeaderTabItem tabItem)
                {
                    tabItem.ItemReselected += tabItem1 => ItemReselected?.Invoke(this, tabItem1);
                }
            }

            // Starting expansion needs both the preference and a window wider than the threshold.
            // The next call then sets the forced flag, and if that flag flips to true its callback
            // collapses the panel again. A Width that was never set is NaN, which makes this
            // false.
            IsHeaderPanelExpanded = IsHeaderPreferredExpanded && containingWindow.Width > Constants.CollapseNavigationPanelWidth;
            SetHeaderExpandedStateFromWidth(containingWindow.Width);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Assumes every added item is a CollapsableHeaderTabItem; the OriginalSource check
            // ignores selection events bubbling up from nested selectors.
            if (e.AddedItems.Count > 0 &&
                ((CollapsableHeaderTabItem)e.AddedItems[0]).IsActionButton &&
                e.OriginalSource == this &&
                !overridingSelection)
            {
                // For an action-button tab the overlay event fires first. The previous tab is then
                // reselected later from the main-thread scheduler rather than inside this handler;
                // this expects that tab in RemovedItems[0].
                ContentOverlayToggled?.Invoke(this, EventArgs.Empty);

                overridingSelection = true;
                var previousTab = (TabItem)e.RemovedItems[0];
                RxApp.MainThreadScheduler.Schedule(() =>
                {
                    previousTab.IsSelected = true;
                    overridingSelection = false;
                });
            }
            else if (IsHeaderForcedToMinimize)
            {
                // In narrow mode, picking a normal tab closes the temporarily shown header panel.
                IsHeaderPanelExpanded = false;
            }

            // Runs in both branches, so SelectedTopContent follows each selection, including the
            // short-lived action-button selection before the restore.
            base.OnSelectionChanged(e);
            SetTopContent();
        }

        public object CurrentTabContent
        {
            get
            {
                object content;
                // Unwraps a ContentControl, such as a frame hosting a page, to return the hosted
                // content; any other selected content is returned as it is.
                if (SelectedContent is ContentControl frame)
                {
                    content = frame.Content;
                }
                else
                {
                    content = SelectedContent;
                }

                return content;
            }
        }

        public void SetTopContent()
        {
            // Only content implementing IScreenContainer supplies a menu bar; anything else clears
            // SelectedTopContent so the previous tab's bar does not stay visible.
            if (CurrentTabContent is IScreenContainer screenContainer)
            {
                SelectedTopContent = screenContainer.MenuBar;
            }
            else
            {
                SelectedTopContent = null;
            }
        }

        private void SetHeaderExpandedStateFromWidth(double width)
        {
            // The two checks split at the threshold, and a width equal to it counts as wide. A NaN
            // width fails both checks and leaves the flag unchanged.
            if (width < Constants.CollapseNavigationPanelWidth)
            {
                IsHeaderForcedToMinimize = true;
            }

            if (width >= Constants.CollapseNavigationPanelWidth)
            {
                IsHeaderForcedToMinimize = false;
            }
        }

        private void ToggleButtonOnClick(object sender, RoutedEventArgs e)
        {
            // While forced to minimize, the button only opens or closes the panel for now and
            // leaves the stored preference unchanged.
            if (!IsHeaderForcedToMinimize)
            {
                IsHeaderPreferredExpanded = !IsHeaderPreferredExpanded;
            }
            IsHeaderPanelExpanded = !IsHeaderPanelExpanded;
        }

        private void AutoHeaderPanelGridOnMouseUp(object sender, MouseButtonEventArgs e)
        {
            // A mouse-up inside the auto header panel closes it, but only in forced-minimized
            // mode.
            if (IsHeaderForcedToMinimize && IsHeaderPanelExpanded)
            {
                IsHeaderPanelExpanded = false;
            }
        }

        private void ContainingWindowOnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Resizes that change only the height are ignored.
            if (e.WidthChanged)
            {
                SetHeaderExpandedStateFromWidth(e.NewSize.Width);
            }
        }

        private static void IsHeaderPanelExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tabControl = (CollapsableTabControl)d;
            // Visibility is set here only while forced to minimize and after the grid has been
            // found; otherwise the callback does nothing.
            if (!tabControl.IsHeaderForcedToMinimize || tabControl.autoHeaderPanelGrid == null)
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                tabControl.autoHeaderPanelGrid.Visibility = Visibility.Visible;
            }
            else
            {
                tabControl.autoHeaderPanelGrid.Visibility = Visibility.Collapsed;
            }
        }

        private static void IsHeaderPreferredExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tabControl = (CollapsableTabControl)d;
            tabControl.ExpanderPreferenceToggled?.Invoke(d, e);
        }

        private static void IsHeaderForcedToMinimizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tabControl = (CollapsableTabControl)d;
            // Keeps the two flags consistent: becoming forced collapses the panel, and leaving
            // forced mode expands it whatever IsHeaderPreferredExpanded says. Example: the window
            // shrinks below the threshold, forced turns true and expanded is set to false. That
            // change's callback then collapses the grid, because forced is already true.
            if (tabControl.IsHeaderPanelExpanded && tabControl.IsHeaderForcedToMinimize)
            {
                tabControl.IsHeaderPanelExpanded = false;
            }

            if (!tabControl.IsHeaderPanelExpanded && !tabControl.IsHeaderForcedToMinimize)
            {
                tabControl.IsHeaderPanelExpanded = true;
            }
        }

        public bool IsHeaderPanelExpanded
        {
            get => (bool)GetValue(IsHeaderPanelExpandedProperty);
            set => SetValue(IsHeaderPanelExpandedProperty, value);
        }

        public bool IsHeaderPreferredExpanded
        {
            get => (bool)GetValue(IsHeaderPreferredExpandedProperty);
            set => SetValue(IsHeaderPreferredExpandedProperty, value);
        }

        public bool IsHeaderForcedToMinimize
        {
            get => (bool)GetValue(IsHeaderForcedToMinimizeProperty);
            set => SetValue(IsHeaderForcedToMinimizeProperty, value);
        }

        public UIElement SelectedTopContent
        {
            get => (UIElement)GetValue(SelectedTopContentProperty);
            set => SetValue(SelectedTopContentProperty, value);
        }

        public UIElement TopContent
        {
            get => (UIElement)GetValue(TopContentProperty);
            set => SetValue(TopContentProperty, value);
        }

        public UIElement BannerContent
        {
            get => (UIElement)GetValue(BannerContentProperty);
            set => SetValue(BannerContentProperty, value);
        }

        public UIElement OverridingContent
        {
            get => (UIElement)GetValue(OverridingContentProperty);
            set => SetValue(OverridingContentProperty, value);
        }

        public UIElement ContentOverlay
        {
            get => (UIElement)GetValue(ContentOverlayProperty);
            set => SetValue(ContentOverlayProperty, value);
        }

        /// <summary>
        /// Runs every unsubscription action added in OnApplyTemplate.
        /// </summary>
        public virtual void Dispose()
        {
            disposables.Dispose();
        }
    }
}
