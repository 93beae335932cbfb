/*
 * A Grid that sets each visible child's Margin so neighbouring cells are separated by EqualMargin,
 * split half on each side of the gap. Margins are recomputed when children change, on every
 * measure and arrange pass, and when EqualMargin or HasEdgeMargins changes. A child gets vertical
 * spacing only if its column holds more than one visible child, and horizontal spacing only if its
 * row does. The outer edges of the grid never get spacing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    public class MarginGrid : Grid
    {
        #region Dependency Properties

        /// <summary>
        /// Static initialisers run in textual order, so this must stay above EqualMarginProperty.
        /// It is read once at type initialisation, so later changes to the resource don't affect
        /// the default.
        /// </summary>
        private static readonly double defaultMargin = ResourceHelper.FindResource<double>("ExtraSmallUnit", 8d);

        // Using a DependencyProperty as the backing store for EqualMargin. 
        public static readonly DependencyProperty EqualMarginProperty =
            DependencyProperty.Register(
                "EqualMargin",
                typeof(Thickness),
                typeof(MarginGrid),
                new UIPropertyMetadata(
                    new Thickness(defaultMargin, defaultMargin, defaultMargin, defaultMargin),
                    OnMarginSettingsChanged));

        public static readonly DependencyProperty HasEdgeMarginsProperty =
            DependencyProperty.Register(
                "HasEdgeMargins",
                typeof(bool),
                typeof(MarginGrid),
                new UIPropertyMetadata(
                    false /* defaultValue */,
                    OnMarginSettingsChanged));

        #endregion

        protected override void OnVisualChildrenChanged(
            DependencyObject visualAdded,
            DependencyObject visualRemoved)
        {
            // Margins are set before the base call, so children added or removed are reflected
            // before the grid reacts to the change.
            SetChildMargins();
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            // Each layout pass overwrites every visible child's Margin, so a Margin set directly
            // on a child is replaced.
            SetChildMargins();
            return base.ArrangeOverride(arrangeSize);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            SetChildMargins();
            return base.MeasureOverride(constraint);
        }

        private void SetChildMargins()
        {
            var columnCount = this.ColumnDefinitions.Count;
            // With no definitions a Grid has one implicit row and column, so the last index falls
            // back to 0 and the arrays below still have one slot.
            var lastColumn = columnCount > 0 ? (columnCount - 1) : 0;
            var rowCount = this.RowDefinitions.Count;
            var lastRow = rowCount > 0 ? (rowCount - 1) : 0;

            var children = new List<UIElement>();
            foreach (UIElement child in this.InternalChildren)
            {
                // Only Collapsed children are skipped; Hidden children still take space and still
                // count.
                var visibility = (Visibility)child?.GetValue(UIElement.VisibilityProperty);
                if (visibility != Visibility.Collapsed)
                    children.Add(child);
            }

            // Counts of visible children per column and per row, used to decide which lines need
            // spacing.
            var childColsList = new int[lastColumn + 1];
            var childRowsList = new int[lastRow + 1];

            var ifChildhaveAtLeastOneChildinEachCol = new bool[lastColumn + 1];
            var ifChildhaveAtLeastOneChildinEachRow = new bool[lastRow + 1];

            foreach (var child in children)
            {

                // With fewer than two visible children the loop exits at once, every flag stays
                // false, and each child ends up with a zero margin.
                if (children.Count < 2)
                {
                    break;
                }
                var row = Math.Min(Grid.GetRow(child), lastRow);
                var col = Math.Min(Grid.GetColumn(child), lastColumn);
                // Grid.Row and Grid.Column are clamped to the defined rows and columns, as Grid does.
                childColsList[col]++;
                childRowsList[row]++;

                // A column is flagged as soon as a second child lands in it; rows are flagged the
                // same way.
                if (childColsList[col] > 1)
                {
                    ifChildhaveAtLeastOneChildinEachCol[col] = true;
                }

                if (childRowsList[row] > 1)
                {
                    ifChildhaveAtLeastOneChildinEachRow[row] = true;
                }
            }

            foreach (var child in children)
            {
                // add margins to children so that they are evenly spaced apart from each other
                var row = Math.Min(Grid.GetRow(child), lastRow);
                var col = Math.Min(Grid.GetColumn(child), lastColumn);
                var thickness = new Thickness(0, 0, 0, 0);
                // Example with two rows, one column and EqualMargin 8: the row 0 child gets Bottom
                // 4 and the row 1 child gets Top 4, leaving a gap of 8.
                if (row > 0 && ifChildhaveAtLeastOneChildinEachCol[col])
                {
                    thickness.Top = this.EqualMargin.Top / 2;
                }

                if (row < lastRow && ifChildhaveAtLeastOneChildinEachCol[col])
                {
                    thickness.Bottom = this.EqualMargin.Bottom / 2;
                }

                if (col > 0 && ifChildhaveAtLeastOneChildinEachRow[row])
                {
                    thickness.Left = this.EqualMargin.Left / 2;
                }

                if (col < lastColumn && ifChildhaveAtLeastOneChildinEachRow[row])
                {
                    thickness.Right = this.EqualMargin.Right / 2;
                }

                // Sets a local value, which takes priority over a style setter for Margin.
                child.SetValue(FrameworkElement.MarginProperty, thickness);
            }
        }

        /// <summary>
        /// Re-applies margins right away when EqualMargin or HasEdgeMargins changes, without
        /// waiting for the next layout pass.
        /// </summary>
        private static void OnMarginSettingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = (MarginGrid)d;
            panel.SetChildMargins();
        }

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
