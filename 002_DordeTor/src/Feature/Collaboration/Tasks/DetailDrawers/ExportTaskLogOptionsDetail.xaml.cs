/*
 * Declares a member-less, non-generic base that closes ViewForUserControl over the export task log
 * options view model and its detail view.
 */
using System.Diagnostics.CodeAnalysis;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers {

    [SuppressMessage( "Usage", "CA2237:Mark ISerializable types with serializable",
        Justification = "This doesn't appear to be serializable." )]
    public class ExportTaskLogOptionsDetailBase : ViewForUserControl<ExportTaskLogOptionsViewModel, ExportTaskLogOptionsDetail> {
    }
}
