/*
 * A StackPanel that sets each visible child's Margin along the stacking axis so children are
 * spaced by EqualMargin. Neighbours get half on each side of the gap. When HasEdgeMargins is true,
 * which is the default, the first child gets a full margin before it and the last a full margin
 * after it. Margins are recomputed on child changes, every measure and arrange pass, and property
 * changes. Only the two sides on the axis matching Orientation are set; the cross-axis sides stay
 * zero.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DordeTor.Ui
{
    public class MarginStackPanel : StackPanel
    {
	    #region Dependency Properties
        /// <summary>
        /// Must stay above EqualMarginProperty, because static initialisers run in textual order
        /// and the default Thickness is built from this value.
        /// </summary>
        private static readonly double defaultMargin = ResourceHelper.FindResource<double>("ExtraSmallUnit", 8d);

        // Using a DependencyProperty as the backing store for EqualMargin. 
        public static readonly DependencyProperty EqualMarginProperty =
            DependencyProperty.Register(
                "EqualMargin",
                typeof(Thickness),
                typeof(MarginStackPanel),
                new UIPropertyMetadata(
                    new Thickness(defaultMargin), /* defaultValue */
                    OnMarginSettingsChanged));

        /// <summary>
        /// Defaults to true, unlike MarginGrid, so a plain panel gets outer spacing at both ends.
        /// </summary>
        public static readonly DependencyProperty HasEdgeMarginsProperty =
            DependencyProperty.Register(
                "HasEdgeMargins",
                typeof(bool),
                typeof(MarginStackPanel),
                new UIPropertyMetadata(
                    true,
                    OnMarginSettingsChanged));

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the child to Children, which triggers OnVisualChildrenChanged and so a margin
        /// update.
        /// </summary>
        public void Add(UIElement child)
        {
            this.Children.Add(child);
        }

        #endregion

        #region Protected Methods

        protected override void OnVisualChildrenChanged(
            DependencyObject visualAdded,
            DependencyObject visualRemoved)
        {
            SetChildMargins();
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            SetChildMargins();
            return base.ArrangeOverride(arrangeSize);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            SetChildMargins();
            return base.MeasureOverride(constraint);
        }

        #endregion

        #region Private Methods

        private void SetChildMargins()
        {
            // Grab a list of the visual children that we want to modify
            List<Visual> children = new List<Visual>();

            // Children that are Hidden or Collapsed are not collected, so they keep whatever
            // Margin they already had and are not counted as first or last.
            for (int i = 0; i < this.VisualChildrenCount; i++)
            {
                var child = this.GetVisualChild(i);
                if (null != child)
                {
                    var visibility = (Visibility)child.GetValue(UIElement.VisibilityProperty);
                    if (visibility == Visibility.Visible)
                        children.Add(child);
                }
            }

            // Example, vertical with EqualMargin 8, three children and edge margins on: the first
            // gets Top 8 and Bottom 4, the middle Top 4 and Bottom 4, and the last Top 4 and
            // Bottom 8.
            if (children.Count > 1)
            {
                for (int i = 0; i < children.Count; i++)
                {
                    Thickness childThickness = new Thickness(0, 0, 0, 0);

                    if (0 == i)
                    {
                        // This is the first child
                        if (true == this.HasEdgeMargins)
                        {
                            // Full margin on the leading side only; the trailing half margin is
                            // added by the next call.
                            childThickness = this.SetThickness(childThickness, true);
                        }
                        // Add margin to the end of the first paragraph
                        childThickness = this.SetThickness(childThickness, false, true, 0.5);
                    }

                    // With exactly two children, index 0 is handled above and index 1 here, so no
                    // child gets the middle treatment.
                    if (i == children.Count - 1)
                    {
                        // This is the last child
                        if (true == this.HasEdgeMargins)
                        {
                            // Full margin on the trailing side only; the leading half margin is
                            // added by the next call.
                            childThickness = this.SetThickness(childThickness, false, true);
                        }
                        // Add margin to the beginning of the last paragraph
                        childThickness = this.SetThickness(childThickness, true, false, 0.5);
                    }

                    // Middle children get half on both sides, so two neighbours together make one
                    // full EqualMargin gap.
                    if (0 < i && i < children.Count - 1)
                    {
                        // This is a middle child, so we want to add margins on both sides, but divide the margin in half
                        childThickness = this.SetThickness(childThickness, true, true, 0.5);
                    }

                    children[i].SetValue(FrameworkElement.MarginProperty, childThickness);
                }
            }
            else if (children.Count == 1)
            {
                // A lone child gets a full margin on both ends, or a zero margin when edge margins
                // are off.
                Thickness childThickness = new Thickness(0, 0, 0, 0);
                if (this.HasEdgeMargins == true)
                {
                    childThickness = this.SetThickness(childThickness, true, true);
                    children[0].SetValue(FrameworkElement.MarginProperty, childThickness);
                }
                else
                {
                    children[0].SetValue(FrameworkElement.MarginProperty, new Thickness(0));
                }
            }
        }

        /// <summary>
        /// Thickness is a struct, so this changes a copy and returns it, and callers must assign
        /// the result. Only the requested sides are overwritten, scaled by scaleFactor; the other
        /// sides keep their incoming values. Horizontal panels use Left and Right, and vertical
        /// ones use Top and Bottom.
        /// </summary>
        private Thickness SetThickness(
            Thickness thickness,
            bool leftOrTop = false,
            bool rightOrBottom = false,
            double scaleFactor = 1)
        {
            if (this.Orientation == Orientation.Horizontal)
            {
                if (leftOrTop == true)
                {
                    thickness.Left = this.EqualMargin.Left * scaleFactor;
                }
                if (rightOrBottom == true)
                {
                    thickness.Right = this.EqualMargin.Right * scaleFactor;
                }
            }
            else
            {
                if (leftOrTop == true)
                {
                    thickness.Top = this.EqualMargin.Top * scaleFactor;
                }
                if (rightOrBottom == true)
                {
                    thickness.Bottom = this.EqualMargin.Bottom * scaleFactor;
                }
            }

            return thickness;
        }

        /// <summary>
        /// Re-applies margins right away when EqualMargin or HasEdgeMargins changes, without
        /// waiting for the next layout pass.
        /// </summary>
        private static void OnMarginSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = (MarginStackPanel)d;
            panel.SetChildMargins();
        }

        #endregion

        #region Public Properties

        public Thickness EqualMargin
        {
            get => (Thickness)GetValue(EqualMarginProperty);
            set => SetValue(EqualMarginProperty, value);
        }

        public bool HasEdgeMargins
        {
            get => (bool)GetValue(HasEdgeMarginsProperty);
            set => SetValue(HasEdgeMarginsProperty, value);
        }
        #endregion
    }
}
