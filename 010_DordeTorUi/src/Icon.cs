/*
 * Hosts an icon template along with size, width, height and brush settings. Query offers a loosely
 * typed way to pick the icon, copied into IconTemplate only when it holds a DataTemplate. Once the
 * template is applied, the control binds its own Width and Height to those of its template root,
 * so its layout box follows whatever size the template computes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using JetBrains.Annotations;

namespace DordeTor.Ui
{
    public class Icon : ContentControl
    {
        /// <summary>
        /// Read once per type from the MediumIconUnit resource, with 16 passed as the default, and
        /// used as IconSize's default.
        /// </summary>
        public static readonly double DefaultSize = ResourceHelper.FindResource("MediumIconUnit", 16d);

        public static readonly DependencyProperty IconTemplateProperty = DependencyProperty.RegisterAttached("IconTemplate", typeof(DataTemplate), typeof(Icon));

        /// <summary>
        /// Marked Inherits, so a value set higher in the element tree can flow down to nested
        /// elements; GetIconSize and SetIconSize let it be read or set on any DependencyObject.
        /// </summary>
        public static readonly DependencyProperty IconSizeProperty = DependencyProperty.Register("IconSize", typeof(double), typeof(Icon),
            new FrameworkPropertyMetadata(DefaultSize, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// IconWidth and IconHeight fix the icon's box; left unset, it follows IconSize. Query
        /// picks the icon: a DataTemplate becomes the IconTemplate.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty = DependencyProperty.Register("IconWidth", typeof(double), typeof(Icon), new FrameworkPropertyMetadata(double.NaN));

        /// <summary>
        /// NaN, like IconWidth's default, is WPF's marker for an automatic size.
        /// </summary>
        public static readonly DependencyProperty IconHeightProperty = DependencyProperty.Register("IconHeight", typeof(double), typeof(Icon), new FrameworkPropertyMetadata(double.NaN));

        /// <summary>
        /// Values other than a DataTemplate, including null, leave IconTemplate as it was.
        /// </summary>
        public static readonly DependencyProperty QueryProperty = DependencyProperty.Register("Query", typeof(object), typeof(Icon),
            new FrameworkPropertyMetadata(null, (d, e) => { if (e.NewValue is DataTemplate template) ((Icon)d).IconTemplate = template; }));

        /// <summary>
        /// Defaults to black and is inherited like IconSize, with GetIconBrush and SetIconBrush as
        /// static accessors.
        /// </summary>
        public static readonly DependencyProperty IconBrushProperty = DependencyProperty.Register("IconBrush", typeof(Brush), typeof(Icon),
            new FrameworkPropertyMetadata(Brushes.Black, FrameworkPropertyMetadataOptions.Inherits));

        static Icon()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Icon), new FrameworkPropertyMetadata(typeof(Icon)));
        }

        /// <summary>
        /// Requires the applied template to yield a visual child at index 0, since GetChild reads
        /// it directly.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // These one-way bindings replace any Width or Height set directly on the Icon; changes
            // flow from the template root to this control only.
            Binding binding = new Binding { Path = new PropertyPath(WidthProperty), Source = VisualTreeHelper.GetChild(this, 0), Mode = BindingMode.OneWay };
            SetBinding(WidthProperty, binding);

            // Desired height is real height + border height. These can't easily all be calculated within dynamically bound XAML
            binding = new Binding { Path = new PropertyPath(HeightProperty), Source = VisualTreeHelper.GetChild(this, 0), Mode = BindingMode.OneWay };
            SetBinding(HeightProperty, binding);
        }

        public static double GetIconSize(DependencyObject obj)
        {
            return (double)obj.GetValue(IconSizeProperty);
        }

        public static void SetIconSize(DependencyObject obj, double value)
        {
            obj.SetValue(IconSizeProperty, value);
        }

        public static Brush GetIconBrush(DependencyObject obj)
        {
            return (Brush)obj.GetValue(IconBrushProperty);
        }

        public static void SetIconBrush(DependencyObject obj, Brush value)
        {
            obj.SetValue(IconBrushProperty, value);
        }

        public DataTemplate IconTemplate
        {
            get => (DataTemplate)GetValue(IconTemplateProperty);
            set => SetValue(IconTemplateProperty, value);
        }

        public double IconWidth
        {
            get => (double)GetValue(IconWidthProperty);
            set => SetValue(IconWidthProperty, value);
        }

        public double IconHeight
        {
            get => (double)GetValue(IconHeightProperty);
            set => SetValue(IconHeightProperty, value);
        }

        public object Query
        {
            get => GetValue(QueryProperty);
            set => SetValue(QueryProperty, value);
        }

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public Brush IconBrush
        {
            get => (Brush)GetValue(IconBrushProperty);
            set => SetValue(IconBrushProperty, value);
        }
    }
}
