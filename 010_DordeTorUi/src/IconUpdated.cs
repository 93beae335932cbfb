/*
 * Draws a geometry-based icon control whose size and brush inherit through the element tree, with
 * static accessors for setting them on containers. After its template is applied it binds its own
 * Width and Height one-way to the template root's, so the control's box matches what the template
 * produces.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace DordeTor.Ui
{
    public class IconUpdated : Control
    {
        /// <summary>
        /// Registered as attached but exposed only through the instance Geometry property.
        /// </summary>
        public static readonly DependencyProperty GeometryProperty = DependencyProperty.RegisterAttached("Geometry", typeof(Geometry), typeof(IconUpdated));
        /// <summary>
        /// Defaults to 16 units; unlike Icon it uses a literal rather than a resource lookup.
        /// </summary>
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(double), typeof(IconUpdated),
            new FrameworkPropertyMetadata(16.0, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Defaults to black; GetBrush and SetBrush read or set it on any DependencyObject.
        /// </summary>
        public static readonly DependencyProperty BrushProperty = DependencyProperty.Register("Brush", typeof(Brush), typeof(IconUpdated),
            new FrameworkPropertyMetadata(Brushes.Black, FrameworkPropertyMetadataOptions.Inherits));

        static IconUpdated()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(IconUpdated), new FrameworkPropertyMetadata(typeof(IconUpdated)));
        }

        /// <summary>
        /// Needs a visual child at index 0 from the template; the bindings then override any Width
        /// or Height set directly on this control.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            Binding binding = new Binding { Path = new PropertyPath(WidthProperty), Source = VisualTreeHelper.GetChild(this, 0), Mode = BindingMode.OneWay };
            SetBinding(WidthProperty, binding);

            // Desired height is real height + border height. These can't easily all be calculated within dynamically bound XAML
            binding = new Binding { Path = new PropertyPath(HeightProperty), Source = VisualTreeHelper.GetChild(this, 0), Mode = BindingMode.OneWay };
            SetBinding(HeightProperty, binding);
        }

        /// <summary>
        /// Works on any DependencyObject, so a container can carry a size for nested elements to
        /// inherit.
        /// </summary>
        public static double GetSize(DependencyObject obj)
        {
            return (double)obj.GetValue(SizeProperty);
        }

        public static void SetSize(DependencyObject obj, double value)
        {
            obj.SetValue(SizeProperty, value);
        }

        public static Brush GetBrush(DependencyObject obj)
        {
            return (Brush)obj.GetValue(BrushProperty);
        }

        public static void SetBrush(DependencyObject obj, Brush value)
        {
            obj.SetValue(BrushProperty, value);
        }

        public Geometry Geometry
        {
            get => (Geometry)GetValue(GeometryProperty);
            set => SetValue(GeometryProperty, value);
        }

        public double Size
        {
            get => (double)GetValue(SizeProperty);
            set => SetValue(SizeProperty, value);
        }

        public Brush Brush
        {
            get => (Brush)GetValue(BrushProperty);
            set => SetValue(BrushProperty, value);
        }
    }
}
