/*
 * Overrides cell container creation so that each cell in a row is built as a new DataGridCell.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DordeTor.Ui
{
  public class DataGridCellsPresenter : System.Windows.Controls.Primitives.DataGridCellsPresenter
  {
    protected override DependencyObject GetContainerForItemOverride()
    {
      return new DataGridCell();
    }
  }
}
