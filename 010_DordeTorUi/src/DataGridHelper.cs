/*
 * Attached properties for a DataGridColumn. One turns a width category into concrete Width and
 * MinWidth values; the other turns a left or right alignment into matching header and cell styles
 * looked up as resources. Each property's change callback applies its effect immediately, so
 * setting the property in XAML is all that is needed.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
  public class DataGridHelper : DependencyObject
  {
    /// <summary>
    /// The default, Normal, matches no case in SetColumnWidths, so it never changes a column.
    /// </summary>
    public static readonly DependencyProperty ColumnWidthTypeProperty = DependencyProperty.RegisterAttached("ColumnWidthType", typeof (ColumnWidthType), typeof (DataGridHelper), new PropertyMetadata(ColumnWidthType.Normal, new PropertyChangedCallback(DataGridHelper.OnColumnWidthTypeChanged)));
    public static readonly DependencyProperty ColumnHorizontalAlignmentProperty = DependencyProperty.RegisterAttached("ColumnHorizontalAlignment", typeof (HorizontalAlignment), typeof (DataGridHelper), new PropertyMetadata(new PropertyChangedCallback(DataGridHelper.OnColumnHorizontalAlignmentChanged)));

    /// <summary>
    /// The fixed categories set Width and MinWidth to the same value, taken from the resource
    /// lookup or the given literal, so the column cannot be narrowed below its starting width. For
    /// example, Medium without a MediumColumnWidth resource gives 130 for both. Star sets 10* and
    /// leaves MinWidth alone. Switching back to Normal undoes nothing.
    /// </summary>
    public static void SetColumnWidths(DataGridColumn @this, ColumnWidthType widthType)
    {
      switch (widthType)
      {
        case ColumnWidthType.Small:
          double smallColumnWidth = ResourceHelper.FindResource<double>("SmallColumnWidth", 80.0);
          @this.Width = smallColumnWidth;
          @this.MinWidth = smallColumnWidth;
          break;
        case ColumnWidthType.Medium:
          double mediumColumnWidth = ResourceHelper.FindResource<double>("MediumColumnWidth", 130.0);
          @this.Width = mediumColumnWidth;
          @this.MinWidth = mediumColumnWidth;
          break;
        case ColumnWidthType.Large:
          double largeColumnWidth = ResourceHelper.FindResource<double>("LargeColumnWidth", 230.0);
          @this.Width = largeColumnWidth;
          @this.MinWidth = largeColumnWidth;
          break;
        case ColumnWidthType.ExtraLarge:
          double extraLargeColumnWidth = ResourceHelper.FindResource<double>("ExtraLargeColumnWidth", 300.0);
          @this.Width = extraLargeColumnWidth;
          @this.MinWidth = extraLargeColumnWidth;
          break;
        case ColumnWidthType.Star:
          @this.Width = new DataGridLength(10.0, DataGridLengthUnitType.Star);
          break;
      }
    }

    private static void OnColumnWidthTypeChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      // The cast fails if the property is attached to anything other than a DataGridColumn.
      DataGridHelper.SetColumnWidths((DataGridColumn) d, (ColumnWidthType) e.NewValue);
    }

    private static void OnColumnHorizontalAlignmentChanged(
      DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      DataGridColumn dataGridColumn = (DataGridColumn) d;
      if (e.NewValue == e.OldValue)
        return;
      // Left and Right each swap in a paired header and cell style. Any other alignment returns
      // without touching the styles, so earlier Left or Right styling stays.
      if ((HorizontalAlignment) e.NewValue == HorizontalAlignment.Left)
      {
        dataGridColumn.HeaderStyle = ResourceHelper.FindResource<Style>("DataGridColumnHeaderLeftAlignedStyle");
        dataGridColumn.CellStyle = ResourceHelper.FindResource<Style>("DataGridCellLeftAlignedStyle");
      }
      else
      {
        if ((HorizontalAlignment) e.NewValue != HorizontalAlignment.Right)
          return;
        dataGridColumn.HeaderStyle = ResourceHelper.FindResource<Style>("DataGridColumnHeaderRightAlignedStyle");
        dataGridColumn.CellStyle = ResourceHelper.FindResource<Style>("DataGridCellRightAlignedStyle");
      }
    }

    public static void SetColumnWidthType(DependencyObject obj, ColumnWidthType value)
    {
      obj.SetValue(DataGridHelper.ColumnWidthTypeProperty, value);
    }

    public static ColumnWidthType GetColumnWidthType(DependencyObject obj)
    {
      return (ColumnWidthType) obj.GetValue(DataGridHelper.ColumnWidthTypeProperty);
    }

    public static void SetColumnHorizontalAlignment(
      DependencyObject obj,
      HorizontalAlignment value)
    {
      obj.SetValue(DataGridHelper.ColumnHorizontalAlignmentProperty, value);
    }

    public static HorizontalAlignment GetColumnHorizontalAlignment(DependencyObject obj)
    {
      return (HorizontalAlignment) obj.GetValue(DataGridHelper.ColumnHorizontalAlignmentProperty);
    }
  }
}
