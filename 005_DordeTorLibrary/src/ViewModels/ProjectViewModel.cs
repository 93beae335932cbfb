namespace DordeTor.Library.ViewModels
{
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using DordeTor.Bim;
    using DordeTor.Exceptions;
    using DordeTor.Foundation;
    using DordeTor.Foundation.Exceptions;
    using DordeTor.Foundation.Extensions;
    using DordeTor.Foundation.Models;
    using DordeTor.Foundation.Services;
    using DordeTor.Foundation.Upload;
    using DordeTor.Library.Commands;
    using DordeTor.Library.Extensions;
    using DordeTor.Library.Features.CritereonEdit;
    using DordeTor.Library.Features.DrawingLoading;
    using DordeTor.Library.Features.DrawingLoading.Services;
    using DordeTor.Library.Features.DrawingLoading.Services.Binaries;
    using DordeTor.Library.Features.DrawingLoading.Services.Models;
    using DordeTor.Library.Features.Issues;
    using DordeTor.Library.Features.Merge;
    using DordeTor.Library.Features.QuoteList;
    using DordeTor.Library.Features.Redlines;
    using DordeTor.Library.Features.Search;
    using DordeTor.Library.Features.Search.Services;
    using DordeTor.Library.Features.Sync;
    using DordeTor.Library.Features.Utilities.VerificationBuilder;
    using DordeTor.Library.Features.Utilities.VerificationBuilder.Models;
    using DordeTor.Library.Models;
    using DordeTor.Library.Properties;
    using DordeTor.Library.Services;
    using DordeTor.Library.Services.Pdf;
    using DordeTor.Library.Services.SheetProcessing;
    using DordeTor.Library.Services.Sync;
    using DordeTor.Library.Services.Sync.CompatibilityCheck;
    using DordeTor.Library.Utilities;
    using DordeTor.Library.Utilities.SheetMapping;
    using DordeTor.Library.Utilities.Sync;
    using DordeTor.Library.Utilities.Upload;
    using DordeTor.Library.Utilities.VerificationBuilder;
    using DordeTor.Library.ViewModels.Dialogs;
    using DordeTor.Library.ViewModels.Dialogs.ProjectPropertiesDialog;
    using DordeTor.Library.ViewModels.FetchDrawings;
    using DordeTor.Library.ViewModels.InputForms;
    using DordeTor.Library.ViewModels.Interfaces;
    using DordeTor.Library.ViewModels.Preview;
    using DordeTor.Library.ViewModels.ProjectVersion;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using Redline;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using Resources = DordeTor.Localization.Resources;
    using SetInfo = DordeTor.Library.ViewModels.ProjectVersion.SetInfo;
    using System.Diagnostics.CodeAnalysis;

    using Container = DordeTor.Library.Services.ContainerService.Container;
    // ReSharper disable once RedundantUsingDirective
    // ReSharper disable once RedundantUsingDirective
    using static DordeTor.Foundation.Extensions.PGEnvironmentExtensions;
    using DordeTor.Library.Types;

    /// <summary>
    /// Holds the sync state a project view binds to. Syncing, background syncing and progress are
    /// kept as separate properties so the interface can show each one on its own.
    /// </summary>
    public class ProjectViewModel : BaseViewModel
    {
        #region Properties

        /// <summary>
        /// ReactiveUI.Fody weaves change notification into each [Reactive] property. Assigning any
        /// of these raises PropertyChanged, and WhenAnyValue subscribers fire.
        /// </summary>
        [Reactive] public bool IsSyncing { get; set; }
        /// <summary>
        /// This is independent of IsSyncing. The class never ties the two flags together, so
        /// callers must set each one themselves.
        /// </summary>
        [Reactive] public bool IsBackgroundSyncing { get; set; }
        /// <summary>
        /// No range is enforced here. The view shows whatever value the sync code assigns.
        /// </summary>
        [Reactive] public double SyncProgress { get; set; }

        #endregion
    }
}
