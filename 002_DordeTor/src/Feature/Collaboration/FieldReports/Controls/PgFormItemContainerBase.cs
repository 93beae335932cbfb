/*
 * Closes the generic ViewForUserControl base over PgFormItemContainerViewModel and
 * PgFormItemContainer, giving a non-generic class to derive from.
 */
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls {
    public class PgFormItemContainerBase : ViewForUserControl<PgFormItemContainerViewModel, PgFormItemContainer> { }
}
