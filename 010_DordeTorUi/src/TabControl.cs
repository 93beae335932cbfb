/*
 * Extends the standard tab control with dependency properties for header appearance and for hiding
 * the header strip or body, and gives it a default style keyed on this type. The class itself only
 * stores these values and reacts to none of them, apart from the render and arrange flags in their
 * metadata. The static using brings FontTypes members into scope so Body can be named bare.
 */
using System.Windows;
using System.Windows.Media;
using static DordeTor.Ui.FontTypes;

namespace DordeTor.Ui
{
    public class TabControl : System.Windows.Controls.TabControl
    {
        static TabControl()
        {
            // Without this override the control would keep the base TabControl's default style
            // instead of one keyed on this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TabControl), new FrameworkPropertyMetadata(typeof(TabControl)));
        }

        /// <summary>
        /// HasBody and HasHeaders both default to true; no callback runs on change.
        /// </summary>
        public static readonly DependencyProperty HasBodyProperty = DependencyProperty.Register(nameof(HasBody), typeof(bool), typeof(TabControl), new UIPropertyMetadata(true));

        public static readonly DependencyProperty HasHeadersProperty = DependencyProperty.Register(nameof(HasHeaders), typeof(bool), typeof(TabControl), new UIPropertyMetadata(true));

        /// <summary>
        /// Brushes.Transparent is frozen, so one instance can serve as the default for every
        /// control.
        /// </summary>
        public static readonly DependencyProperty HeaderBorderBrushProperty = DependencyProperty.Register(nameof(HeaderBorderBrush), typeof(Brush), typeof(TabControl), new UIPropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// The three Thickness properties each default to 0 on every side.
        /// </summary>
        public static readonly DependencyProperty HeaderBorderThicknessProperty = DependencyProperty.Register(nameof(HeaderBorderThickness), typeof(Thickness), typeof(TabControl), new UIPropertyMetadata(new Thickness(0)));

        public static readonly DependencyProperty HeaderPaddingProperty = DependencyProperty.Register(nameof(HeaderPadding), typeof(Thickness), typeof(TabControl), new UIPropertyMetadata(new Thickness(0)));

        public static readonly DependencyProperty HeaderMarginProperty = DependencyProperty.Register(nameof(HeaderMargin), typeof(Thickness), typeof(TabControl), new UIPropertyMetadata(new Thickness(0)));

        /// <summary>
        /// Collapsed by default, unlike the boolean flags, so the separator must be set to Visible
        /// to show.
        /// </summary>
        public static readonly DependencyProperty SeparatorVisibilityProperty = DependencyProperty.Register(nameof(SeparatorVisibility), typeof(Visibility), typeof(TabControl), new UIPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// Defaults to FontTypes.Body; AffectsRender makes a change trigger a re-render of this
        /// control.
        /// </summary>
        public static readonly DependencyProperty HeaderTypeProperty = DependencyProperty.Register(nameof(HeaderType), typeof(FontTypes), typeof(TabControl), new FrameworkPropertyMetadata(Body, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty HeaderHorizontalAlignmentProperty = DependencyProperty.Register(nameof(HeaderHorizontalAlignment), typeof(HorizontalAlignment), typeof(TabControl), new UIPropertyMetadata(HorizontalAlignment.Stretch));

        /// <summary>
        /// Null by default; AffectsRender and AffectsArrange make a new element trigger arrange and
        /// render passes on this control.
        /// </summary>
        public static readonly DependencyProperty InlineHeaderContentProperty = DependencyProperty.Register(nameof(InlineHeaderContent), typeof(FrameworkElement), typeof(TabControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Bindings and styles set values through the DependencyProperty and bypass these wrappers,
        /// so logic added to a setter would not run for them.
        /// </summary>
        public bool HasBody
        {
            get => (bool)GetValue(HasBodyProperty);
            set => SetValue(HasBodyProperty, value);
        }

        public Visibility SeparatorVisibility
        {
            get => (Visibility)GetValue(SeparatorVisibilityProperty);
            set => SetValue(SeparatorVisibilityProperty, value);
        }

        public bool HasHeaders
        {
            get => (bool)GetValue(HasHeadersProperty);
            set => SetValue(HasHeadersProperty, value);
        }

        public Brush HeaderBorderBrush
        {
            get => (Brush)GetValue(HeaderBorderBrushProperty);
            set => SetValue(HeaderBorderBrushProperty, value);
        }

        public Thickness HeaderBorderThickness
        {
            get => (Thickness)GetValue(HeaderBorderThicknessProperty);
            set => SetValue(HeaderBorderThicknessProperty, value);
        }

        public Thickness HeaderPadding
        {
            get => (Thickness)GetValue(HeaderPaddingProperty);
            set => SetValue(HeaderPaddingProperty, value);
        }

        public Thickness HeaderMargin
        {
            get => (Thickness)GetValue(HeaderMarginProperty);
            set => SetValue(HeaderMarginProperty, value);
        }

        public FontTypes HeaderType
        {
            get => (FontTypes)GetValue(HeaderTypeProperty);
            set => SetValue(HeaderTypeProperty, value);
        }

        public HorizontalAlignment HeaderHorizontalAlignment
        {
            get => (HorizontalAlignment)GetValue(HeaderHorizontalAlignmentProperty);
            set => SetValue(HeaderHorizontalAlignmentProperty, value);
        }

        public FrameworkElement InlineHeaderContent
        {
            get => (FrameworkElement)GetValue(InlineHeaderContentProperty);
            set => SetValue(InlineHeaderContentProperty, value);
        }
    }
}
