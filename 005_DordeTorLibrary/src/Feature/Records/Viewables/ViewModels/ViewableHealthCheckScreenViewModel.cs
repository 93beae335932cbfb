/*
 * Builds a health-check view of one document's viewable binaries. It holds a one-time summary and
 * a live, filterable list of rows, one per binary. The constructor opens a project context only
 * for its own duration and reads two things from it: the aggregate download status for the
 * document's internal version, and hash statistics for the latest version. It subscribes to the
 * downloader's binaries for the document and appends view-model rows on the main thread. Children
 * is a filtered view over those rows that hides successful binaries unless IncludeSuccess is set,
 * and it re-filters whenever that flag changes.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using JetBrains.Annotations;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.Feature.Records.Viewables.ViewModels
{
    public class ViewableHealthCheckScreenViewModel : BaseViewModel
    {
        private readonly RalnonoDocument document;

        /// <summary>
        /// Starts true only when the aggregate status is Success. A fully downloaded document
        /// therefore lists every binary, while any other status lists only the binaries that did
        /// not succeed.
        /// </summary>
        [Reactive] public bool IncludeSuccess { get; set; }

        /// <summary>
        /// Backing list that receives rows from the binaries subscription. Rows are only ever added
        /// here, never removed.
        /// </summary>
        private readonly ObservableCollectionEx<ViewableBinaryViewModel> children = new ObservableCollectionEx<ViewableBinaryViewModel>();

        public DerivedCollection<ViewableBinaryViewModel> Children { get; }

        public string Name => document.Name;

        public string Uid => document.Uid;

        public BinaryDownloadStatus AggregateStatus { get; }

        /// <summary>
        /// Counts of hashes whose data is zero-length, null, or non-zero-length, taken once from
        /// the health-check stats.
        /// </summary>
        public long ZeroLengthData { get; }
        public long NullData { get; }
        public long NonZeroLengthData { get; }
        public string ResourceSize { get; }

        public ViewableHealthCheckScreenViewModel(RalnonoDocument document)
        {
            this.document = document;

            using (var context = GalbeVanContext.Instance.ProjectContext(document.Project.Uid))
            {
                // Aggregate status is looked up for the document's internal version, but the hash
                // stats below come from the latest version of the source owner.
                AggregateStatus = context.BinaryResourceDownloader.GetAggregateStatus(document.Uid, document.InternalVersion);

                using (var stats = context.ObjectRepository.ViewableRepository.GetViewableHealthCheckForLatestVersionOfSourceOwner(document.Uid))
                {
                    ZeroLengthData = stats.NumHashesWithZeroLenData;
                    NullData = stats.NumHashesWithNullData;
                    NonZeroLengthData = stats.NumHashesWithNonZeroLenData;
                    // Total byte count converted to a readable unit string.
                    ResourceSize = stats.TotalBytes.GetReadableUnit();

                    IncludeSuccess = AggregateStatus == BinaryDownloadStatus.Success;

                    // Each emission is appended with AddRange rather than replacing the list. The
                    // subscription is registered with the inherited disposables.
                    context.BinaryResourceDownloader.BinariesForOwnerUid(document.Uid)
                           .ItemsAndDisposeObservable()
                           .ObserveOn(RxApp.MainThreadScheduler)
                           .Subscribe(binaries => children.AddRange(binaries.Select(binary => new ViewableBinaryViewModel(binary))))
                           .AddTo(disposables);

                    // For example, with IncludeSuccess false, a Success binary is hidden and a
                    // failed one is shown. The third argument re-runs the filter each time
                    // IncludeSuccess changes.
                    Children = children.DeriveFilter(binary => IncludeSuccess || binary.Status != BinaryDownloadStatus.Success,
                                                     null, this.WhenChanged(x => x.IncludeSuccess).ToUnit()).AddTo(disposables);
                }
            }

        }
    }

    /// <summary>
    /// Copies one binary's uid string, type and status at construction. A row does not change after
    /// it is created.
    /// </summary>
    public class ViewableBinaryViewModel : BaseViewModel
    {
        public string Uid { get; }
        public BinaryType Type { get; }
        public BinaryDownloadStatus Status { get; }

        public ViewableBinaryViewModel(BinaryDataModel binary)
        {
            Uid = binary.Uid.UidString;
            Type = binary.Type;
            Status = binary.Status;
        }
    }
}
