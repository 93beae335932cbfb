/*
 * Extends the WPF button with theme, connotation and alignment visual states, an enlarged hit
 * area, title-cased text beside optional content, and a progress bar that follows a bound
 * command's IsExecuting observable. PickState is the hub: mouse, press, enable, selection and
 * theme changes all route to it. It refreshes content and text visibility, then, once Loaded has
 * fired, moves VisualStateManager through the theme group, the connotation group and, deferred on
 * the dispatcher, the common state group. Template parts fetched in OnApplyTemplate stay null
 * until then, so most methods that touch them test for null first. Height and Width changes write
 * negative values into TouchAffordanceMargin when below MinimumButtonDimension, and HitTestCore
 * uses that margin to accept points outside the visible bounds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using DordeTor.Ui.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui {

    /// <summary>
    /// A themed button with visual states, an enlarged touch area and an optional executing bar.
    /// </summary>
    [TemplatePart(Name = "PART_Text", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_AccessText", Type = typeof(AccessText))]
    [TemplateVisualState(GroupName = "PG_CommonStates", Name = NormalState)]
    [TemplateVisualState(GroupName = "PG_CommonStates", Name = MouseOverState)]
    [TemplateVisualState(GroupName = "PG_CommonStates", Name = PressedState)]
    [TemplateVisualState(GroupName = "PG_CommonStates", Name = DisabledState)]
    [TemplatePart(Name = "PART_Grid", Type = typeof(ContentControl))]
    [TemplateVisualState(GroupName = "Connotation", Name = NeutralState)]
    [TemplateVisualState(GroupName = "Connotation", Name = PositiveState)]
    [TemplateVisualState(GroupName = "Connotation", Name = NegativeState)]
    [TemplateVisualState(GroupName = "Connotation", Name = DoubleNegativeState)]
    [TemplateVisualState(GroupName = "Alignment", Name = CentralState)]
    [TemplateVisualState(GroupName = "Alignment", Name = LeftState)]
    [TemplateVisualState(GroupName = "Alignment", Name = RightState)]
    [TemplateVisualState(GroupName = "Theme", Name = GhostDarkState)]
    [TemplateVisualState(GroupName = "Theme", Name = GhostDarkBlueActiveState)]
    [TemplateVisualState(GroupName = "Theme", Name = GhostLightState)]
    [TemplateVisualState(GroupName = "Theme", Name = GhostLightSlateState)]
    [TemplateVisualState(GroupName = "Theme", Name = SolidLightState)]
    [TemplateVisualState(GroupName = "Theme", Name = WarningSolidState)]
    [TemplateVisualState(GroupName = "Theme", Name = ActionBarThemeState)]
    [TemplateVisualState(GroupName = "Theme", Name = DarkMenuState)]
    public class Button : System.Windows.Controls.Button, IUnloadable {

        #region Normal button states

        // These strings must match VisualState names in the control template;
        // VisualStateManager.GoToState returns false and changes nothing when a name is not found.
        public const string NormalState = "PG_Normal";
        public const string MouseOverState = "PG_MouseOver";
        public const string PressedState = "PG_Pressed";
        public const string DisabledState = "PG_Disabled";
        #endregion
        #region Connotation states

        // Connotation states are applied on every loaded PickState call; only the three GhostLight
        // variants pick something other than Neutral.
        public const string NeutralState = "Neutral";
        public const string PositiveState = "Positive";
        public const string NegativeState = "Negative";
        public const string DoubleNegativeState = "DoubleNegative";
        #endregion
        #region Alignment states

        // Alignment states are only applied for the DarkMenu theme.
        public const string CentralState = "Center";
        public const string LeftState = "Left";
        public const string RightState = "Right";
        #endregion
        #region Theme states

        public const string GhostDarkState = "GhostDark";
        public const string GhostDarkBlueActiveState = "GhostDarkBlueActive";
        // PickState uses this state for both the SolidDark and ActionBarTheme themes.
        public const string SolidDarkState = "SolidDark";
        public const string GhostLightState = "GhostLight";
        public const string GhostLightSlateState = "GhostLightSlate";
        public const string SolidLightState = "SolidLight";
        public const string WarningSolidState = "WarningSolid";
        public const string ActionBarThemeState = "ActionBar";
        public const string DarkMenuState = "DarkMenu";
        #endregion

        // Set once in the static constructor from the "ExtraLargeUnit" resource with 48.0 given as
        // the default. A ButtonHeight or Width below this value makes the touch margin grow
        // outward to make up the difference.
        public static readonly double MinimumButtonDimension;

        // Template parts: null until OnApplyTemplate runs, and null again if the template lacks
        // the named part.
        private TextBlock textBlock;
        private AccessText accessText;
        private ContentPresenter contentPresenter;
        private ProgressBar progressBar;
        private MarginGrid marginGrid;
        // Becomes true on the first Loaded event and is never reset; until then PickState only
        // updates text and content and applies no visual states.
        private bool loaded;
        // Holds the subscription to the current command's IsExecuting observable; it is replaced
        // whenever Command changes and disposed in Unload.
        private IDisposable isExecutingSubscription;

        // Changes re-measure this control and its parent, and OnTextChanged passes the new value
        // straight to UpdateTextLayout.
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(Button), new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsParentMeasure |
                FrameworkPropertyMetadataOptions.AffectsParentArrange | FrameworkPropertyMetadataOptions.AffectsRender, OnTextChanged));

        // When the button is enabled, not pressed and not hovered, a true value shows the Pressed
        // common state.
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
            "IsSelected", typeof(bool), typeof(Button), new UIPropertyMetadata(false, UpdateStateOnDependencyPropertyChange));

        // This property does not size the button here; its change callback only recomputes the top
        // and bottom touch margins. With the default of 0.0, a button that never sets it keeps its
        // initial margins.
        public static readonly DependencyProperty ButtonHeightProperty = DependencyProperty.Register(
            "ButtonHeight", typeof(double), typeof(Button), new UIPropertyMetadata(0.0, ButtonHeightChanged));

        // Defaults to true. Turning it off zeroes the touch margin, and while it is off, height
        // and width changes leave the margin alone.
        public static readonly DependencyProperty EnforceTouchAffordanceProperty = DependencyProperty.Register(
            "EnforceTouchAffordance", typeof(bool), typeof(Button), new UIPropertyMetadata(true, EnforceTouchAffordanceChanged));

        // Read by HitTestCore as an inset of the hit rectangle, so negative values extend the
        // clickable area beyond the visible bounds.
        public static readonly DependencyProperty TouchAffordanceMarginProperty = DependencyProperty.Register(
            "TouchAffordanceMargin", typeof(Thickness), typeof(Button), new UIPropertyMetadata(new Thickness()));

        // Defaults to GhostLight; every change re-runs PickState.
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register(
            "Theme", typeof(ButtonTheme), typeof(Button), new UIPropertyMetadata(ButtonTheme.GhostLight, UpdateStateOnDependencyPropertyChange));

        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(
            "CornerRadius", typeof(CornerRadius), typeof(Button), new UIPropertyMetadata(new CornerRadius(0)));

        // Set only through the private setter, from the IsExecuting subscription; it defaults to
        // false, so the progress bar starts collapsed.
        public static readonly DependencyProperty ShowExecutingBarProperty = DependencyProperty.Register(
            "ShowExecutingBar", typeof(bool), typeof(Button), new UIPropertyMetadata(false, ShowExecutingChanged));

        // Has no change callback, so a change only takes effect on the next UpdateTextLayout.
        // While it is true, UpdateTextLayout leaves the access text untouched and only toggles the
        // text block's visibility.
        public static readonly DependencyProperty DisableTitleCaseProperty = DependencyProperty.Register(
            "DisableTitleCase", typeof(bool), typeof(Button), new PropertyMetadata(false));

        // Changing it swaps the grid columns of the text and the content through
        // UpdateContentAndTextPosition.
        public static readonly DependencyProperty IconOnRightProperty = DependencyProperty.Register(
            "IconOnRight", typeof(bool), typeof(Button), new PropertyMetadata(false, IconOnRightChanged));

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public double ButtonHeight {
            get { return (double)GetValue(ButtonHeightProperty); }
            set { SetValue(ButtonHeightProperty, value); }
        }

        public Thickness TouchAffordanceMargin {
            get { return (Thickness)GetValue(TouchAffordanceMarginProperty); }
            set { SetValue(TouchAffordanceMarginProperty, value); }
        }

        public bool EnforceTouchAffordance {
            get { return (bool)GetValue(EnforceTouchAffordanceProperty); }
            set { SetValue(EnforceTouchAffordanceProperty, value); }
        }

        public ButtonTheme Theme {
            get { return (ButtonTheme)GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }
        }

        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public bool ShowExecutingBar {
            get { return (bool)GetValue(ShowExecutingBarProperty); }
            private set { SetValue(ShowExecutingBarProperty, value); }
        }

        public bool DisableTitleCase {
            get { return (bool)GetValue(DisableTitleCaseProperty); }
            set { SetValue(DisableTitleCaseProperty, value); }
        }

        public bool IconOnRight {
            get { return (bool)GetValue(IconOnRightProperty); }
            set { SetValue(IconOnRightProperty, value); }
        }

        [SuppressMessage("Microsoft.Design", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Redemption.")]
        static Button() {
            // Makes the theme style keyed on this type apply instead of the base Button style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Button), new FrameworkPropertyMetadata(typeof(Button)));
            MinimumButtonDimension = ResourceHelper.FindResource<double>("ExtraLargeUnit", 48.0);
        }

        public Button() {
            // Button_Loaded detaches itself, so the state setup it performs runs once per
            // instance.
            Loaded += Button_Loaded;
            IsEnabledChanged += Button_IsEnabledChanged;
            IsVisibleChanged += Button_VisibilityChanged;
            StylusSystemGesture += Button_StylusSystemGesture;

            // Content and Width have no change callbacks in this class, so these notifiers relay
            // their changes to ContentChanged and WidthChanged.
            var contentChangeNotifier = new PropertyChangeNotifier(this, ContentControl.ContentProperty);
            var widthChangeNotifier = new PropertyChangeNotifier(this, WidthProperty);

            contentChangeNotifier.ValueChanged += ContentChanged;
            widthChangeNotifier.ValueChanged += WidthChanged;
        }

        // When Command changes, the old subscription is disposed and the new command is searched
        // by reflection for a public "IsExecuting" property. Only a property whose declared type
        // is exactly IObservable<bool> is used, so one typed as a derived interface or as
        // IObservable<object> is ignored. A null command subscribes nothing, and each value the
        // observable emits becomes ShowExecutingBar.
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            if (e.Property == CommandProperty) {
                isExecutingSubscription?.Dispose();
                var isExecutingProperty = this.Command?.GetType().GetProperty("IsExecuting");
                if (isExecutingProperty != null && isExecutingProperty.PropertyType == typeof(IObservable<bool>)) {
                    var isExecutingObservable = (IObservable<bool>)isExecutingProperty.GetValue(this.Command);
                    isExecutingSubscription = isExecutingObservable.Subscribe(executing => ShowExecutingBar = executing);
                }
            }
        }

        // Setting Command to null runs OnPropertyChanged, which releases the subscription and
        // finds no new one to create.
        public void Unload() {
            this.Command = null;
            isExecutingSubscription?.Dispose();
        }

        // Marks tap system gestures as handled so ancestors do not receive them through event
        // routing.
        private void Button_StylusSystemGesture(object sender, StylusSystemGestureEventArgs e) {
            if (e.SystemGesture == SystemGesture.Tap) {
                e.Handled = true;
            }
        }

        // Once loaded is set, PickState stops returning early and applies every state group for
        // the first time.
        void Button_Loaded(object sender, RoutedEventArgs e) {
            this.Loaded -= Button_Loaded;
            this.loaded = true;
            this.PickState();
        }

        // Enable changes before loading are ignored because the first PickState run from
        // Button_Loaded reads IsEnabled anyway.
        void Button_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e) {
            if (loaded) {
                this.PickState();
            }
        }

        // Visibility changes invalidate measure so layout is recomputed, since a hidden button's
        // space may change.
        void Button_VisibilityChanged(object sender, DependencyPropertyChangedEventArgs e) {
            this.InvalidateMeasure();
        }

        // A part with the wrong type makes its cast throw, while a missing part leaves the field
        // null.
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            this.textBlock = (TextBlock)GetTemplateChild("PART_Text");
            this.accessText = (AccessText)GetTemplateChild("PART_AccessText");
            this.contentPresenter = (ContentPresenter)GetTemplateChild("PART_Content");
            this.progressBar = (ProgressBar)GetTemplateChild("PART_ProgressBar");
            this.marginGrid = (MarginGrid)GetTemplateChild("marginGrid");
            // ShowExecutingChanged skips its work while progressBar is null, so the bar is synced
            // here with any value set before the template existed.
            this.UpdateProgressBar(ShowExecutingBar);

            this.PickState();
            this.UpdateContentAndTextPosition();
        }

        private static void IconOnRightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var btn = (Button)d;
            btn.UpdateContentAndTextPosition();
        }

        // Needs marginGrid to have at least two column definitions. For example, with IconOnRight
        // true, column 0 is Auto and holds the text while column 1 takes the remaining star width
        // for the content; false reverses both.
        protected void UpdateContentAndTextPosition() {
            if (this.marginGrid == null) {
                return;
            }

            if (this.IconOnRight) {
                this.marginGrid.ColumnDefinitions[0].Width = GridLength.Auto;
                this.marginGrid.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);

                Grid.SetColumn(this.textBlock, 0);
                Grid.SetColumn(this.contentPresenter, 1);
            } else {
                this.marginGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
                this.marginGrid.ColumnDefinitions[1].Width = GridLength.Auto;

                Grid.SetColumn(this.contentPresenter, 0);
                Grid.SetColumn(this.textBlock, 1);
            }
        }

        // The hit rectangle is the control's bounds inset by TouchAffordanceMargin. For example,
        // with ActualWidth 100, ActualHeight 30 and top and bottom margins of -9, the rectangle is
        // (0, -9, 100, 48), so a point at y = -5 still hits this button. Points outside it fall
        // back to the base hit test.
        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters) {
            var max = new Rect(
                this.TouchAffordanceMargin.Left,
                this.TouchAffordanceMargin.Top,
                this.ActualWidth - this.TouchAffordanceMargin.Left - this.TouchAffordanceMargin.Right,
                this.ActualHeight - this.TouchAffordanceMargin.Top - this.TouchAffordanceMargin.Bottom);

            if (max.Contains(hitTestParameters.HitPoint)) {
                return new PointHitTestResult(this, hitTestParameters.HitPoint);
            }

            return base.HitTestCore(hitTestParameters);
        }

        // Hover, leave and press changes all re-run PickState so the common state follows the
        // pointer.
        protected override void OnMouseEnter(MouseEventArgs e) {
            base.OnMouseEnter(e);
            this.PickState();
        }

        protected override void OnMouseLeave(MouseEventArgs e) {
            base.OnMouseLeave(e);
            this.PickState();
        }

        protected override void OnIsPressedChanged(DependencyPropertyChangedEventArgs e) {
            base.OnIsPressedChanged(e);
            this.PickState();
        }

        // Content visibility and text layout are refreshed even before loading, because these only
        // need the template parts.
        private void PickState() {
            this.UpdateContentVisibility();
            this.UpdateTextLayout(this.Text);

            if (!loaded) {
                return;
            }

            // Several themes share one state. SolidDark and ActionBarTheme both use SolidDark, and
            // the three GhostLight connotation variants use GhostLight, leaving the connotation
            // switch below to tell them apart. A theme value that is not listed changes no theme
            // state.
            switch (this.Theme) {
                case ButtonTheme.GhostDark:
                    VisualStateManager.GoToState(this, GhostDarkState, false);
                    break;
                case ButtonTheme.GhostDarkBlueActive:
                    VisualStateManager.GoToState(this, GhostDarkBlueActiveState, false);
                    break;
                case ButtonTheme.SolidDark:
                case ButtonTheme.ActionBarTheme:
                    VisualStateManager.GoToState(this, SolidDarkState, false);
                    break;
                case ButtonTheme.GhostLightPositive:
                case ButtonTheme.GhostLightNegative:
                case ButtonTheme.GhostLightDoubleNegative:
                case ButtonTheme.GhostLight:
                    VisualStateManager.GoToState(this, GhostLightState, false);
                    break;
                case ButtonTheme.GhostLightSlate:
                    VisualStateManager.GoToState(this, GhostLightSlateState, false);
                    break;
                case ButtonTheme.SolidLight:
                    VisualStateManager.GoToState(this, SolidLightState, false);
                    break;
                case ButtonTheme.WarningSolid:
                    VisualStateManager.GoToState(this, WarningSolidState, false);
                    break;
                case ButtonTheme.DarkMenu:
                    VisualStateManager.GoToState(this, DarkMenuState, false);
                    // HorizontalContentAlignment Left and Right map to matching states, while
                    // Center and Stretch both fall through to Center.
                    if (this.HorizontalContentAlignment == HorizontalAlignment.Left) {
                        VisualStateManager.GoToState(this, LeftState, false);
                    } else if (this.HorizontalContentAlignment == HorizontalAlignment.Right) {
                        VisualStateManager.GoToState(this, RightState, false);
                    } else {
                        VisualStateManager.GoToState(this, CentralState, false);
                    }
                    break;
            }

            // Runs after the shared SolidDark state so the ActionBar state is layered on top.
            // Setting ButtonHeight triggers ButtonHeightChanged; for example, if the resource is
            // 48 and so is MinimumButtonDimension, the top and bottom padding come out as 0.
            // FindResource throws if the key is absent.
            if (this.Theme == ButtonTheme.ActionBarTheme) {
                this.ButtonHeight = (double)this.FindResource("ExtraLargeUnit");
                VisualStateManager.GoToState(this, ActionBarThemeState, false);
            }

            switch (this.Theme) {
                case ButtonTheme.GhostLightNegative:
                    VisualStateManager.GoToState(this, NegativeState, false);
                    break;
                case ButtonTheme.GhostLightDoubleNegative:
                    VisualStateManager.GoToState(this, DoubleNegativeState, false);
                    break;
                case ButtonTheme.GhostLightPositive:
                    VisualStateManager.GoToState(this, PositiveState, false);
                    break;
                default:
                    VisualStateManager.GoToState(this, NeutralState, false);
                    break;
            }

            // Queued at Render priority, so properties are read when the callback runs rather than
            // when it is queued, and several quick PickState calls all settle on the latest
            // values. The checks run in priority order: Disabled, then Pressed, then MouseOver,
            // then IsSelected shown as Pressed, then Normal, with transitions enabled.
            this.Dispatcher.InvokeAsync(() => {
                if (!IsEnabled) {
                    VisualStateManager.GoToState(this, DisabledState, true);
                } else if (this.IsPressed) {
                    VisualStateManager.GoToState(this, PressedState, true);
                } else if (this.IsMouseOver) {
                    VisualStateManager.GoToState(this, MouseOverState, true);
                } else if (this.IsSelected) {
                    VisualStateManager.GoToState(this, PressedState, true);
                } else {
                    VisualStateManager.GoToState(this, NormalState, true);
                }
            }, DispatcherPriority.Render);
        }

        // Collapsing the presenter when Content is null keeps an empty content column from taking
        // space.
        private void UpdateContentVisibility() {
            if (this.contentPresenter != null) {
                if (this.Content == null) {
                    this.contentPresenter.Visibility = Visibility.Collapsed;
                } else {
                    this.contentPresenter.Visibility = Visibility.Visible;
                }
            }
        }

        // Shared change callback for IsSelected and Theme.
        private static void UpdateStateOnDependencyPropertyChange(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var btn = (Button)d;
            btn.PickState();
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var btn = (Button)d;
            btn.UpdateTextLayout(e.NewValue as string);
        }

        // Only changes larger than 0.001 rewrite the margin, and the left and right sides are
        // kept. For example, a new height of 32 with a minimum of 48 gives -(48 - 32) / 2 = -8 on
        // the top and bottom, while a height at or above the minimum gives 0.
        private static void ButtonHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var btn = (Button)d;

            if (!btn.EnforceTouchAffordance) {
                return;
            }

            var newHeight = (double)e.NewValue;
            var oldHeight = (double)e.OldValue;

            if (Math.Abs(newHeight - oldHeight) > 0.001) {
                var margin = btn.TouchAffordanceMargin;

                var toppadding = 0.0;
                if (newHeight < MinimumButtonDimension) {
                    toppadding = -(MinimumButtonDimension - newHeight) / 2;
                }

                btn.TouchAffordanceMargin = new Thickness(
                    margin.Left,
                    toppadding,
                    margin.Right,
                    toppadding);
            }
        }

        // Turning enforcement off resets all four sides to zero. Turning it on changes nothing
        // until the next height or width change recomputes the margin.
        private static void EnforceTouchAffordanceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var btn = (Button)d;
            var newValue = (bool)e.NewValue;
            var oldValue = (bool)e.OldValue;

            if (newValue != oldValue && !btn.EnforceTouchAffordance) {
                btn.TouchAffordanceMargin = new Thickness(0);
            }
        }

        // Ignored until the template is applied; OnApplyTemplate then applies the current value.
        private static void ShowExecutingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var btn = (Button)d;
            var newValue = (bool)e.NewValue;
            var oldValue = (bool)e.OldValue;

            if (newValue != oldValue && btn.progressBar != null) {
                btn.UpdateProgressBar(newValue);
            }
        }

        private void UpdateProgressBar(bool show) {
            if (this.progressBar != null) {
                this.progressBar.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        // Relayed from the Content notifier set up in the constructor.
        void ContentChanged(object sender, EventArgs e) {
            this.UpdateContentVisibility();
        }

        // Uses the set Width, not ActualWidth. An auto width is NaN, and NaN < minimum is false,
        // so the padding stays 0. For example, Width 30 with a minimum of 48 gives -9 left and
        // right, while the top and bottom are kept.
        void WidthChanged(object sender, EventArgs e) {
            if (!this.EnforceTouchAffordance) {
                return;
            }

            var margin = this.TouchAffordanceMargin;

            var leftPadding = 0.0;
            if (Width < MinimumButtonDimension) {
                leftPadding = -(MinimumButtonDimension - Width) / 2;
            }

            TouchAffordanceMargin = new Thickness(
                leftPadding,
                margin.Top,
                leftPadding,
                margin.Bottom);
        }

        // Does nothing unless both text parts exist. Non-empty text is title-cased into the access
        // text unless DisableTitleCase is set, and the text block is shown. Null or empty text
        // only collapses the text block.
        private void UpdateTextLayout(string text) {
            if (this.textBlock != null && this.accessText != null) {
                if (!string.IsNullOrEmpty(text)) {
                    if (!this.DisableTitleCase) {
                        this.accessText.Text = text.ToTitleCase();
                    }
                    this.textBlock.Visibility = Visibility.Visible;
                } else {
                    this.textBlock.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
