/*
 * Provides a WPF content control that acts as a side drawer: its Width slides between 0 and
 * OpenWidth when IsOpen changes, and its many dependency properties feed a control template with a
 * header, flag, command bar, action button and footer. Setting IsOpen runs OnIsOpenChanged, which
 * starts one of three animations built in EndInit. Their Completed handlers then set the final
 * Width and raise OpenCompleted or CloseAnimationCompleted. OpenWidth changes are written into
 * those already-built animations by UpdateAnimationWidths. Change callbacks derive HasCommandBar
 * from the five command button visibilities, HasActionButton from ActionButtonText, and HasFooter
 * from FooterText and HideFooter. OnApplyTemplate fetches the named template parts, rewires the
 * close and back buttons, and places the content presenter inside or outside a scroll viewer.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using ReactiveUI;

using DordeTor.Utils;
using System.Windows.Media.Animation;
using DordeTor.Ui.Utils;
using System.Reactive;

namespace DordeTor.Ui
{
    /// <summary>
    /// Child elements written inside the drawer in XAML are assigned to Content, and Content is
    /// also reported as the default property.
    /// </summary>
    [ContentProperty("Content")]
    [DefaultProperty("Content")]
    public class DetailDrawer : ContentControl
    {
        /// <summary>
        /// Header shows above the content; Titlebar, when set, stands in place of the title row.
        /// HideStatus hides the flag, and IsBackdropVisible shades what lies behind the drawer.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(DetailDrawer));
        /// <summary>
        /// Titlebar has no metadata, so it starts as null and no callback runs when it changes.
        /// </summary>
        public static readonly DependencyProperty TitlebarProperty = DependencyProperty.Register("Titlebar", typeof(object), typeof(DetailDrawer));
        /// <summary>
        /// HideStatus defaults to false and IsBackdropVisible to true; nothing in this class reads
        /// either one, so only the template acts on them.
        /// </summary>
        public static readonly DependencyProperty HideStatusProperty = DependencyProperty.Register("HideStatus", typeof(bool), typeof(DetailDrawer), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty IsBackdropVisibleProperty = DependencyProperty.Register("IsBackdropVisible", typeof(bool), typeof(DetailDrawer), new FrameworkPropertyMetadata(true));

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public object Titlebar
        {
            get => GetValue(TitlebarProperty);
            set => SetValue(TitlebarProperty, value);
        }

        public bool HideStatus
        {
            get => (bool)GetValue(HideStatusProperty);
            set => SetValue(HideStatusProperty, value);
        }

        public bool IsBackdropVisible
        {
            get => (bool)GetValue(IsBackdropVisibleProperty);
            set => SetValue(IsBackdropVisibleProperty, value);
        }


        #region IsOpen Dependency Property

        /// <summary>
        /// Two-way binding is the default so that when the close or back button sets IsOpen to
        /// false from inside the control, the change flows back to a bound source without the
        /// binding asking for Mode=TwoWay. Every change of the value runs OnIsOpenChanged.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register(
                name        : "IsOpen",
                propertyType: typeof(bool),
                ownerType   : typeof(DetailDrawer),
                typeMetadata: new FrameworkPropertyMetadata(
                    defaultValue    : false,
                    flags           : FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    propertyChangedCallback: OnIsOpenChanged));


        public bool IsOpen
        {
            get => (bool) GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        /// <summary>
        /// This becomes true only in CompleteOpen, after the animated or instant open, and goes
        /// back to false only in Closed; the close animation's Completed handler leaves it
        /// unchanged.
        /// </summary>
        public bool OpenAnimationCompleted { get; private set; }
        #endregion

        #region OpenWidth Dependency Property

        /// <summary>
        /// Defaults to 0. The open and close animations copy this value when EndInit builds them,
        /// so later changes reach them only through OnOpenWidthChanged. For example, setting 400
        /// after initialisation writes 400 into the open animation's second key frame and into the
        /// close animation's first.
        /// </summary>
        public static readonly DependencyProperty OpenWidthProperty =
            DependencyProperty.Register(
                name        : "OpenWidth",
                propertyType: typeof(double),
                ownerType   : typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : 0d,
                    propertyChangedCallback: OnOpenWidthChanged));

        public double OpenWidth
        {
            get => (double) GetValue(OpenWidthProperty);
            set => SetValue(OpenWidthProperty, value);
        }

        #endregion


        /// <summary>
        /// This is a plain property, not a dependency property, so it cannot be bound or styled. It
        /// is read only when IsOpen becomes true: false makes the drawer jump straight to
        /// OpenWidth.
        /// </summary>
        public bool ShowOpenAnimation { get; set; } = true;

        /// <summary>
        /// Has two key frames. Index 1 holds OpenWidth, and UpdateAnimationWidths relies on that
        /// position.
        /// </summary>
        internal DoubleAnimationUsingKeyFrames openAnimation;
        /// <summary>
        /// Animates from 0 to OpenWidth in zero time and is used when ShowOpenAnimation is false.
        /// It has no Completed handler, because OnIsOpenChanged calls CompleteOpen itself.
        /// </summary>
        internal DoubleAnimation               openWithZeroDuration;

        /// <summary>
        /// Key frame 0 holds OpenWidth and key frame 1 holds 0 at 300 ms; UpdateAnimationWidths
        /// relies on index 0.
        /// </summary>
        internal DoubleAnimationUsingKeyFrames closeAnimation;

        #region Title Dependency Property

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(
                name: "Title",
                propertyType: typeof(string),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        #endregion
        #region Drawer Background Dependency Property

        public static readonly DependencyProperty DrawerBackgroundProperty =
            DependencyProperty.Register(
                name: "DrawerBackground",
                propertyType: typeof(Brush),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public Brush DrawerBackground
        {
            get => (Brush) GetValue(DrawerBackgroundProperty);
            set => SetValue(DrawerBackgroundProperty, value);
        }

        #endregion
        #region Drawer Border Brush Dependency Property

        public static readonly DependencyProperty DrawerBorderBrushProperty =
            DependencyProperty.Register(
                name: "DrawerBorderBrush",
                propertyType: typeof(Brush),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public Brush DrawerBorderBrush
        {
            get => (Brush) GetValue(DrawerBorderBrushProperty);
            set => SetValue(DrawerBorderBrushProperty, value);
        }

        #endregion
        #region Drawer Border Thickness Dependency Property

        /// <summary>
        /// A single number that BorderThicknessChanged turns into the separate top and bottom
        /// thicknesses below.
        /// </summary>
        public static readonly DependencyProperty DrawerBorderThicknessProperty =
            DependencyProperty.Register(
                name: "DrawerBorderThickness",
                propertyType: typeof(double),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : 0d,
                    propertyChangedCallback: BorderThicknessChanged));

        public double DrawerBorderThickness
        {
            get => (double) GetValue(DrawerBorderThicknessProperty);
            set => SetValue(DrawerBorderThicknessProperty, value);
        }

        /// <summary>
        /// Holds only a top edge; SetUpperLowerThickness keeps its left, right and bottom at 0.
        /// </summary>
        public static readonly DependencyProperty UpperBorderThicknessProperty =
            DependencyProperty.Register(
                name: "UpperBorderThickness",
                propertyType: typeof(Thickness),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(new Thickness()));

        public Thickness UpperBorderThickness
        {
            get => (Thickness) GetValue(UpperBorderThicknessProperty);
            set => SetValue(UpperBorderThicknessProperty, value);
        }

        /// <summary>
        /// Holds only a bottom edge; SetUpperLowerThickness keeps its left, right and top at 0.
        /// </summary>
        public static readonly DependencyProperty LowerBorderThicknessProperty =
            DependencyProperty.Register(
                name: "LowerBorderThickness",
                propertyType: typeof(Thickness),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(new Thickness()));

        public Thickness LowerBorderThickness
        {
            get => (Thickness) GetValue(LowerBorderThicknessProperty);
            set => SetValue(LowerBorderThicknessProperty, value);
        }


        #endregion
        #region Has Header Dependency Property

        /// <summary>
        /// Defaults to true. No callback in this class derives it, so it changes only when set from
        /// outside.
        /// </summary>
        public static readonly DependencyProperty HasHeaderProperty =
            DependencyProperty.Register(
                name: "HasHeader",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(true));

        public bool HasHeader
        {
            get => (bool) GetValue(HasHeaderProperty);
            set => SetValue(HasHeaderProperty, value);
        }

        #endregion
        #region HasCommandBar Dependency Property

        /// <summary>
        /// Recomputed by CommandButtonVisibilityChanged, which runs only when one of the five
        /// button visibilities changes. Because those all default to Visible, this keeps its false
        /// default until one of them is changed.
        /// </summary>
        public static readonly DependencyProperty HasCommandBarProperty =
            DependencyProperty.Register(
                name: "HasCommandBar",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(false));

        public bool HasCommandBar
        {
            get => (bool) GetValue(HasCommandBarProperty);
            set => SetValue(HasCommandBarProperty, value);
        }
        #endregion
        #region ShareCommand, ShareCommandButtonVisibility Dependency Property


        /// <summary>
        /// Shares CommandButtonVisibilityChanged with the master, delete, optional and overflow
        /// visibilities, so any of the five can switch HasCommandBar.
        /// </summary>
        public static readonly DependencyProperty ShareCommandButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "ShareCommandButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : Visibility.Visible,
                    propertyChangedCallback: CommandButtonVisibilityChanged));

        public Visibility ShareCommandButtonVisibility
        {
            get => (Visibility) GetValue(ShareCommandButtonVisibilityProperty);
            set => SetValue(ShareCommandButtonVisibilityProperty, value);
        }

        /// <summary>
        /// Typed as ReactiveCommand&lt;Unit, Unit&gt;, so a bound value must be that exact command
        /// type; ActionButtonCommand, by contrast, accepts any ICommand.
        /// </summary>
        public static readonly DependencyProperty ShareCommandProperty =
            DependencyProperty.Register(
                name: "ShareCommand",
                propertyType: typeof(ReactiveCommand<Unit, Unit>),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public ReactiveCommand<Unit, Unit> ShareCommand
        {
            get => (ReactiveCommand<Unit, Unit>) GetValue(ShareCommandProperty);
            set => SetValue(ShareCommandProperty, value);
        }


        #endregion
        #region Master Command, Button Visibility, and IsMaster Dependency Property

        public static readonly DependencyProperty MasterCommandButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "MasterCommandButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : Visibility.Visible,
                    propertyChangedCallback: CommandButtonVisibilityChanged));

        public Visibility MasterCommandButtonVisibility
        {
            get => (Visibility) GetValue(MasterCommandButtonVisibilityProperty);
            set => SetValue(MasterCommandButtonVisibilityProperty, value);
        }

        public static readonly DependencyProperty MasterCommandProperty =
            DependencyProperty.Register(
                name: "MasterCommand",
                propertyType: typeof(ReactiveCommand<Unit, Unit>),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public ReactiveCommand<Unit, Unit> MasterCommand
        {
            get => (ReactiveCommand<Unit, Unit>) GetValue(MasterCommandProperty);
            set => SetValue(MasterCommandProperty, value);
        }


        /// <summary>
        /// A plain flag that defaults to false; nothing in this class reads it.
        /// </summary>
        public static readonly DependencyProperty MasterCommandButtonIsMasterProperty =
            DependencyProperty.Register(
                name: "MasterCommandButtonIsMaster",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(false));

        public bool MasterCommandButtonIsMaster
        {
            get => (bool) GetValue(MasterCommandButtonIsMasterProperty);
            set => SetValue(MasterCommandButtonIsMasterProperty, value);
        }

        public static readonly DependencyProperty MasterCommandButtonToolTipProperty =
            DependencyProperty.Register(
                name: "MasterCommandButtonToolTip",
                propertyType: typeof(string),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public string MasterCommandButtonToolTip
        {
            get => (string) GetValue(MasterCommandButtonToolTipProperty);
            set => SetValue(MasterCommandButtonToolTipProperty, value);
        }

        #endregion
        #region Delete Command, Button Visibility, and Tooltip Dependency Property

        public static readonly DependencyProperty DeleteCommandButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "DeleteCommandButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : Visibility.Visible,
                    propertyChangedCallback: CommandButtonVisibilityChanged));

        public Visibility DeleteCommandButtonVisibility
        {
            get => (Visibility) GetValue(DeleteCommandButtonVisibilityProperty);
            set => SetValue(DeleteCommandButtonVisibilityProperty, value);
        }

        public static readonly DependencyProperty DeleteCommandProperty =
            DependencyProperty.Register(
                name: "DeleteCommand",
                propertyType: typeof(ReactiveCommand<Unit, Unit>),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public ReactiveCommand<Unit, Unit> DeleteCommand
        {
            get => (ReactiveCommand<Unit, Unit>) GetValue(DeleteCommandProperty);
            set => SetValue(DeleteCommandProperty, value);
        }

        public static readonly DependencyProperty DeleteButtonToolTipProperty =
            DependencyProperty.Register(
                name: "DeleteButtonToolTip",
                propertyType: typeof(string),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public string DeleteButtonToolTip
        {
            get => (string) GetValue(DeleteButtonToolTipProperty);
            set => SetValue(DeleteButtonToolTipProperty, value);
        }
        #endregion
        #region Optional Command and Button Visibility Dependency Property

        public static readonly DependencyProperty OptionalCommandButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "OptionalCommandButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : Visibility.Visible,
                    propertyChangedCallback: CommandButtonVisibilityChanged));

        public Visibility OptionalCommandButtonVisibility
        {
            get => (Visibility) GetValue(OptionalCommandButtonVisibilityProperty);
            set => SetValue(OptionalCommandButtonVisibilityProperty, value);
        }

        public static readonly DependencyProperty OptionalCommandProperty =
            DependencyProperty.Register(
                name: "OptionalCommand",
                propertyType: typeof(ReactiveCommand<Unit, Unit>),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public ReactiveCommand<Unit, Unit> OptionalCommand
        {
            get => (ReactiveCommand<Unit, Unit>) GetValue(OptionalCommandProperty);
            set => SetValue(OptionalCommandProperty, value);
        }

        #endregion
        #region Overflow Command and Button Visibility Dependency Property

        public static readonly DependencyProperty OverflowCommandButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "OverflowCommandButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : Visibility.Visible,
                    propertyChangedCallback: CommandButtonVisibilityChanged));

        public Visibility OverflowCommandButtonVisibility
        {
            get => (Visibility) GetValue(OverflowCommandButtonVisibilityProperty);
            set => SetValue(OverflowCommandButtonVisibilityProperty, value);
        }

        public static readonly DependencyProperty OverflowCommandProperty =
            DependencyProperty.Register(
                name: "OverflowCommand",
                propertyType: typeof(ReactiveCommand<Unit, Unit>),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public ReactiveCommand<Unit, Unit> OverflowCommand
        {
            get => (ReactiveCommand<Unit, Unit>) GetValue(OverflowCommandProperty);
            set => SetValue(OverflowCommandProperty, value);
        }

        #endregion
        #region Bottom Popout Content Dependency Property

        /// <summary>
        /// Has no change callback, so this value only reaches the template through bindings.
        /// </summary>
        public static readonly DependencyProperty BottomContentProperty =
            DependencyProperty.Register(
                name: "BottomContent",
                propertyType: typeof(object),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(propertyChangedCallback: null));

        public object BottomContent
        {
            get => GetValue(BottomContentProperty);
            set => SetValue(BottomContentProperty, value);
        }

        #endregion
        #region ActionButton Dependency Property

        /// <summary>
        /// Derived from ActionButtonText by ActionButtonTextChanged, but it can still be set
        /// directly.
        /// </summary>
        public static readonly DependencyProperty HasActionButtonProperty =
            DependencyProperty.Register(
                name: "HasActionButton",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(false));

        public bool HasActionButton
        {
            get => (bool) GetValue(HasActionButtonProperty);
            set => SetValue(HasActionButtonProperty, value);
        }


        /// <summary>
        /// Null or empty text hides the action button through HasActionButton; any other text shows
        /// it.
        /// </summary>
        public static readonly DependencyProperty ActionButtonTextProperty =
            DependencyProperty.Register(
                name: "ActionButtonText",
                propertyType: typeof(string),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : null,
                    propertyChangedCallback: ActionButtonTextChanged));

        public string ActionButtonText
        {
            get => (string) GetValue(ActionButtonTextProperty);
            set => SetValue(ActionButtonTextProperty, value);
        }


        public static readonly DependencyProperty ActionButtonCommandProperty =
            DependencyProperty.Register(
                name: "ActionButtonCommand",
                propertyType: typeof(ICommand),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(propertyChangedCallback: null));

        public ICommand ActionButtonCommand
        {
            get => (ICommand) GetValue(ActionButtonCommandProperty);
                set => SetValue(ActionButtonCommandProperty, value);
        }

        public static readonly DependencyProperty ActionButtonCommandParameterProperty =
            DependencyProperty.Register(
                name: "ActionButtonCommandParameter",
                propertyType: typeof(object),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(propertyChangedCallback: null));

        public object ActionButtonCommandParameter
        {
            get => GetValue(ActionButtonCommandParameterProperty);
            set => SetValue(ActionButtonCommandParameterProperty, value);
        }

        /// <summary>
        /// Defaults to false as a bool and has no callback; only the template uses it.
        /// </summary>
        public static readonly DependencyProperty ActionButtonDisableTitleCaseProperty =
            DependencyProperty.Register(
                name: "ActionButtonDisableTitleCase",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(propertyChangedCallback: null));
        
        public bool ActionButtonDisableTitleCase
        {
            get => (bool) GetValue(ActionButtonDisableTitleCaseProperty);
            set => SetValue(ActionButtonDisableTitleCaseProperty, value);
        }


        #endregion
        #region Footer Dependency Property

        /// <summary>
        /// Written by SetFooterVisibility whenever FooterText or HideFooter changes.
        /// </summary>
        public static readonly DependencyProperty HasFooterProperty =
            DependencyProperty.Register(
                name: "HasFooter",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(false));

        public bool HasFooter
        {
            get => (bool) GetValue(HasFooterProperty);
            set => SetValue(HasFooterProperty, value);
        }

        public static readonly DependencyProperty FooterTextProperty =
            DependencyProperty.Register(
                name: "FooterText",
                propertyType: typeof(string),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : null,
                    propertyChangedCallback: FooterTextChanged));

        public string FooterText
        {
            get => (string) GetValue(FooterTextProperty);
            set => SetValue(FooterTextProperty, value);
        }


        /// <summary>
        /// When true, this overrides any FooterText and keeps HasFooter false.
        /// </summary>
        public static readonly DependencyProperty HideFooterProperty =
            DependencyProperty.Register(
                name: "HideFooter",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : false,
                    propertyChangedCallback: HideFooterChanged));

        public bool HideFooter
        {
            get => (bool) GetValue(HideFooterProperty);
            set => SetValue(HideFooterProperty, value);
        }

        #endregion
        #region Flag Dependency Property

        /// <summary>
        /// FlagText and the flag brushes and template are normally filled in together by ShowFlag,
        /// not set one at a time.
        /// </summary>
        public static readonly DependencyProperty FlagTextProperty =
            DependencyProperty.Register(
                name: "FlagText",
                propertyType: typeof(string),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public string FlagText
        {
            get => (string) GetValue(FlagTextProperty);
            set => SetValue(FlagTextProperty, value);
        }

        public static readonly DependencyProperty FlagBackgroundProperty =
            DependencyProperty.Register(
                name: "FlagBackground",
                propertyType: typeof(Brush),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public static readonly DependencyProperty FlagIconBrushProperty =
            DependencyProperty.Register(
                name: "FlagIconBrush",
                propertyType: typeof(Brush),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public static readonly DependencyProperty FlagIconTemplateProperty =
            DependencyProperty.Register(
                name: "FlagIconTemplate",
                propertyType: typeof(DataTemplate),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public DataTemplate FlagIconTemplate
        {
            get => (DataTemplate) GetValue(FlagIconTemplateProperty);
            set => SetValue(FlagIconTemplateProperty, value);
        }

        public Brush FlagBackground
        {
            get => (Brush) GetValue(FlagBackgroundProperty);
            set => SetValue(FlagBackgroundProperty, value);
        }

        public Brush FlagIconBrush
        {
            get => (Brush) GetValue(FlagIconBrushProperty);
            set => SetValue(FlagIconBrushProperty, value);
        }

        /// <summary>
        /// Defaults to Collapsed. ShowFlag makes it Visible and HideFlag collapses it again.
        /// </summary>
        public static readonly DependencyProperty FlagVisibilityProperty =
            DependencyProperty.Register(
                name: "FlagVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(Visibility.Collapsed));

        public Visibility FlagVisibility
        {
            get => (Visibility) GetValue(FlagVisibilityProperty);
            set => SetValue(FlagVisibilityProperty, value);
        }

        #endregion
        #region Drawer Content Properties

        /// <summary>
        /// With no default given, the padding starts as a Thickness of all zeros.
        /// </summary>
        public static readonly DependencyProperty ContentPaddingProperty =
            DependencyProperty.Register(
                name: "ContentPadding",
                propertyType: typeof(Thickness),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata());

        public Thickness ContentPadding
        {
            get => (Thickness) GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }


        /// <summary>
        /// Defaults to true. Changing it moves the content presenter into or out of the scroll
        /// viewer through HandleContentScrolling.
        /// </summary>
        public static readonly DependencyProperty UseContentScrollViewerProperty =
            DependencyProperty.Register(
                name: "UseContentScrollViewer",
                propertyType: typeof(bool),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(
                    defaultValue     : true,
                    propertyChangedCallback: UseContentScrollViewerChanged));

        public bool UseContentScrollViewer
        {
            get => (bool) GetValue(UseContentScrollViewerProperty);
            set => SetValue(UseContentScrollViewerProperty, value);
        }


        #endregion
        #region BackButton Dependency Properties

        /// <summary>
        /// The back button starts collapsed, while the close button below starts visible.
        /// </summary>
        public static readonly DependencyProperty BackButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "BackButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(Visibility.Collapsed));

        public Visibility BackButtonVisibility
        {
            get => (Visibility) GetValue(BackButtonVisibilityProperty);
            set => SetValue(BackButtonVisibilityProperty, value);
        }

        #endregion
        #region CloseButton Dependency Properties

        public static readonly DependencyProperty CloseButtonVisibilityProperty =
            DependencyProperty.Register(
                name: "CloseButtonVisibility",
                propertyType: typeof(Visibility),
                ownerType: typeof(DetailDrawer),
                typeMetadata: new PropertyMetadata(Visibility.Visible));

        public Visibility CloseButtonVisibility
        {
            get => (Visibility) GetValue(CloseButtonVisibilityProperty);
            set => SetValue(CloseButtonVisibilityProperty, value);
        }

        #endregion
        #region Template Parts
        /// <summary>
        /// These template parts are null until OnApplyTemplate runs. Code that uses them checks for
        /// null or runs only after the template is applied.
        /// </summary>
        private Button closeButton;
        private Button backButton;
        private Grid contentGrid;
        private ScrollViewer contentScrollViewer;
        private ContentPresenter contentPresenter;

        /// <summary>
        /// May run more than once if the template is reapplied. Handlers are removed from the
        /// previous buttons before the new ones are fetched, so clicks on old buttons no longer
        /// reach the drawer. The template must provide PART_CloseButton and PART_BackButton as
        /// Buttons, because the direct casts and the += subscriptions need them.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (closeButton != null) closeButton.Click -= CloseButtonOnClick;
            closeButton       =  (Button) GetTemplateChild("PART_CloseButton");
            closeButton.Click += CloseButtonOnClick;

            if (backButton != null) backButton.Click -= BackButtonOnClick;
            backButton       =  (Button) GetTemplateChild("PART_BackButton");
            backButton.Click += BackButtonOnClick;

            contentScrollViewer = (ScrollViewer) GetTemplateChild("PART_ContentScrollViewer");
            contentGrid         = (Grid) GetTemplateChild("contentGrid");
            contentPresenter    = (ContentPresenter) GetTemplateChild("detailDrawerContent");

            // UseContentScrollViewerChanged returns early while contentPresenter is still null, so
            // the layout is applied here once the parts exist. The thickness is seeded from
            // Control.BorderThickness, which replaces any top and bottom values derived earlier
            // from DrawerBorderThickness.
            HandleContentScrolling(this);
            SetUpperLowerThickness(BorderThickness);
        }

        /// <summary>
        /// Re-parents the content presenter. A WPF element can have only one parent, so the grid is
        /// cleared and the scroll viewer's Content is set or reset before an element is added
        /// elsewhere. Without that step, the presenter would still be attached when it is moved.
        /// Only contentPresenter is checked, so the grid and scroll viewer are assumed to exist
        /// whenever the presenter does.
        /// </summary>
        private static void HandleContentScrolling(DetailDrawer @this)
        {
            if (@this.contentPresenter == null)
            {
                return;
            }

            if (@this.UseContentScrollViewer)
            {
                @this.contentGrid.Children.Clear();
                @this.contentScrollViewer.Content = @this.contentPresenter;
                @this.contentGrid.Children.Add(@this.contentScrollViewer);
            }
            else
            {
                @this.contentGrid.Children.Clear();
                @this.contentScrollViewer.Content = null;
                @this.contentGrid.Children.Add(@this.contentPresenter);
            }
        }

        #endregion

        /// <summary>
        /// Builds the animations after initialisation, so an OpenWidth set in XAML is already in
        /// place when its value is copied into the key frames. Both the open and close animations
        /// run for 300 ms with a cubic ease-out. Until this runs, the animation fields are null,
        /// and both OnIsOpenChanged and UpdateAnimationWidths depend on that order.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            this.openAnimation = new DoubleAnimationUsingKeyFrames
            {
                KeyFrames =
                {
                    new EasingDoubleKeyFrame(
                        value: 0),
                    new EasingDoubleKeyFrame(
                        value: OpenWidth,
                        keyTime: KeyTime.FromTimeSpan(
                            TimeSpan.FromMilliseconds(300)),
                        easingFunction: new CubicEase
                        {
                            EasingMode = EasingMode.EaseOut
                        })
                }
            };
            // The same animation objects are reused on every open and close, so each handler is
            // attached once here and not each time an animation starts.
            this.openAnimation.Completed += OpenAnimation_Completed;

            this.openWithZeroDuration = new DoubleAnimation(0, OpenWidth, new Duration(TimeSpan.Zero));

            this.closeAnimation = new DoubleAnimationUsingKeyFrames
            {
                KeyFrames =
                {
                    new EasingDoubleKeyFrame(
                        value: OpenWidth),
                    new EasingDoubleKeyFrame(
                        value: 0,
                        keyTime: KeyTime.FromTimeSpan(
                            TimeSpan.FromMilliseconds(300)),
                        easingFunction: new CubicEase
                        {
                            EasingMode = EasingMode.EaseOut
                        })
                }
            };
            this.closeAnimation.Completed += CloseAnimation_Completed;
        }

        /// <summary>
        /// Keeps only the top edge for the upper border and the bottom edge for the lower one. For
        /// example, a Thickness of (2,3,4,5) gives Upper (0,3,0,0) and Lower (0,0,0,5); the left
        /// and right values are dropped.
        /// </summary>
        public void SetUpperLowerThickness(Thickness thickness)
        {
            this.UpperBorderThickness = new Thickness(0, thickness.Top, 0, 0);;
            this.LowerBorderThickness = new Thickness(0, 0, 0, thickness.Bottom);;
        }

        /// <summary>
        /// Raises CloseCompleted before resetting the state, so handlers still see the old Width
        /// and OpenAnimationCompleted. It then zeroes Width, clears the completed flag and calls
        /// UnloadAll. Nothing in this class calls it, so the owner decides when to run it.
        /// </summary>
        public void Closed()
        {
            this.CloseCompleted?.Invoke(this, EventArgs.Empty);
            this.Width                 = 0;
            this.OpenAnimationCompleted = false;
            this.UnloadAll();
        }

        /// <summary>
        /// The local Width is set to OpenWidth so that the final size remains once the animation is
        /// removed by a later BeginAnimation(WidthProperty, null). OpenCompleted is raised last,
        /// after Width and the flag are already final.
        /// </summary>
        private void CompleteOpen()
        {
            this.Width                 = OpenWidth;
            this.OpenAnimationCompleted = true;
            this.OpenCompleted?.Invoke(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// Runs after the 300 ms open animation; the instant open path calls CompleteOpen directly
        /// instead.
        /// </summary>
        private void OpenAnimation_Completed(object sender, EventArgs e)
        {
            this.CompleteOpen();
        }

        /// <summary>
        /// IsOpen is checked because the drawer may be reopened during the 300 ms close. In that
        /// case the open animation has already taken over, and hiding here would hide an open
        /// drawer, so the handler returns without raising CloseAnimationCompleted. Hidden, unlike
        /// Collapsed, keeps the element in layout, but its width is 0 by then.
        /// </summary>
        private void CloseAnimation_Completed(object sender, EventArgs e)
        {
            if (this.IsOpen)
            {
                return;
            }

            this.Width      = 0;
            this.Visibility = Visibility.Hidden;

            this.CloseAnimationCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// OpenCompleted fires from CompleteOpen, CloseCompleted from Closed, and
        /// CloseAnimationCompleted only when a close animation finishes while IsOpen is still
        /// false.
        /// </summary>
        public event EventHandler OpenCompleted;
        public event EventHandler CloseCompleted;
        public event EventHandler CloseAnimationCompleted;

        /// <summary>
        /// Both click events are raised with the clicked button as sender, not the drawer.
        /// </summary>
        public event EventHandler CloseClicked;
        public event EventHandler BackClicked;

        /// <summary>
        /// IsOpen is set to false first, which starts the close animation and updates a two-way
        /// bound source, and only then is CloseClicked raised. Being internal virtual, it can be
        /// overridden by a subclass in the same assembly.
        /// </summary>
        internal virtual void CloseButtonOnClick(object sender, RoutedEventArgs e)
        {
            this.IsOpen = false;
            this.CloseClicked?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Behaves like the close button: it closes the drawer first and then raises BackClicked
        /// instead of CloseClicked.
        /// </summary>
        internal virtual void BackButtonOnClick(object sender, RoutedEventArgs e)
        {
            this.IsOpen = false;
            this.BackClicked?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Opening without animation makes the drawer visible, replaces any running Width animation
        /// with the zero-duration one, and completes the open at once. Opening with animation first
        /// removes any running animation so that the local Width of 0 takes effect, then starts the
        /// 300 ms slide. Closing starts the close animation only while the drawer is visible; if
        /// it, or an ancestor, is not visible, nothing happens and no close event is raised. The
        /// animation fields come from EndInit, so they must exist before IsOpen becomes true.
        /// </summary>
        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this = (DetailDrawer) d;
            if ((bool) e.NewValue)
            {
                if (!@this.ShowOpenAnimation)
                {
                    @this.Visibility = Visibility.Visible;
                    @this.BeginAnimation(WidthProperty, @this.openWithZeroDuration);
                    @this.CompleteOpen();
                }
                else
                {
                    @this.BeginAnimation(WidthProperty, null);
                    @this.Width = 0;
                    @this.Visibility = Visibility.Visible;
                    @this.BeginAnimation(WidthProperty, @this.openAnimation);
                }
            }
            else
            {
                if (@this.IsVisible)
                {
                    @this.BeginAnimation(WidthProperty, null);
                    @this.BeginAnimation(WidthProperty, @this.closeAnimation);
                }
            }
        }

        /// <summary>
        /// Changes smaller than 0.001 are ignored. For example, 1 to 1.0005 does nothing, while 1
        /// to 2 gives Upper (0,2,0,0) and Lower (0,0,0,2).
        /// </summary>
        private static void BorderThicknessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this  = (DetailDrawer) d;
            double       newVal = (double) e.NewValue;
            double       oldVal = (double) e.OldValue;
            if (Math.Abs(newVal - oldVal) > .001)
            {
                @this.SetUpperLowerThickness(new Thickness(newVal));
            }
        }

        /// <summary>
        /// HasCommandBar becomes false only when all five button visibilities are Hidden or
        /// Collapsed. If any one is Visible, for example only the overflow button, it becomes true.
        /// </summary>
        private static void CommandButtonVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this = (DetailDrawer) d;

            if (@this.MasterCommandButtonVisibility != Visibility.Visible
                && @this.DeleteCommandButtonVisibility != Visibility.Visible
                && @this.ShareCommandButtonVisibility != Visibility.Visible
                && @this.OptionalCommandButtonVisibility != Visibility.Visible
                && @this.OverflowCommandButtonVisibility != Visibility.Visible)
            {
                @this.HasCommandBar = false;
            }
            else
            {
                @this.HasCommandBar = true;
            }
        }

        /// <summary>
        /// Null and empty text both turn the action button off. So a change from null to "" still
        /// passes the inequality check, but it leaves HasActionButton false.
        /// </summary>
        private static void ActionButtonTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this = (DetailDrawer) d;
            string       newVal = (string) e.NewValue;
            string       oldVal = (string) e.OldValue;
            if (newVal != oldVal)
            {
                if (string.IsNullOrEmpty(newVal))
                {
                    @this.HasActionButton = false;
                }
                else
                {
                    @this.HasActionButton = true;
                }
            }
        }

        /// <summary>
        /// The old text is compared with the new so that an unchanged value does not recompute the
        /// footer state.
        /// </summary>
        private static void FooterTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this  = (DetailDrawer) d;
            string       newVal = (string) e.NewValue;
            string       oldVal = (string) e.OldValue;
            if (newVal != oldVal)
            {
                SetFooterVisibility(@this);
            }
        }

        /// <summary>
        /// Reads the current values of both FooterText and HideFooter, so the result is the same
        /// whichever one changed. For example, "Saved" with HideFooter false gives true, and the
        /// same text with HideFooter true gives false.
        /// </summary>
        private static void SetFooterVisibility(DetailDrawer @this)
        {
            if (string.IsNullOrEmpty(@this.FooterText) || @this.HideFooter)
            {
                @this.HasFooter = false;
            }
            else
            {
                @this.HasFooter = true;
            }
        }


        /// <summary>
        /// Shares SetFooterVisibility with FooterTextChanged, so hiding and unhiding keeps the
        /// current text.
        /// </summary>
        private static void HideFooterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this   = (DetailDrawer) d;
            bool         newVal = (bool) e.NewValue;
            bool         oldVal = (bool) e.OldValue;
            if (newVal != oldVal)
            {
                SetFooterVisibility(@this);
            }
        }

        /// <summary>
        /// Ignores calls where the value did not change. Before the template is applied,
        /// HandleContentScrolling returns at once, and OnApplyTemplate applies the setting later.
        /// </summary>
        private static void UseContentScrollViewerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this  = (DetailDrawer) d;
            bool         newVal = (bool) e.NewValue;
            bool         oldVal = (bool) e.OldValue;

            if (newVal == oldVal)
            {
                return;
            }

            HandleContentScrolling(@this);
        }

        /// <summary>
        /// Does nothing before the template is applied, because contentScrollViewer is still null
        /// then.
        /// </summary>
        public void ScrollContentToTop()
        {
            contentScrollViewer?.ScrollToTop();
        }

        /// <summary>
        /// Like ScrollContentToTop, this is a no-op until OnApplyTemplate has found the scroll
        /// viewer.
        /// </summary>
        public void ScrollContentToBottom()
        {
            contentScrollViewer?.ScrollToBottom();
        }

        /// <summary>
        /// Chooses the background brush, icon brush and icon template from application resources by
        /// flag type, then sets the text and shows the flag. An unknown type throws
        /// ArgumentException before any property changes, so an existing flag stays as it was. The
        /// flag argument must not be null, because its Type is read first.
        /// </summary>
        public void ShowFlag(DrawerFlag flag)
        {
            switch (flag.Type)
            {
                case DrawerFlag.FlagTypes.Success:
                    this.FlagBackground = ResourceHelper.FindResource<Brush>("Green100Brush");
                    this.FlagIconBrush = ResourceHelper.FindResource<Brush>("Green700Brush");
                    this.FlagIconTemplate = ResourceHelper.FindResource<DataTemplate>("AlertSuccess");

                    break;

                case DrawerFlag.FlagTypes.Warning:
                    this.FlagBackground = ResourceHelper.FindResource<Brush>("Yellow400Brush");
                    this.FlagIconBrush = ResourceHelper.FindResource<Brush>("Yellow700Brush");
                    this.FlagIconTemplate = ResourceHelper.FindResource<DataTemplate>("AlertWarning");

                    break;

                case DrawerFlag.FlagTypes.Error:
                    this.FlagBackground = ResourceHelper.FindResource<Brush>("Red100Brush");
                    this.FlagIconBrush = ResourceHelper.FindResource<Brush>("Red700Brush");
                    this.FlagIconTemplate = ResourceHelper.FindResource<DataTemplate>("AlertError");

                    break;

                default:
                    throw new ArgumentException("Unexpected flag type passed to ShowFlag function");
            }

            this.FlagText = flag.Text;
            this.FlagVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Every OpenWidth change, including one set in XAML before EndInit, routes here. The null
        /// checks in UpdateAnimationWidths make the early calls harmless.
        /// </summary>
        private static void OnOpenWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DetailDrawer @this = (DetailDrawer) d;
            @this.UpdateAnimationWidths();
        }

        /// <summary>
        /// Writes OpenWidth into the fixed key frame positions built by EndInit: the end of the
        /// open animation, the start of the close animation, and the To of the instant open. Each
        /// animation is skipped while it is still null.
        /// </summary>
        public void UpdateAnimationWidths()
        {
            if (openAnimation != null)
            {
                openAnimation.KeyFrames[1].Value = OpenWidth;
            }

            if (closeAnimation != null)
            {
                closeAnimation.KeyFrames[0].Value = OpenWidth;
            }

            if (openWithZeroDuration != null)
            {
                openWithZeroDuration.To = OpenWidth;
            }
        }


        /// <summary>
        /// Overrides the default style key so that WPF looks up the theme style for DetailDrawer.
        /// That style supplies the template containing the PART_ and named elements that
        /// OnApplyTemplate expects.
        /// </summary>
        static DetailDrawer()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                forType  : typeof(DetailDrawer),
                typeMetadata: new FrameworkPropertyMetadata(typeof(DetailDrawer)));
        }

        /// <summary>
        /// Only collapses the flag; its text, brushes and icon template stay in place until the
        /// next ShowFlag overwrites them.
        /// </summary>
        public void HideFlag()
        {
            this.FlagVisibility = Visibility.Collapsed;
        }
    }
}
