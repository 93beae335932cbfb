/*
 * A context menu with a Theme setting that can aim itself at the element a click came from.
 * TrySetPlacementRectangleToChild turns an event source into a framework element, then sets
 * PlacementRectangle to that element's bounds in the given container's coordinates.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Ui.Utils;

namespace DordeTor.Ui;

public class ContextMenu : System.Windows.Controls.ContextMenu
    {
        public static readonly DependencyProperty ThemeProperty =
            DependencyProperty.Register("Theme", typeof(MenuTheme), typeof(ContextMenu), new UIPropertyMetadata(MenuTheme.Light));

        public MenuTheme Theme
        {
            get => (MenuTheme)GetValue(ThemeProperty);
            set => SetValue(ThemeProperty, value);
        }

        static ContextMenu()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ContextMenu),
                                                     new FrameworkPropertyMetadata(typeof(ContextMenu)));
        }

        /// <summary>
        /// Leaves PlacementRectangle unchanged when no framework element can be reached from
        /// source.
        /// </summary>
        public void TrySetPlacementRectangleToChild(object source, UIElement container)
        {
            FrameworkElement element = null;
            if (source is FrameworkElement frameworkElement)
            {
                element = frameworkElement;
            }
            else if (source is FrameworkContentElement frameworkContentElement)
            {
                // Content elements such as text runs have no render size, so the logical parent
                // chain is walked up to the first framework element. The walk stops at any parent
                // that is neither kind.
                DependencyObject parent = frameworkContentElement.Parent;
                while (parent != null)
                {
                    if (parent is FrameworkElement parentFrameworkElement)
                    {
                        element = parentFrameworkElement;
                        break;
                    }

                    if (parent is not FrameworkContentElement parentFrameworkContentElement)
                    {
                        break;
                    }
                    parent = parentFrameworkContentElement.Parent;
                }
            }

            if (element != null)
            {
                // The element's full render size, as a rectangle at its own origin, is mapped into
                // container coordinates.
                PlacementRectangle = element
                                    .TransformToVisual(container)
                                    .TransformBounds(new Rect(element.RenderSize));
            }
        }
}
