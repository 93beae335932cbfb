using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui;

/// <summary>
/// The bar of actions shown beside a selected annotation: its owner sets Placement (the side the bar
/// points to) and ArrowAlignment (where along the bar the arrow sits).
/// </summary>
public class ActionBar : ContentControl
{
        public static readonly DependencyProperty PlacementProperty =
            DependencyProperty.Register("Placement", typeof(Placement), typeof(ActionBar),
                                        new FrameworkPropertyMetadata(Placement.Bottom, FrameworkPropertyMetadataOptions.AffectsRender));

        public Placement Placement
        {
                get => (Placement)GetValue(PlacementProperty);
                set => SetValue(PlacementProperty, value);
        }

        public static readonly DependencyProperty ArrowAlignmentProperty =
            DependencyProperty.Register("ArrowAlignment", typeof(HorizontalAlignment), typeof(ActionBar),
                                        new FrameworkPropertyMetadata(HorizontalAlignment.Center, FrameworkPropertyMetadataOptions.AffectsRender));

        public HorizontalAlignment ArrowAlignment
        {
                get => (HorizontalAlignment)GetValue(ArrowAlignmentProperty);
                set => SetValue(ArrowAlignmentProperty, value);
        }
}
