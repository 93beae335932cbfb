/*
 * Exposes a project's sync state to bound views as observable properties. These cover whether a
 * foreground or background sync is running and how far it has got.
 */
namespace DordeTor.Library.ViewModels
{
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using DordeTor.Bim;
    using DordeTor.Foundation;
    using DordeTor.Foundation.Exceptions;
    using DordeTor.Foundation.Models;
    using DordeTor.Library.Properties;
    using DordeTor.Library.Services;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using Resources = DordeTor.Localization.Resources;
    using System.Diagnostics.CodeAnalysis;

    public class ProjectViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// With ReactiveUI.Fody, [Reactive] weaves the setter to raise property-change
        /// notifications, so bindings and WhenAnyValue observers see each assignment.
        /// </summary>
        [Reactive] public bool IsSyncing { get; set; }
        [Reactive] public bool IsBackgroundSyncing { get; set; }
        [Reactive] public double SyncProgress { get; set; }

        #endregion
    }
}
