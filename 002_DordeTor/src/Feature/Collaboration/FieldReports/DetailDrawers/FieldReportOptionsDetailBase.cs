/*
 * Gives the options drawer's XAML a non-generic root type tied to
 * FieldReportOptionsDetailViewModel.
 */
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.FieldReports.DetailDrawers
{
  public class FieldReportOptionsDetailBase : ViewForUserControl<FieldReportOptionsDetailViewModel, FieldReportOptionsDetail> { }
}
