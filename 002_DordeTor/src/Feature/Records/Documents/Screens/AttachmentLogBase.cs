/*
 * Fixes the generic page base to the attachment log view model and the AttachmentLog type, so
 * subclasses need not repeat those type arguments.
 */
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.ViewModels;
using DordeTor.Windows;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Records.Documents.Screens {
    public class AttachmentLogBase : ViewForPage<AttachmentLogViewModel, AttachmentLog> {
        /// <summary>
        /// Passes the window and application unchanged to the base constructor and adds no setup of
        /// its own.
        /// </summary>
        public AttachmentLogBase(IContainerWindow window, IApplication application) : base(window, application) {
        }
    }
}
