/*
 * Extends the WPF text box with theming, placeholder text, clear and action buttons, input
 * filtering by text type and a small validation model. Property-changed callbacks, focus and mouse
 * overrides and text events feed two paths. UpdateErrors moves ErrorType between NoError and one
 * error kind. PickErrorAndTheme and PickState refill four VisualStateContainer objects and apply
 * the one that matches the enabled, focus and hover state. IsTextAllowed checks typed input from
 * three entry points: PreviewTextInput, paste and the space key. Template parts are fetched in
 * OnApplyTemplate and wired in Loaded, and colour updates do nothing until both have happened.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Utils;
using DordeTor.Ui.Utils;
using DordeTor.Localization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using ReactiveUI;

namespace DordeTor.Ui
{
    /// <summary>
    /// Represents text box that can display and edit plain text.
    /// </summary>
    [ContentProperty(nameof(Content))]
    [TemplatePart(Name = "PART_PlaceholderContent", Type = typeof (TextBlock))]
    [DefaultProperty(nameof(Content))]
    public class TextBox : System.Windows.Controls.TextBox, ITextBoxWithContent, ITextBox, IRequiredControl
    {
        /// <summary>
        /// TextBox_TextChanged keeps spell check on only while the text is shorter than this. Up to
        /// 10000 characters keeps it on, and 10001 turns it off.
        /// </summary>
        public const int MaxLengthForSpellCheck = 10001;
        /// <summary>
        /// Set by the first Loaded event and never cleared. PickState returns early until it is
        /// true, so colours are not applied before the template parts are wired.
        /// </summary>
        private bool loaded;

        /// <summary>
        /// Worked out in Loaded from the visual tree. When true, UpdateControlColors forces a
        /// transparent background whatever the theme says.
        /// </summary>
        private bool isWithinComboBox;

        public ScrollViewer ScrollViewer { get; private set; }

        public TextBlock PlaceholderTextBlock { get; private set; }

        public Border TextBoxBorder { get; private set; }

        public Button ClearButton { get; protected set; }

        public Button ActionButton { get; private set; }

        public ContentPresenter IconContent { get; private set; }

        public event EventHandler ActionButtonClicked;

        /// <summary>
        /// Determines if current text is valid for all required requirements
        /// </summary>
        public bool IsValid => ErrorType == TextError.NoError;

        /// <summary>
        /// The four state containers are filled by the Set...ThemeState methods and then patched
        /// with error borders by PickErrorAndTheme. UpdateControlColors only reads them.
        /// </summary>
        public VisualStateContainer NormalState { get; }

        public VisualStateContainer HoverState { get; }

        public VisualStateContainer ActiveState { get; }

        public VisualStateContainer DisabledState { get; }

       #region Dependency Properties
        
        /// <summary>
        ///     Dependency property for theme.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty =
            DependencyProperty.Register(
                "Theme",
                typeof (ControlTheme),
                typeof (TextBox),
                new PropertyMetadata(ControlTheme.Light, OnThemeChanged)
            );

        public ControlTheme Theme
        {
            get { return (ControlTheme)GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }
        }

        /// <summary>
        ///     Dependency property for PlaceHolderText.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty =
            DependencyProperty.Register(
                "PlaceholderText",
                typeof(string),
                typeof(TextBox),
                new PropertyMetadata("", OnPlaceholderTextChanged)
            );

        public string PlaceholderText
        {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }

        /// <summary>
        /// Dependency property declaration for PlaceholderTextWrapping
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextWrappingProperty =
            DependencyProperty.Register(
                "PlaceholderTextWrapping",
                typeof(TextWrapping),
                typeof(TextBox),
                new PropertyMetadata(TextWrapping.NoWrap, OnPlaceholderTextWrappingChanged)
            );

        public TextWrapping PlaceholderTextWrapping
        {
            get { return (TextWrapping) GetValue(PlaceholderTextWrappingProperty); }
            set { SetValue(PlaceholderTextWrappingProperty, value); }
        }

        /// <summary>
        /// Dependency property declaration for Content that is shows inside the control
        /// </summary>
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(
                "Content",
                typeof(UIElement),
                typeof(TextBox),
                new PropertyMetadata(null)
            );

        public UIElement Content
        {
            get => (UIElement)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        /// <summary>
        ///     Dependency property for Error.
        /// </summary>
        public static readonly DependencyProperty ErrorTypeProperty =
            DependencyProperty.Register(
                "ErrorType",
                typeof (TextError),
                typeof (TextBox),
                new PropertyMetadata(TextError.NoError, ErrorTypeChanged)
            );

        /// <summary>
        /// Holds a single error kind at a time. Each validation check in UpdateErrors only changes
        /// it from NoError to its own kind or back, so one error blocks the others until it clears.
        /// Every change runs ErrorTypeChanged.
        /// </summary>
        public TextError ErrorType
        {
            get { return (TextError) GetValue(ErrorTypeProperty); }
            set { SetValue(ErrorTypeProperty, value); }
        }

        /// <summary>
        ///     Dependency property for IsRequiredField.
        /// </summary>
        public static readonly DependencyProperty IsRequiredFieldProperty =
            DependencyProperty.Register(
                "IsRequiredField",
                typeof (bool),
                typeof (TextBox),
                new PropertyMetadata(false, RequiredStateChanged)
            );

        /// <summary>
        /// IsRequiredField and EagerlyValidate share RequiredStateChanged. Switching either one to
        /// false also clears a pending required-field error.
        /// </summary>
        public bool IsRequiredField
        {
            get { return (bool) GetValue(IsRequiredFieldProperty); }
            set { SetValue(IsRequiredFieldProperty, value); }
        }

        public static readonly DependencyProperty EagerlyValidateProperty =
            DependencyProperty.Register(
                nameof(EagerlyValidate),
                typeof(bool),
                typeof(TextBox),
                new PropertyMetadata(false, RequiredStateChanged)
            );

        public bool EagerlyValidate
        {
            get { return (bool) GetValue(EagerlyValidateProperty); }
            set { SetValue(EagerlyValidateProperty, value); }
        }
        
        public static readonly DependencyProperty CharacterLimitProperty =
            DependencyProperty.Register(
                nameof(CharacterLimit), 
                typeof(int), 
                typeof(TextBox), 
                new PropertyMetadata(0, CharacterLimitChanged)
            );

        /// <summary>
        /// Zero, the default, means no limit. IsOverCharacterLimit treats 0 as never exceeded, and
        /// UpdateErrors skips the check unless the value is above 0.
        /// </summary>
        public int CharacterLimit
        {
            get { return (int)GetValue(CharacterLimitProperty); }
            set { SetValue(CharacterLimitProperty, value); }
        }

        /// <summary>
        ///     Dependency property for TextType.
        /// </summary>
        public static readonly DependencyProperty TextTypeProperty =
            DependencyProperty.Register(
                "TextType",
                typeof (TextType),
                typeof (TextBox),
                new PropertyMetadata(TextType.Normal, TextTypeChanged)
            );

        public TextType TextType
        {
            get { return (TextType) GetValue(TextTypeProperty); }
            set { SetValue(TextTypeProperty, value); }
        }

        /// <summary>
        /// Dependency property for TextTypeExcludes.
        /// </summary>
        public static readonly DependencyProperty TextTypeExcludesProperty =
            DependencyProperty.Register(
                "TextTypeExcludes",
                typeof (string),
                typeof (TextBox),
                new PropertyMetadata(null, TextTypeChanged)
            );

        /// <summary>
        /// For TextType.Regex this is the pattern that candidate text must match to be accepted, as
        /// used in IsTextAllowed. Changing it reruns TextTypeChanged.
        /// </summary>
        public string TextTypeExcludes
        {
            get { return (string) GetValue(TextTypeExcludesProperty); }
            set { SetValue(TextTypeExcludesProperty, value); }
        }

        /// <summary>
        ///     Dependency property for RegexValidation.
        /// </summary>
        public static readonly DependencyProperty RegexValidationProperty =
            DependencyProperty.Register(
                "RegexValidation",
                typeof(string),
                typeof(TextBox),
                new PropertyMetadata(null, RegexValidationChanged)
            );

        public string RegexValidation
        {
            get { return (string) GetValue(RegexValidationProperty); }
            set { SetValue(RegexValidationProperty, value); }
        }

        /// <summary>
        /// Dependency property for ForceError.
        /// </summary>
        public static readonly DependencyProperty ForceErrorProperty =
            DependencyProperty.Register(
                "ForceError",
                typeof(bool),
                typeof(TextBox),
                new PropertyMetadata(false, ForceErrorChanged)
            );

        public bool ForceError
        {
            get { return (bool) GetValue(ForceErrorProperty); }
            set { SetValue(ForceErrorProperty, value); }
        }

        /// <summary>
        /// Dependency property for OnEnter.
        /// </summary>
        public static readonly DependencyProperty OnEnterProperty =
            DependencyProperty.Register(
                "OnEnter",
                typeof(Action<bool, KeyEventArgs>),
                typeof(TextBox),
                new PropertyMetadata(null)
            );

        public Action<bool, KeyEventArgs> OnEnter
        {
            get { return (Action<bool, KeyEventArgs>) GetValue(OnEnterProperty); }
            set { SetValue(OnEnterProperty, value); }
        }

        /// <summary>
        /// Dependency property for TripleClickSelectAll.
        /// </summary>
        public static readonly DependencyProperty TripleClickSelectAllProperty =
            DependencyProperty.Register(
                "TripleClickSelectAll",
                typeof(bool),
                typeof(TextBox),
                new PropertyMetadata(true)
            );

        public bool TripleClickSelectAll
        {
            get { return (bool) GetValue(TripleClickSelectAllProperty); }
            set { SetValue(TripleClickSelectAllProperty, value); }
        }

        /// <summary>
        /// Dependency property for PostDecimalPointDigitLimit.
        /// </summary>
        public static readonly DependencyProperty PostDecimalPointDigitLimitProperty =
            DependencyProperty.Register(
                "PostDecimalPointDigitLimit",
                typeof(int),
                typeof(TextBox),
                new PropertyMetadata(-1, TextTypeChanged)
            );

        /// <summary>
        /// -1, the default, turns off the digit check in CheckPostDecimalPointDigitLimit. Any other
        /// value caps how many characters may follow the first decimal separator.
        /// </summary>
        public int PostDecimalPointDigitLimit
        {
            get { return (int) GetValue(PostDecimalPointDigitLimitProperty); }
            set { SetValue(PostDecimalPointDigitLimitProperty, value); }
        }

        /// <summary>
        /// Dependency property for MaxNumberLimit.
        /// </summary>
        public static readonly DependencyProperty MaxNumberLimitProperty =
            DependencyProperty.Register(
                "MaxNumberLimit",
                typeof(double),
                typeof(TextBox),
                new PropertyMetadata(Double.MaxValue, TextTypeChanged)
            );

        /// <summary>
        /// The min and max limits default to the full double range, so they reject nothing until
        /// set. Both are inclusive in CheckMinMaxNumber.
        /// </summary>
        public double MaxNumberLimit
        {
            get { return (double) GetValue(MaxNumberLimitProperty); }
            set { SetValue(MaxNumberLimitProperty, value); }
        }

        /// <summary>
        /// Dependency property for MinNumberLimit.
        /// </summary>
        public static readonly DependencyProperty MinNumberLimitProperty =
            DependencyProperty.Register(
                "MinNumberLimit",
                typeof(double),
                typeof(TextBox),
                new PropertyMetadata(Double.MinValue, TextTypeChanged)
            );

        public double MinNumberLimit
        {
            get { return (double) GetValue(MinNumberLimitProperty); }
            set { SetValue(MinNumberLimitProperty, value); }
        }

        /// <summary>
        /// Dependency property for IsCurrentlyValid.
        /// </summary>
        public static readonly DependencyProperty IsCurrentlyValidProperty =
            DependencyProperty.Register(
                "IsCurrentlyValid",
                typeof(bool),
                typeof(TextBox),
                new PropertyMetadata(true)
            );

        /// <summary>
        /// Mirrors ErrorType == NoError. ErrorTypeChanged keeps it in step, so bindings can watch
        /// it as a plain bool.
        /// </summary>
        public bool IsCurrentlyValid
        {
            get { return (bool) GetValue(IsCurrentlyValidProperty); }
            set { SetValue(IsCurrentlyValidProperty, value); }
        }

        /// <summary>
        /// Dependency property for OnLostFocusCommand.
        /// </summary>
        public static readonly DependencyProperty OnLostFocusCommandProperty =
            DependencyProperty.Register(
                "OnLostFocusCommand",
                typeof(ICommand),
                typeof(TextBox),
                new UIPropertyMetadata()
            );

        /// <summary>
        /// Executed with a null parameter after the base lost-focus handling and the state refresh.
        /// </summary>
        public ICommand OnLostFocusCommand
        {
            get { return (ICommand) GetValue(OnLostFocusCommandProperty); }
            set { SetValue(OnLostFocusCommandProperty, value); }
        }

        #endregion

        /// <summary>
        /// A ready-made OnEnter callback. When the box does not accept returns, Enter moves focus
        /// to the next element and is marked handled only if the move succeeded.
        /// </summary>
        public Action<bool, KeyEventArgs> TabToNext { get; }

        /// <summary>
        /// Each subscription adds its own TextChanged handler, and disposing the subscription
        /// removes it. No handler is attached until someone subscribes.
        /// </summary>
        public IObservable<object> TextChangedObservable => Observable
            .FromEventPattern<TextChangedEventHandler, TextChangedEventArgs>(
                eh => TextChanged += eh,
                eh => TextChanged -= eh
            );

        /// <summary>
        /// Turns a pattern string into a Regex through Memoizer.Memoize. It is shared by
        /// RegexValidation checks in UpdateErrors and TextTypeExcludes checks in IsTextAllowed.
        /// </summary>
        private Func<string, Regex> ComputeRegex =
            Memoizer.Memoize<string, Regex>(s => new Regex(s));

        public TextBox()
        {
            TabToNext = (acceptsReturn, e) => { if (!acceptsReturn) e.Handled = TabToNextElement(); };
            TextChanged += TextBox_TextChanged;
            Loaded += TextBox_Loaded;
            Unloaded += TextBox_Unloaded;
            IsEnabledChanged += TextBox_IsEnabledChanged;
            PreviewKeyDown += TextBox_KeyDown;
            // A paste handler is attached here so pastes are filtered before the control loads.
            // Loaded removes and re-adds it so that exactly one stays attached, and Unloaded
            // removes it.
            DataObject.AddPastingHandler(this, PastingHandler);
            // Changes to MinLines or MaxLines toggle wrapping, AcceptsReturn and vertical
            // alignment through SetFormattingMultiline.
            var minLinesChanged = new PropertyChangeNotifier(this, MinLinesProperty);
            minLinesChanged.ValueChanged += MinLinesChanged;
            var maxLinesChanged = new PropertyChangeNotifier(this, MaxLinesProperty);
            maxLinesChanged.ValueChanged += MaxLinesChanged;


            // FindResource throws if the key is missing. The foreground is only replaced when the
            // resource is a Color, because a Color has to be wrapped in a brush first.
            var resource = FindResource("Charcoal800");

            if (resource is Color color)
                Foreground = new SolidColorBrush(color);

            NormalState = new VisualStateContainer();
            HoverState = new VisualStateContainer();
            ActiveState = new VisualStateContainer();
            DisabledState = new VisualStateContainer();

            // Fills the state containers from the default Light theme right away, so they hold
            // brushes before any template or load event.
            PickErrorAndTheme();
        }

        static TextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBox),
                new FrameworkPropertyMetadata(typeof(TextBox)));
        }

        /// <summary>
        /// Template parts missing from the template come back null, and the casts throw if a part
        /// has another type. Placeholder, errors and state are refreshed afterwards so a
        /// re-templated control shows the current values. Here UpdateErrors runs even when
        /// EagerlyValidate is off.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            TextBoxBorder = (Border)GetTemplateChild("PART_Border");
            ScrollViewer = (ScrollViewer)GetTemplateChild("PART_ContentHost");
            PlaceholderTextBlock  = (TextBlock)GetTemplateChild("PART_PlaceholderContent");

            ClearButton = (Button)GetTemplateChild("PART_ClearButton");
            ActionButton = (Button) GetTemplateChild("PART_ActionButton");
            IconContent = (ContentPresenter)GetTemplateChild("PART_ContentPresenter");

            this.UpdatePlaceholderVisibility();
            UpdateErrors();
            PickState();
        }

        /// <summary>
        /// Sets EagerlyValidate first, so the RequiredStateChanged call caused by IsRequiredField
        /// then runs UpdateErrors at once and an empty box gets ErrorRequiredField.
        /// </summary>
        public void TurnOnValidation()
        {
            EagerlyValidate = true;
            IsRequiredField = true;
        }

        /// <summary>
        /// Space is blocked at key level for typed boxes. For numeric types it is always rejected.
        /// For Regex it is rejected only if the text with a space at the caret would fail the
        /// pattern. Normal leaves the key alone.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            switch (TextType)
            {
                case TextType.Integer:
                case TextType.IntegerSigned:
                case TextType.Decimal:
                case TextType.DecimalSigned:
                    e.Handled = e.Key == Key.Space;
                    break;
                case TextType.Regex:
                    e.Handled = e.Key == Key.Space && !IsTextAllowed(" ");
                    break;
                default:
                    return;
            }
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);

            // ClickCount 3 marks the third click of a rapid sequence. Selecting everything here
            // replaces the default selection that follows the click.
            if (TripleClickSelectAll && e.ClickCount == 3)
                SelectAll();
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            PickState();
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            PickState();
            OnLostFocusCommand?.Execute(null);
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            PickState();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            PickState();
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            loaded = true;
            // The clear button is shown only when the control has Content and both buttons exist
            // in the template.
            if (Content != null && ClearButton != null && ActionButton != null)
            {
                ClearButton.Visibility = Visibility.Visible;
                this.UpdateContentVisibility();
            }

            // The click handlers are attached on Loaded and removed on Unloaded, so a control that
            // is unloaded and loaded again keeps only one subscription each.
            if (ClearButton != null)
                ClearButton.Click += ClearButtonOnClick;

            if (ActionButton != null)
                ActionButton.Click += ActionButtonOnClick;

            DataObject.RemovePastingHandler(this, PastingHandler);
            DataObject.AddPastingHandler(this, PastingHandler);

            // The ancestor search includes the control itself, so the result reflects the visual
            // tree at load time.
            isWithinComboBox = this.FindAncestorOrSelf<ComboBox>() != null;

            PickState();
        }

        private void TextBox_Unloaded(object sender, RoutedEventArgs e)
        {
            if (ClearButton != null)
                ClearButton.Click -= ClearButtonOnClick;

            if (ActionButton != null)
                ActionButton.Click -= ActionButtonOnClick;

            DataObject.RemovePastingHandler(this, PastingHandler);
        }

        private void TextBox_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            PickState();
        }

        /// <summary>
        /// Runs the required, character-limit and regex checks in that order, and each one can only
        /// move ErrorType between NoError and its own kind. Example: a required box with a regex.
        /// Clearing the text sets ErrorRequiredField, and the regex check then sees a non-NoError
        /// value and leaves it. Typing text that fails the regex first clears the required error
        /// back to NoError, then sets ErrorRegexInvalid in the same pass. An ErrorForced value is
        /// never changed here.
        /// </summary>
        public void UpdateErrors()
        {
            if (IsRequiredField)
            {
                if (ErrorType == TextError.ErrorRequiredField && !String.IsNullOrEmpty(Text))
                {
                    ErrorType = TextError.NoError;
                }
                else if (ErrorType == TextError.NoError && String.IsNullOrEmpty(Text))
                {
                    ErrorType = TextError.ErrorRequiredField;
                }
            }

            if (CharacterLimit > 0)
            {
                if (ErrorType == TextError.ErrorCharacterLimit && !IsOverCharacterLimit(Text.Length, CharacterLimit))
                {
                    ErrorType = TextError.NoError;
                }
                else if (ErrorType == TextError.NoError && IsOverCharacterLimit(Text.Length, CharacterLimit))
                {
                    ErrorType = TextError.ErrorCharacterLimit;
                }
            }

            if (!String.IsNullOrWhiteSpace(RegexValidation))
            {
                // The match is not anchored unless the pattern is. Any matching substring counts
                // as valid.
                var isMatch = ComputeRegex(RegexValidation).IsMatch(Text);

                if (ErrorType == TextError.ErrorRegexInvalid && isMatch)
                {
                    ErrorType = TextError.NoError;
                }
                else if (ErrorType == TextError.NoError && !isMatch)
                {
                    ErrorType = TextError.ErrorRegexInvalid;
                }
            }
        }

        /// <summary>
        /// Returns without doing anything until Loaded has run and the placeholder, action and
        /// clear buttons exist. The work is queued at Background priority, so IsEnabled, focus and
        /// mouse-over are read when the dispatcher runs it, not when the event fired. Order sets
        /// the priority: disabled, then focused, then hover, then normal.
        /// </summary>
        private void PickState()
        {
            if (!loaded || PlaceholderTextBlock == null || ActionButton == null || ClearButton == null)
                return;

            Dispatcher.InvokeAsync(() =>
            {
                if (!IsEnabled)
                {
                    UpdateControlColors(DisabledState);    
                } else if (IsFocused || IsKeyboardFocused)
                {
                    UpdateControlColors(ActiveState);
                } else if (IsMouseOver)
                {
                    UpdateControlColors(HoverState);
                } else 
                {
                    UpdateControlColors(NormalState);
                }
            }, DispatcherPriority.Background);
        }

        private void UpdateControlColors(VisualStateContainer state)
        {
            // Inside a combo box the background is always transparent so the combo box's own
            // surface shows through.
            Background = isWithinComboBox ? Brushes.Transparent : state.Background;
            BorderBrush = state.BorderBrush;
            Foreground = state.Foreground;
            PlaceholderTextBlock.Foreground = state.PlaceholderForeground;
            // Both buttons get the same theme. If the state has no ButtonTheme, the action
            // button's current theme is reused for both.
            ActionButton.Theme = ClearButton.Theme = state.ButtonTheme ?? ActionButton.Theme;
            PlaceholderService.UpdatePlaceholderText(this);
        }
        
        /// <summary>
        /// The theme setters overwrite every brush each time. That is how clearing an error
        /// restores the normal borders: the error colours are applied on top only while ErrorType
        /// is not NoError. The disabled state keeps its theme border even during an error.
        /// </summary>
        private void PickErrorAndTheme()
        {
            // With EagerlyValidate on, this can run UpdateErrors from inside ErrorTypeChanged. A
            // nested ErrorType change then raises ErrorTypeChanged again before the outer call
            // finishes.
            if (EagerlyValidate)
                UpdateErrors();

            // A theme value other than these three leaves the containers as they were before.
            switch (Theme)
            {
                case ControlTheme.Light: SetLightThemeState(); break;
                case ControlTheme.Dark: SetDarkThemeState(); break;
                case ControlTheme.GhostDark: SetGhostDarkThemeState(); break;
            }

            if (ErrorType != TextError.NoError)
            {
                NormalState.BorderBrush = (Brush) FindResource("ErrorBrush");
                HoverState.BorderBrush = (Brush) FindResource("Red700Brush");
                ActiveState.BorderBrush = (Brush) FindResource("ErrorBrush");
            }
        }

        private void SetLightThemeState()
        {
            NormalState.Background = Brushes.White;
            NormalState.BorderBrush = (Brush) FindResource("DividerPrimaryBrush");
            NormalState.Foreground = (Brush) FindResource("TextPrimaryBrush");
            NormalState.PlaceholderForeground = (Brush) FindResource("TextSecondaryBrush");
            NormalState.ButtonTheme = ButtonTheme.GhostLightSlate;
    
            HoverState.Background = Brushes.White;
            HoverState.BorderBrush = (Brush) FindResource("Blue400Brush");
            HoverState.Foreground = (Brush) FindResource("TextPrimaryBrush");
            HoverState.PlaceholderForeground = (Brush) FindResource("TextSecondaryBrush");
            HoverState.ButtonTheme = ButtonTheme.GhostLightSlate;

            ActiveState.Background = Brushes.White;
            ActiveState.BorderBrush = (Brush) FindResource("Blue500Brush");
            ActiveState.Foreground = (Brush) FindResource("TextPrimaryBrush");
            ActiveState.PlaceholderForeground = (Brush) FindResource("TextSecondaryBrush");
            ActiveState.ButtonTheme = ButtonTheme.GhostLightSlate;

            DisabledState.Background = (Brush) FindResource("Charcoal100Brush");
            DisabledState.BorderBrush = (Brush) FindResource("DividerPrimaryBrush");
            DisabledState.Foreground = (Brush) FindResource("TextSecondaryBrush");
            DisabledState.PlaceholderForeground = (Brush) FindResource("TextDisabledBrush");
            DisabledState.ButtonTheme = ButtonTheme.GhostLightSlate;
        }

        /// <summary>
        /// ActiveState uses the same colours as HoverState in this theme.
        /// </summary>
        private void SetDarkThemeState()
        {
            NormalState.Background = (Brush) FindResource("Blue400Brush");
            NormalState.BorderBrush = (Brush) FindResource("Blue400Brush");
            NormalState.Foreground = (Brush) FindResource("WhiteBrush");
            NormalState.PlaceholderForeground = (Brush) FindResource("Charcoal200Brush");
            NormalState.ButtonTheme = ButtonTheme.GhostDark;
    
            HoverState.Background = (Brush) FindResource("Blue700Brush");
            HoverState.BorderBrush = (Brush) FindResource("Blue700Brush");
            HoverState.Foreground = (Brush) FindResource("WhiteBrush");
            HoverState.PlaceholderForeground = (Brush) FindResource("Charcoal200Brush");
            HoverState.ButtonTheme = ButtonTheme.GhostDark;

            ActiveState.Background = (Brush) FindResource("Blue700Brush");
            ActiveState.BorderBrush = (Brush) FindResource("Blue700Brush");
            ActiveState.Foreground = (Brush) FindResource("WhiteBrush");
            ActiveState.PlaceholderForeground = (Brush) FindResource("Charcoal200Brush");
            ActiveState.ButtonTheme = ButtonTheme.GhostDark;

            DisabledState.Background = Brushes.Transparent;
            DisabledState.BorderBrush = Brushes.Transparent;
            DisabledState.Foreground = (Brush) FindResource("WhiteAlpha30Brush");
            DisabledState.PlaceholderForeground = (Brush) FindResource("WhiteAlpha20Brush");
            DisabledState.ButtonTheme = ButtonTheme.GhostDark;
        }

        private void SetGhostDarkThemeState()
        {
            NormalState.Background = Brushes.Transparent;
            NormalState.BorderBrush = Brushes.Transparent;
            NormalState.Foreground = Brushes.White;
            NormalState.PlaceholderForeground = (Brush) FindResource("TextSecondaryBrush");
            NormalState.ButtonTheme = ButtonTheme.GhostDark;
    
            HoverState.Background = Brushes.Transparent;
            HoverState.BorderBrush = Brushes.Transparent;
            HoverState.Foreground = (Brush) FindResource("WhiteAlpha80Brush");
            HoverState.PlaceholderForeground = (Brush) FindResource("TextSecondaryBrush");
            HoverState.ButtonTheme = ButtonTheme.GhostDark;

            ActiveState.Background = Brushes.Transparent;
            ActiveState.BorderBrush = Brushes.Transparent;
            ActiveState.Foreground = Brushes.White;
            ActiveState.PlaceholderForeground = (Brush) FindResource("TextSecondaryBrush");
            ActiveState.ButtonTheme = ButtonTheme.GhostDark;

            DisabledState.Background = Brushes.Transparent;
            DisabledState.BorderBrush = Brushes.Transparent;
            DisabledState.Foreground = (Brush) FindResource("WhiteAlpha30Brush");
            DisabledState.PlaceholderForeground = (Brush) FindResource("WhiteAlpha20Brush");
            DisabledState.ButtonTheme = ButtonTheme.GhostDark;
        }

        /// <summary>
        /// MinLinesChanged and MaxLinesChanged both call this, so whichever of the two changed last
        /// decides the layout. Example: MaxLines set to 5 turns wrapping on, and a later MinLines
        /// change to 1 turns it off again.
        /// </summary>
        private static void SetFormattingMultiline(TextBox textBox, bool isMultiline)
        {
            if (isMultiline)
            {
                textBox.TextWrapping = TextWrapping.Wrap;
                textBox.AcceptsReturn = true;
                textBox.VerticalContentAlignment = VerticalAlignment.Top;
            }
            else
            {
                textBox.TextWrapping = TextWrapping.NoWrap;
                textBox.AcceptsReturn = false;
                textBox.VerticalContentAlignment = VerticalAlignment.Center;
            }
        }

        private static bool IsOverCharacterLimit(int stringLength, int limitLength)
        {
            // Strictly greater than the limit. With a limit of 10, a 10-character text passes and
            // 11 characters fails.
            return limitLength != 0 && stringLength > limitLength;
        }

        /// <summary>
        /// Builds the text as it would look after the input replaces the current selection, and
        /// checks that whole result instead of the added piece. Example: Text "12" with the caret
        /// at 1 and "a" typed gives "1a2", which fails Int32.TryParse, so the input is rejected.
        /// </summary>
        private bool IsTextAllowed(String textAdded)
        {
            if (TextType == TextType.Normal)
            {
                return true;
            }

            String newText = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, textAdded);

            // The culture's group separator is rejected for every numeric type, so with a comma
            // separator "1,000" is refused even though the parse below would accept it.
            if ((TextType == TextType.Integer || TextType == TextType.IntegerSigned || TextType == TextType.Decimal ||
                 TextType == TextType.DecimalSigned) && newText.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
            {
                return false;
            }

            switch (TextType)
            {
                case TextType.Integer:
                    // Unsigned integers must parse within Int32 and be at least 0, then fall
                    // inside the min and max limits.
                    return Int32.TryParse(newText, out var parsedInteger) && parsedInteger >= 0 && CheckMinMaxNumber(parsedInteger);

                case TextType.IntegerSigned:
                    // A lone "-" is accepted so a negative number can be started; it would not
                    // parse on its own.
                    return newText == "-" || (Int32.TryParse(newText, out var parsedSignedInteger) && CheckMinMaxNumber(parsedSignedInteger));

                case TextType.Decimal:
                    // NumberStyles.Any lets the parse accept more than plain digits, such as
                    // exponent and currency forms, as long as the result is non-negative, within
                    // the digit limit and inside the limits.
                    return Double.TryParse(newText, NumberStyles.Any, Thread.CurrentThread.CurrentCulture, out var parsedNumber) && 
                           parsedNumber >= 0 && 
                           CheckPostDecimalPointDigitLimit(newText) &&
                           CheckMinMaxNumber(parsedNumber);

                case TextType.DecimalSigned:
                    return newText == "-" || (Double.TryParse(newText, NumberStyles.Any, Thread.CurrentThread.CurrentCulture, out var parsedSignedNumber) && 
                                              CheckPostDecimalPointDigitLimit(newText) &&
                                              CheckMinMaxNumber(parsedSignedNumber));

                case TextType.Regex:
                    // A null TextTypeExcludes is passed straight to ComputeRegex, so this case
                    // relies on a pattern being set.
                    var excludeRegex = ComputeRegex(TextTypeExcludes);
                    return excludeRegex.IsMatch(newText);

                default:
                    throw new SwitchCaseNotHandledException(TextType);
            }
        }

        private bool CheckPostDecimalPointDigitLimit(string text)
        {
            if (PostDecimalPointDigitLimit != -1 &&
                text.Contains(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator))
            {
                // Splits on the first character of the culture's decimal separator and measures
                // the part after the first separator. Example: limit 2 and "3.141" gives "141",
                // length 3, so it is rejected, while "3.14" passes. Text without a separator
                // always passes.
                return text.Split(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.First(), StringSplitOptions.None)
                           .Skip(1)
                           .FirstOrDefault()?.Length <= PostDecimalPointDigitLimit;
            }

            return true;
        }

        private bool CheckMinMaxNumber(double numberToValidate)
        {
            return MaxNumberLimit >= numberToValidate && numberToValidate >= MinNumberLimit;
        }

        private bool CheckMinMaxNumber(int numberToValidate)
        {
            // The int is widened to double for the comparison, so the same double limits apply to
            // integer types.
            return MaxNumberLimit >= numberToValidate && numberToValidate >= MinNumberLimit;
        }

        /// <summary>
        /// For typed boxes, a paste goes through IsTextAllowed like typed text, and a paste with no
        /// string data is cancelled outright. Normal boxes accept any paste.
        /// </summary>
        private void PastingHandler(object sender, DataObjectPastingEventArgs e)
        {
            if (TextType == TextType.Normal)
            {
                return;
            }

            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                var pasteString = (String)e.DataObject.GetData(typeof(String));
           
                if (!IsTextAllowed(pasteString))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // ANDed with its current value, so once spell check is switched off by a long text it
            // stays off after the text gets shorter.
            SpellCheck.IsEnabled = SpellCheck.IsEnabled && Text.Length < MaxLengthForSpellCheck;

            // Before the control is loaded, text changes do not refresh content visibility or run
            // validation.
            if (IsLoaded)
            {
                this.UpdateContentVisibility();
                UpdateErrors();
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The callback receives the box's AcceptsReturn value so it can tell a multi-line box
            // from a single-line one. It runs in PreviewKeyDown, so setting e.Handled stops the
            // Enter key there.
            if (OnEnter != null && e.Key == Key.Enter)
                OnEnter((sender as ITextBox).AcceptsReturn, e);
        }

        private void ClearButtonOnClick(object sender, RoutedEventArgs e)
        {
            // Setting Text raises TextChanged, which revalidates, so a required box gets its
            // required-field error when cleared.
            Text = string.Empty;
            this.FullFocus();
            PickState();
        }

        private void ActionButtonOnClick(object sender, RoutedEventArgs e)
        {
            this.FullFocus();
            PickState();
            // Raised after focus returns to the box and a state refresh has been queued.
            ActionButtonClicked?.Invoke(this, e);
        }

        private bool TabToNextElement()
        {
            var direction = FocusNavigationDirection.Next;
            var request = new TraversalRequest(direction);
            // Focus moves from whatever element has keyboard focus, which may be a part inside
            // this control, not from the control itself. Returns false when nothing has focus or
            // no next element takes it.
            if (Keyboard.FocusedElement is UIElement keyboardFocus && keyboardFocus.MoveFocus(request))
                return true;
            return false;
        }

        /// <summary>
        /// Attached by TextTypeChanged for every text type except Normal. Marking the event handled
        /// drops the typed characters before they reach the text.
        /// </summary>
        private static void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var textBoxInput = (TextBox)sender;
            e.Handled = !textBoxInput.IsTextAllowed(e.Text);
        }

        private static void OnThemeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;

            if (e.OldValue == e.NewValue)
                return;

            // Rebuilds the state containers for the new theme, with error borders, then queues the
            // colour update.
            textBox.PickErrorAndTheme();
            textBox.PickState();
        }

        private static void OnPlaceholderTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = d as System.Windows.Controls.Control;
            // Placeholder text and wrapping changes both just ask PlaceholderService to refresh
            // the placeholder.
            PlaceholderService.UpdatePlaceholderText(textBox);
        }

        private static void OnPlaceholderTextWrappingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = d as System.Windows.Controls.Control;
            PlaceholderService.UpdatePlaceholderText(textBox);
        }

        private static void ErrorTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;

            textBox.PickErrorAndTheme();
            textBox.PickState();
            // IsCurrentlyValid is set after the colours are rebuilt, so listeners see the new
            // validity once the error brushes are in place.
            textBox.IsCurrentlyValid = textBox.ErrorType == TextError.NoError;
        }

        private static void RequiredStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;
            var oldValue = (bool) e.OldValue;
            var newValue = (bool) e.NewValue;

            if (textBox.EagerlyValidate)
                textBox.UpdateErrors();

            // Runs for both IsRequiredField and EagerlyValidate. Either one becoming false clears
            // a pending ErrorRequiredField, while becoming true only revalidates when eager
            // validation is on.
            if (oldValue != newValue && !newValue && textBox.ErrorType == TextError.ErrorRequiredField)
            {
                textBox.ErrorType = TextError.NoError;
            }
        }

        private static void CharacterLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;
            var oldValue = (int)e.OldValue;
            var newValue = (int)e.NewValue;
            // Only setting the limit to 0 clears a limit error here. A new non-zero limit is
            // applied on the next UpdateErrors call, for example on the next text change.
            if (oldValue != newValue && newValue == 0 && textBox.ErrorType == TextError.ErrorCharacterLimit)
            {
                textBox.ErrorType = TextError.NoError;
            }
        }

        private static void RegexValidationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;
            var oldValue = (string) e.OldValue;
            var newValue = (string) e.NewValue;

            // Clearing the pattern, or setting it to whitespace, clears a regex error. A new
            // pattern is checked on the next UpdateErrors call.
            if (oldValue != newValue && String.IsNullOrWhiteSpace(newValue) && textBox.ErrorType == TextError.ErrorRegexInvalid)
            {
                textBox.ErrorType = TextError.NoError;
            }
        }

        private static void ForceErrorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;
            
            if (textBox.ForceError)
            {
                textBox.ErrorType = TextError.ErrorForced;
            }
            else
            {
                // Turning ForceError off sets NoError whatever the current error kind is.
                // Required, limit and regex errors come back on the next UpdateErrors pass.
                textBox.ErrorType = TextError.NoError;
            }
        }

        /// <summary>
        /// Registered for TextType, TextTypeExcludes, the digit limit and the min and max limits,
        /// so changing any of them rebuilds the input scope and the input-filter subscription.
        /// </summary>
        private static void TextTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var textBox = (TextBox)d;

            var inputScope = new InputScope();
            var inputScopeName = new InputScopeName();

            if (textBox.TextType == TextType.Normal)
            {
                inputScopeName.NameValue = InputScopeNameValue.Default;
                textBox.PreviewTextInput -= OnPreviewTextInput;
            }
            else
            {
                // Every typed mode, Regex included, asks for the Number input scope and turns on
                // input filtering.
                inputScopeName.NameValue = InputScopeNameValue.Number;
                textBox.PreviewTextInput += OnPreviewTextInput;
            }

            inputScope.Names.Add(inputScopeName);
            textBox.InputScope = inputScope;
        }

        private static void MinLinesChanged(object sender, EventArgs e)
        {
            // The notifier's PropertySource is the TextBox given in the constructor, so the cast
            // recovers that control.
            var textBox = (TextBox)((PropertyChangeNotifier)sender).PropertySource;
            SetFormattingMultiline(textBox, textBox.MinLines > 1);
        }

        private static void MaxLinesChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)((PropertyChangeNotifier)sender).PropertySource;
            // A MaxLines above 1 switches to the multi-line layout, and 1 or less switches back to
            // single-line.
            SetFormattingMultiline(textBox, textBox.MaxLines > 1);
        }
    }
}
