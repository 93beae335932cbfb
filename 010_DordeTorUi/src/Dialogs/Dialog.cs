/*
 * Provides a templated overlay dialog control with a title, a caption, a status line, content and
 * up to three command buttons. OnApplyTemplate looks up the template parts, re-attaches the
 * close-button and button-Loaded handlers, and syncs the text blocks with the current property
 * values. When a button loads, SetDialogWidthBasedOnButtons sizes the dialog panel, and PickState
 * then moves the template into the matching button-layout and stretch visual states. Changes to
 * IsOpen, whether made directly, through a binding or through Close, are handled later at
 * Background dispatcher priority: opening raises the z-order and takes focus, and closing raises
 * ClosingFinished. A left-button press and release that both land on the overlay outside the
 * dialog panel close the dialog as Escaped when CanEscapeDialog allows it.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ReactiveUI;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Dialogs;
using DordeTor.Localization;

namespace DordeTor.Ui.Dialogs
{
    // The template must supply the overlay grid, the dialog grid, the close button and all three
    // command buttons, because OnApplyTemplate and the mouse handlers use them without null
    // checks. The title, caption, status and separator parts may be absent, since every use of
    // them is null-guarded.
    [TemplatePart(Name = PART_Overlay, Type = typeof(Grid))]
    [TemplatePart(Name = PART_Dialog, Type = typeof(Grid))]
    [TemplatePart(Name = PART_Border, Type = typeof(Border))]
    [TemplatePart(Name = PART_CloseButton, Type = typeof(Button))]
    [TemplatePart(Name = PART_Title, Type = typeof(TextBlock))]
    [TemplatePart(Name = PART_Caption, Type = typeof(TextBlock))]
    [TemplatePart(Name = PART_Status, Type = typeof(TextBlock))]
    [TemplatePart(Name = PART_Separator, Type = typeof(Separator))]
    [TemplatePart(Name = PART_Content, Type = typeof(ContentPresenter))]
    [TemplatePart(Name = PART_PrimaryButton, Type = typeof(Button))]
    [TemplatePart(Name = PART_OptionalButton, Type = typeof(Button))]
    [TemplatePart(Name = PART_SecondaryButton, Type = typeof(Button))]
    [TemplatePart(Name = PART_FooterContent, Type = typeof(Button))]
    [TemplateVisualState(GroupName = ButtonModeGroup, Name = NoButtonState)]
    [TemplateVisualState(GroupName = ButtonModeGroup, Name = OneButtonState)]
    [TemplateVisualState(GroupName = ButtonModeGroup, Name = TwoButtonState)]
    [TemplateVisualState(GroupName = ButtonModeGroup, Name = ThreeButtonState)]
    [TemplateVisualState(GroupName = ButtonModeGroup, Name = WizardTwoButtonState)]
    [TemplateVisualState(GroupName = DesiredWidthGroup, Name = ButtonStretchAllState)]
    [TemplateVisualState(GroupName = DesiredWidthGroup, Name = ButtonStretchPrimaryState)]
    [TemplateVisualState(GroupName = DesiredWidthGroup, Name = ButtonStretchSecondaryState)]
    [TemplateVisualState(GroupName = DesiredWidthGroup, Name = ButtonStretchOptionalState)]
    public class Dialog : ContentControl
    {
        // These strings must equal the x:Name values in the control template, because
        // OnApplyTemplate finds each part by looking up its name.
        private const string PART_Overlay = "PART_Overlay";
        private const string PART_Dialog = "PART_Dialog";
        private const string PART_Border = "PART_Border";
        private const string PART_CloseButton = "PART_CloseButton";
        private const string PART_Title = "PART_Title";
        private const string PART_Caption = "PART_Caption";
        private const string PART_Status = "PART_Status";
        private const string PART_Separator = "PART_Separator";
        private const string PART_Content = "PART_Content";
        private const string PART_PrimaryButton = "PART_PrimaryButton";
        private const string PART_OptionalButton = "PART_OptionalButton";
        private const string PART_SecondaryButton = "PART_SecondaryButton";
        private const string PART_FooterContent = "PART_FooterContent";
        // Group and state names handed to VisualStateManager.GoToState in PickState. GoToState
        // returns false for a name the template does not define, and the control then stays in its
        // previous state.
        private const string ButtonModeGroup = "DialogButtonMode";
        private const string NoButtonState = "NoButtons";
        private const string OneButtonState = "OneButton";
        private const string TwoButtonState = "TwoButtons";
        private const string ThreeButtonState = "ThreeButtons";
        private const string ThreeVerticalButtonState = "ThreeVerticalButtons";
        private const string WizardTwoButtonState = "WizardTwoButtons";
        // PickState enters a state of this group only in two-button mode, or when DialogWidth is
        // fixed. Otherwise the group keeps whatever state it was last in.
        private const string DesiredWidthGroup = "DesiredWidth";
        private const string ButtonStretchAllState = "StretchAll";
        private const string ButtonStretchPrimaryState = "StretchPrimary";
        private const string ButtonStretchSecondaryState = "StretchSecondary";
        private const string ButtonStretchOptionalState = "StretchOptional";

        public InputBindingCollection KeyBindings { get; } = new InputBindingCollection();

        // Set when a left press lands on the overlay outside the dialog panel, and cleared on
        // every release. A press that starts inside the panel and is released on the overlay
        // therefore never closes the dialog.
        private bool clickFlag;
        // Template parts, replaced on every OnApplyTemplate. The fields stay null until the
        // template has been applied, which is why PickState returns early while partOverlay is
        // null.
        private Grid partOverlay;
        private Grid partDialog;
        private Button partCloseButton;
        private TextBlock partTitle;
        private TextBlock partCaption;
        private TextBlock partStatus;
        private Separator partSeparator;
        public Panel container;

        // Command-button parts. They are kept so that their Loaded handlers can be detached when
        // the template is re-applied, and so that their DesiredSize can be read for sizing.
        private Button PrimaryButton;
        private Button OptionalButton;
        private Button SecondaryButton;

        // ReSharper disable InconsistentNaming
        public static readonly DependencyProperty FullWindowModeProperty = DependencyProperty.Register("FullWindowMode", typeof(bool), typeof(Dialog), new PropertyMetadata(false));
        // Title, Caption and Status each have a change callback that refreshes the matching text
        // block. The callback does nothing until the template has been applied.
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(Dialog), new PropertyMetadata(null, TitleChanged));
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(Dialog), new PropertyMetadata(null, CaptionChanged));
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(string), typeof(Dialog), new PropertyMetadata(null, StatusChanged));
        // Defaults to OneButton. Together with the constructor's call to SetDefaultButtonText,
        // this default gives a new dialog OK and Cancel texts.
        public static readonly DependencyProperty ButtonModeProperty = DependencyProperty.Register("ButtonMode", typeof(DialogButtonMode), typeof(Dialog), new PropertyMetadata(DialogButtonMode.OneButton, ButtonModeChanged));
        public static readonly DependencyProperty PrimaryCommandProperty = DependencyProperty.Register("PrimaryCommand", typeof(ReactiveCommand<Unit, Unit>), typeof(Dialog), new PropertyMetadata(null));
        public static readonly DependencyProperty OptionalCommandProperty = DependencyProperty.Register("OptionalCommand", typeof(ReactiveCommand<Unit, Unit>), typeof(Dialog), new PropertyMetadata(null));
        public static readonly DependencyProperty SecondaryCommandProperty = DependencyProperty.Register("SecondaryCommand", typeof(ReactiveCommand<Unit, Unit>), typeof(Dialog), new PropertyMetadata(null));
        // Only the primary and secondary texts re-run SetDefaultButtonText when they change, so
        // clearing either of them brings its default back.
        public static readonly DependencyProperty PrimaryButtonTextProperty = DependencyProperty.Register("PrimaryButtonText", typeof(string), typeof(Dialog), new PropertyMetadata(null, ButtonTextChanged));
        public static readonly DependencyProperty OptionalButtonTextProperty = DependencyProperty.Register("OptionalButtonText", typeof(string), typeof(Dialog), new PropertyMetadata(null));
        public static readonly DependencyProperty SecondaryButtonTextProperty = DependencyProperty.Register("SecondaryButtonText", typeof(string), typeof(Dialog), new PropertyMetadata(null, ButtonTextChanged));
        public static readonly DependencyProperty PrimaryButtonContentProperty = DependencyProperty.Register("PrimaryButtonContent", typeof(object), typeof(Dialog), new PropertyMetadata(null));
        public static readonly DependencyProperty OptionalButtonContentProperty = DependencyProperty.Register("OptionalButtonContent", typeof(object), typeof(Dialog), new PropertyMetadata(null));
        public static readonly DependencyProperty SecondaryButtonContentProperty = DependencyProperty.Register("SecondaryButtonContent", typeof(object), typeof(Dialog), new PropertyMetadata(null));
        public static readonly DependencyProperty FooterContentProperty = DependencyProperty.Register("FooterContent", typeof(object), typeof(Dialog), new PropertyMetadata(null));
        // NaN means automatic: SetDialogWidthBasedOnButtons then derives the width from the
        // buttons, and PickState leaves the stretch states alone. A number fixes the panel width
        // and selects StretchAll.
        public static readonly DependencyProperty DialogWidthProperty = DependencyProperty.Register("DialogWidth", typeof(double), typeof(Dialog), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty DialogHeightProperty = DependencyProperty.Register("DialogHeight", typeof(double), typeof(Dialog), new PropertyMetadata(double.NaN));
        // Binds two-way by default, so a view model bound to IsOpen sees false when the dialog
        // closes itself through Close.
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(Dialog), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, IsOpenedChanged));
        // Defaults to Escaped. Close writes this property before it clears IsOpen.
        public static readonly DependencyProperty ResultProperty = DependencyProperty.Register("Result", typeof(DialogResult), typeof(Dialog), new FrameworkPropertyMetadata(DialogResult.Escaped));
        public static readonly DependencyProperty CanEscapeDialogProperty = DependencyProperty.Register("CanEscapeDialog", typeof(bool), typeof(Dialog), new PropertyMetadata(true));
        public static readonly DependencyProperty ButtonsAutomaticallyCloseDialogProperty = DependencyProperty.Register("ButtonsAutomaticallyCloseDialog", typeof(bool), typeof(Dialog), new PropertyMetadata(true));
        public static readonly DependencyProperty ShowMaskProperty = DependencyProperty.Register("ShowMask", typeof(bool), typeof(Dialog), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty ShowCloseButtonProperty = DependencyProperty.Register("ShowCloseButton", typeof(bool), typeof(Dialog), new PropertyMetadata(false));

        // When true, the dialog panel is not resized from the button widths.
        public bool FullWindowMode
        {
            get
            {
                return (bool)GetValue(FullWindowModeProperty);
            }

            set
            {
                this.SetValue(FullWindowModeProperty, value);
            }
        }

        public string Title
        {
            get
            {
                return (string)this.GetValue(TitleProperty);
            }

            set
            {
                this.SetValue(TitleProperty, value);
            }
        }

        public string Caption
        {
            get
            {
                return (string)this.GetValue(CaptionProperty);
            }

            set
            {
                this.SetValue(CaptionProperty, value);
            }
        }

        public string Status
        {
            get
            {
                return (string)this.GetValue(StatusProperty);
            }

            set
            {
                this.SetValue(StatusProperty, value);
            }
        }

        public DialogButtonMode ButtonMode
        {
            get
            {
                return (DialogButtonMode)this.GetValue(ButtonModeProperty);
            }

            set
            {
                this.SetValue(ButtonModeProperty, value);
            }
        }

        public ReactiveCommand<Unit, Unit> PrimaryCommand
        {
            get
            {
                return (ReactiveCommand<Unit, Unit>)this.GetValue(PrimaryCommandProperty);
            }

            set
            {
                this.SetValue(PrimaryCommandProperty, value);
            }
        }

        public ReactiveCommand<Unit, Unit> OptionalCommand
        {
            get
            {
                return (ReactiveCommand<Unit, Unit>)this.GetValue(OptionalCommandProperty);
            }

            set
            {
                this.SetValue(OptionalCommandProperty, value);
            }
        }

        public ReactiveCommand<Unit, Unit> SecondaryCommand
        {
            get
            {
                return (ReactiveCommand<Unit, Unit>)this.GetValue(SecondaryCommandProperty);
            }

            set
            {
                this.SetValue(SecondaryCommandProperty, value);
            }
        }

        public string PrimaryButtonText
        {
            get
            {
                return (string)this.GetValue(PrimaryButtonTextProperty);
            }

            set
            {
                this.SetValue(PrimaryButtonTextProperty, value);
            }
        }

        public string OptionalButtonText
        {
            get
            {
                return (string)this.GetValue(OptionalButtonTextProperty);
            }

            set
            {
                this.SetValue(OptionalButtonTextProperty, value);
            }
        }

        public string SecondaryButtonText
        {
            get
            {
                return (string)this.GetValue(SecondaryButtonTextProperty);
            }

            set
            {
                this.SetValue(SecondaryButtonTextProperty, value);
            }
        }

        public object PrimaryButtonContent
        {
            get
            {
                return this.GetValue(PrimaryButtonContentProperty);
            }

            set
            {
                this.SetValue(PrimaryButtonContentProperty, value);
            }
        }

        public object OptionalButtonContent
        {
            get
            {
                return this.GetValue(OptionalButtonContentProperty);
            }

            set
            {
                this.SetValue(OptionalButtonContentProperty, value);
            }
        }

        public object SecondaryButtonContent
        {
            get
            {
                return this.GetValue(SecondaryButtonContentProperty);
            }

            set
            {
                this.SetValue(SecondaryButtonContentProperty, value);
            }
        }

        public object FooterContent
        {
            get
            {
                return this.GetValue(FooterContentProperty);
            }

            set
            {
                this.SetValue(FooterContentProperty, value);
            }
        }

        // Read only by sizing and state selection. It is applied to the panel on the next button
        // Loaded event, not when the value changes.
        public double DialogWidth
        {
            get
            {
                return (double)this.GetValue(DialogWidthProperty);
            }

            set
            {
                this.SetValue(DialogWidthProperty, value);
            }
        }

        public double DialogHeight
        {
            get
            {
                return (double)this.GetValue(DialogHeightProperty);
            }

            set
            {
                this.SetValue(DialogHeightProperty, value);
            }
        }

        // Setting this property does not show or hide anything synchronously. IsOpenedChanged
        // defers its work to the dispatcher.
        public bool IsOpen
        {
            get
            {
                return (bool)this.GetValue(IsOpenProperty);
            }

            set
            {
                this.SetValue(IsOpenProperty, value);
            }
        }

        // Callers read this after closing. The close button and overlay clicks set it to Escaped.
        public DialogResult Result
        {
            get
            {
                return (DialogResult)this.GetValue(ResultProperty);
            }

            set
            {
                this.SetValue(ResultProperty, value);
            }
        }

        // When false, clicks on the overlay no longer close the dialog. The close button is not
        // affected and still closes it through Close.
        public bool CanEscapeDialog
        {
            get
            {
                return (bool)this.GetValue(CanEscapeDialogProperty);
            }

            set
            {
                this.SetValue(CanEscapeDialogProperty, value);
            }
        }

        public bool ButtonsAutomaticallyCloseDialog
        {
            get
            {
                return (bool)this.GetValue(ButtonsAutomaticallyCloseDialogProperty);
            }

            set
            {
                this.SetValue(ButtonsAutomaticallyCloseDialogProperty, value);
            }
        }

        public bool ShowMask
        {
            get
            {
                return (bool)this.GetValue(ShowMaskProperty);
            }

            set
            {
                this.SetValue(ShowMaskProperty, value);
            }
        }

        public bool ShowCloseButton
        {
            get
            {
                return (bool)this.GetValue(ShowCloseButtonProperty);
            }

            set
            {
                this.SetValue(ShowCloseButtonProperty, value);
            }
        }

        // Both events bubble from the dialog and are raised only from the deferred IsOpen handler.
        // On close, ClosingFinished is raised before IsOpenChanged.
        public static readonly RoutedEvent IsOpenChangedEvent = EventManager.RegisterRoutedEvent("IsOpenChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Dialog));
        public static readonly RoutedEvent ClosingFinishedEvent = EventManager.RegisterRoutedEvent("ClosingFinished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Dialog));
        // ReSharper restore InconsistentNaming

        /// <summary>
        /// Gets the size of each button, should it be the same between Primary and Secondary, or all three
        /// </summary>
        private double EqualButtonSize
        {
            get
            {
                // Uses the panel's minimum width, or 364 before the template is applied. Example:
                // MinWidth 364 with left and right padding of 20 leaves 324, which gives 162 per
                // button in TwoButtons mode, 108 in ThreeButtons mode, and all 324 in any other
                // mode.
                double dialogWidth = this.partDialog?.MinWidth ?? 364;
                double actualWidth = dialogWidth - this.Padding.Left - this.Padding.Right;
                switch (this.ButtonMode)
                {
                    case DialogButtonMode.TwoButtons:
                        return actualWidth / 2;
                    case DialogButtonMode.ThreeButtons:
                        return actualWidth / 3;
                    default:
                        return actualWidth;
                }
            }
        }



        // Points the default style key at this type so that the theme style and template for
        // Dialog are found.
        static Dialog()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Dialog), new FrameworkPropertyMetadata(typeof(Dialog)));
        }

        public Dialog()
        {
            // ButtonMode still has its OneButton default here, so the primary text becomes OK and
            // the secondary text becomes Cancel unless values are set later.
            this.SetDefaultButtonText();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Each handler is detached from the previous template's part before the new part is
            // fetched. This stops a re-applied template from leaving live handlers on the old
            // buttons.
            this.partOverlay = (Grid)this.GetTemplateChild(PART_Overlay);
            this.partDialog = (Grid)this.GetTemplateChild(PART_Dialog);
            if (this.partCloseButton != null)
            {
                this.partCloseButton.Click -= this.PartCloseButtonOnClick;
            }

            this.partCloseButton = (Button)this.GetTemplateChild(PART_CloseButton);
            this.partCloseButton.Click += this.PartCloseButtonOnClick;
            this.partTitle = (TextBlock)this.GetTemplateChild(PART_Title);
            // The text blocks are synced here because change callbacks that ran before the
            // template existed found null parts and did nothing.
            this.partTitle?.UpdateVisibilityFromContent(this.Title);
            this.partCaption = (TextBlock)this.GetTemplateChild(PART_Caption);
            this.partCaption?.UpdateVisibilityFromContent(this.Caption);
            this.partStatus = (TextBlock)this.GetTemplateChild(PART_Status);
            this.partStatus?.UpdateVisibilityFromContent(this.Status);
            this.partSeparator = (Separator)this.GetTemplateChild(PART_Separator);

            if (this.PrimaryButton != null)
            {
                this.PrimaryButton.Loaded -= this.PrimaryButtonOnLoaded;
            }

            this.PrimaryButton = (Button)this.GetTemplateChild(PART_PrimaryButton);
            this.PrimaryButton.Loaded += this.PrimaryButtonOnLoaded;

            if (this.OptionalButton != null)
            {
                this.OptionalButton.Loaded -= this.OptionalButtonOnLoaded;
            }

            this.OptionalButton = (Button)this.GetTemplateChild(PART_OptionalButton);
            this.OptionalButton.Loaded += this.OptionalButtonOnLoaded;

            if (this.SecondaryButton != null)
            {
                this.SecondaryButton.Loaded -= this.SecondaryButtonOnLoaded;
            }

            this.SecondaryButton = (Button)this.GetTemplateChild(PART_SecondaryButton);
            this.SecondaryButton.Loaded += this.SecondaryButtonOnLoaded;

            // Runs after the parts exist so that the defaults, the separator and the visual states
            // reflect every property set before the template was applied.
            this.SetDefaultButtonText();
            this.SetSeparatorVisibility();
            this.PickState();
        }

        private void PrimaryButtonOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            this.SetDialogWidthBasedOnButtons();
        }

        private void OptionalButtonOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            this.SetDialogWidthBasedOnButtons();
        }

        private void SecondaryButtonOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            this.SetDialogWidthBasedOnButtons();
        }

        /// <summary>
        /// Set the the Width of the Dialog based on the <see cref="PrimaryButton"/>, <see cref="OptionalButton"/>, and <see cref="SecondaryButton"/>
        /// </summary>
        private void SetDialogWidthBasedOnButtons()
        {
            // Requires all three buttons to be present. Measurement is skipped in full-window
            // mode, which leaves the panel width as the template set it.
            if (!this.FullWindowMode && this.PrimaryButton != null && this.OptionalButton != null && this.SecondaryButton != null)
            {
                // Clearing the width and forcing a layout pass lets each button report its natural
                // DesiredSize instead of a size constrained by an earlier fixed width.
                this.partDialog.Width = double.NaN;
                this.UpdateLayout();

                double[] buttonWidths =
                    {
                        this.PrimaryButton.DesiredSize.Width, this.SecondaryButton.DesiredSize.Width, this.OptionalButton.DesiredSize.Width
                     };

                // The default assumes three equal slots as wide as the widest button. Example:
                // desired widths of 100 (primary), 80 (secondary) and 60 (optional) with padding
                // of 20 on each side give 100 * 3 + 40 = 340.
                double defaultWidth = buttonWidths.Max() * 3 + this.Padding.Left + this.Padding.Right;

                if (this.ButtonMode == DialogButtonMode.TwoButtons)
                {
                    // In two-button mode, if either the primary or secondary button is more than
                    // twice as wide as the other, equal slots would waste space, so all three
                    // desired widths are summed instead. Example: 200, 80 and 60 with padding of
                    // 40 gives 200 > 160, so the width becomes 380.
                    if (buttonWidths[0] > 2 * buttonWidths[1] || buttonWidths[1] > 2 * buttonWidths[0])
                    {
                        defaultWidth = buttonWidths.Sum() + this.Padding.Left + this.Padding.Right;
                    }
                }

                // With no explicit DialogWidth, the computed width is used only when it exceeds
                // MinWidth, and the panel otherwise falls back to MinWidth. An explicit
                // DialogWidth always wins.
                if (double.IsNaN(DialogWidth) && defaultWidth > this.partDialog.MinWidth)
                {
                    this.partDialog.Width = defaultWidth;
                }
                else if (double.IsNaN(DialogWidth))
                {
                    this.partDialog.Width = this.partDialog.MinWidth;
                }
                else
                {
                    this.partDialog.Width = DialogWidth;
                }

                // The states are re-picked now that the buttons have real DesiredSize values for
                // the stretch comparison.
                this.PickState();
            }
        }

        private void PartOverlayOnClick(MouseButtonEventArgs e)
        {
            // The OriginalSource check accepts only clicks on the overlay grid itself. Clicks that
            // reach it from a child element are ignored.
            if (ReferenceEquals(e.OriginalSource, this.partOverlay) && this.CanEscapeDialog)
            {
                this.Close(DialogResult.Escaped);
                e.Handled = true;
            }
        }

        private void PickState()
        {
            if (this.partOverlay == null)
            {
                return;
            }

            // A two-button dialog stretches whichever button cannot fit in its equal share,
            // checking the primary button first. With equal shares of 162, a primary button of 170
            // selects StretchPrimary even if the secondary button also overflows.
            if (this.ButtonMode == DialogButtonMode.TwoButtons)
            {
                if (this.PrimaryButton.DesiredSize.Width > this.EqualButtonSize)
                {
                    VisualStateManager.GoToState(this, ButtonStretchPrimaryState, false);
                }
                else if (this.SecondaryButton.DesiredSize.Width > this.EqualButtonSize)
                {
                    VisualStateManager.GoToState(this, ButtonStretchSecondaryState, false);
                }
            }

            // Entered after the two-button check and in the same group, so a fixed DialogWidth
            // overrides either button stretch.
            if (!double.IsNaN(this.DialogWidth))
            {
                VisualStateManager.GoToState(this, ButtonStretchAllState, false);
            }

            switch (this.ButtonMode)
            {
                case DialogButtonMode.NoButtons:
                    VisualStateManager.GoToState(this, NoButtonState, false);
                    break;
                case DialogButtonMode.OneButton:
                    VisualStateManager.GoToState(this, OneButtonState, false);
                    break;
                case DialogButtonMode.TwoButtons:
                // The wizard layout uses the same visual state as two plain buttons.
                case DialogButtonMode.WizardTwoButtons:
                    VisualStateManager.GoToState(this, TwoButtonState, false);
                    break;
                case DialogButtonMode.ThreeButtons:
                    VisualStateManager.GoToState(this, ThreeButtonState, false);
                    break;
                case DialogButtonMode.ThreeVerticalButtons:
                    VisualStateManager.GoToState(this, ThreeVerticalButtonState, false);
                    break;
            }

            // Arrangement is invalidated after the state changes so that new button widths and
            // visibilities take effect on the next layout pass.
            this.InvalidateArrange();
        }

        private void SetDefaultButtonText()
        {
            // NoButtons leaves both texts as they are. When a text is filled here, its change
            // callback re-enters this method, which then finds the text set and stops.
            if (this.ButtonMode != DialogButtonMode.NoButtons)
            {
                // A primary text that is only whitespace counts as unset, and so does primary
                // content. Either kind of custom content suppresses the default text.
                if (string.IsNullOrWhiteSpace(this.PrimaryButtonText) && this.PrimaryButtonContent == null)
                {
                    this.PrimaryButtonText = this.ButtonMode == DialogButtonMode.OneButton ? DordeTor.Localization.Resources.OK : DordeTor.Localization.Resources.Yes;
                }

                if (string.IsNullOrEmpty(this.SecondaryButtonText) && this.SecondaryButtonContent == null)
                {
                    this.SecondaryButtonText = DordeTor.Localization.Resources.Cancel;
                }
            }
        }

        private static void TitleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Dialog)d).partTitle?.UpdateVisibilityFromContent(e.NewValue as string);
        }

        private static void StatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Dialog)d).partStatus?.UpdateVisibilityFromContent(e.NewValue as string);
        }

        private static void CaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dialog = (Dialog)d;
            // Storing the converted text re-enters this callback with the new value. The recursion
            // ends once conversion returns a string equal to its input, because an equal value
            // raises no further change.
            dialog.Caption = ((string)e.NewValue)?.ConvertNewLinesForUI();
            dialog.partCaption?.UpdateVisibilityFromContent(dialog.Caption);
            // Only a caption change re-evaluates the separator here, apart from the call made when
            // the template is applied.
            dialog.SetSeparatorVisibility();
        }

        /// <summary>
        /// A text cleared after construction, as the view model's unset text bound over the
        /// default, gets the default again.
        /// </summary>
        private static void ButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Dialog)d).SetDefaultButtonText();
        }

        private static void ButtonModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var dialog = (Dialog)d;
            // A primary text that still holds the earlier mode's default (OK or Yes) is cleared,
            // and ButtonTextChanged refills it with the default of the new mode.
            if (dialog.PrimaryButtonText == ((DialogButtonMode)e.OldValue == DialogButtonMode.OneButton ? DordeTor.Localization.Resources.OK : DordeTor.Localization.Resources.Yes))
            {
                dialog.PrimaryButtonText = null;
            }

            // This covers mode changes where no text change fires a callback, for example leaving
            // NoButtons while both texts are empty.
            dialog.SetDefaultButtonText();
            dialog.PickState();
        }

        private static void IsOpenedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (Equals(e.OldValue, e.NewValue))
            {
                return;
            }

            var @this = (Dialog)d;

            // Runs at Background priority, after pending layout and input work, so that focus and
            // z-order are applied to a dialog that is already laid out. The captured e supplies
            // the value, even if IsOpen changes again before this runs.
            @this.Dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Background,
                new Action(() =>
                {
                    if ((bool)e.NewValue)
                    {
                        Panel container = @this.Parent as Panel;
                        // Puts the dialog above its siblings. With four children in the parent
                        // panel its z-index becomes 5, and it is 99 when the parent is not a
                        // Panel.
                        Panel.SetZIndex(@this, container != null ? container.Children.Count + 1 : 99);
                        @this.SetFocus();
                    }
                    else
                    {
                        @this.RaiseEvent(new RoutedEventArgs(ClosingFinishedEvent, @this));
                    }

                    @this.RaiseEvent(new RoutedEventArgs(IsOpenChangedEvent, @this));
                }));
        }

        private void SetSeparatorVisibility()
        {
            if (this.partSeparator != null)
            {
                // The separator is visible only when the caption has non-whitespace text and the
                // dialog has content to separate it from.
                if (!string.IsNullOrWhiteSpace(this.Caption) && this.Content != null)
                {
                    this.partSeparator.Visibility = Visibility.Visible;
                }
                else
                {
                    this.partSeparator.Visibility = Visibility.Collapsed;
                }
            }
        }

        public event RoutedEventHandler IsOpenChanged
        {
            add => this.AddHandler(IsOpenChangedEvent, value);
            remove => this.RemoveHandler(IsOpenChangedEvent, value);
        }

        public event RoutedEventHandler ClosingFinished
        {
            add => this.AddHandler(ClosingFinishedEvent, value);
            remove => this.RemoveHandler(ClosingFinishedEvent, value);
        }

        public void Close(DialogResult dialogResult)
        {
            // The result is stored before IsOpen changes, so handlers of the deferred events and a
            // two-way IsOpen binding see the final value.
            this.Result = dialogResult;
            this.IsOpen = false;
        }

        protected virtual void PartCloseButtonOnClick(object sender, RoutedEventArgs routedEventArgs)
        {
            this.Close(DialogResult.Escaped);
        }

        // Both calls are made so that the dialog takes logical focus within its scope and also
        // keyboard focus. This lets key input reach it as soon as it opens.
        protected virtual void SetFocus()
        {
            this.Focus();
            Keyboard.Focus(this);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // The press is recorded only on the overlay area outside the panel.
            if (this.partOverlay.IsMouseOver && !this.partDialog.IsMouseOver)
            {
                this.clickFlag = true;
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);

            // The release must also be outside the panel and follow a recorded press. The flag is
            // reset on every release, so each click needs its own press.
            if (this.partOverlay.IsMouseOver && !this.partDialog.IsMouseOver && this.clickFlag)
            {
                this.PartOverlayOnClick(e);
            }

            this.clickFlag = false;
        }
    }
}
