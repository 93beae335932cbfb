/*
 * Row header whose click replaces the base behavior. It releases mouse capture, reads the
 * non-public DataGridOwner and ParentRow through ReflectionUtils, and has the grid run its
 * row-header selection handling for that row.
 */
using System.Windows.Input;
using DordeTor.Utils;
using DataGridRow = System.Windows.Controls.DataGridRow;

namespace DordeTor.Ui
{
  public class DataGridRowHeader : System.Windows.Controls.Primitives.DataGridRowHeader
  {
    protected override void OnClick()
    {
      if (Mouse.Captured == this)
        this.ReleaseMouseCapture();
      DordeTor.Ui.DataGrid dataGrid = ReflectionUtils.GetPropertyValue<DordeTor.Ui.DataGrid>(this, "DataGridOwner");
      DataGridRow parentRow = ReflectionUtils.GetPropertyValue<DataGridRow>(this, "ParentRow");
      if (dataGrid == null || parentRow == null)
        return;
      ReflectionUtils.Execute(dataGrid, "HandleSelectionForRowHeaderAndDetailsInput", parentRow, false);
    }
  }
}
