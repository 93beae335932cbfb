/*
 * Holds the options for a photo report export and turns them into an export request. The two
 * public constructors that take export sources each chain to the shared constructor, which fills
 * every option from the persisted settings. Each then subscribes to its source observable and
 * keeps the latest list in a field. GeneratePhotoReport first writes any changed options back to
 * settings. It then builds a PhotoReportOptionsDetailViewModel from the current option values and
 * the cached lists, and hands it to showExportDrawer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using Resources = DordeTor.Localization.Resources;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class PhotoReportSettingsViewModel : DetailDrawerViewModelBase
    {
        [Reactive] public string ReportTitle { get; set; }

        [Reactive] public string ReportDescription { get; set; }

        [Reactive] public PhotoExportSortOrder SelectedPhotoExportSortOrder { get; set; }

        [Reactive] public KeyValuePair<int, string> SelectedPhotosPerRowKV { get; set; }

        [Reactive] public PageSize SelectedPageSize { get; set; }

        [Reactive] public bool ExportIncludeTitle { get; set; }

        [Reactive] public bool ExportIncludeAddedOn { get; set; }

        [Reactive] public bool ExportIncludeAddedBy { get; set; }

        [Reactive] public bool ExportIncludeGPS { get; set; }

        /// <summary>
        /// Only SetupExportDefaults assigns this in this class, so its value comes from the saved
        /// settings.
        /// </summary>
        [Reactive] public string EmailTo { get; private set; }

        /// <summary>
        /// Each read builds a new immutable list.
        /// </summary>
        public ImmutableList<PhotoExportSortOrder> PhotoExportSortOrderChoices { get { return new PhotoExportSortOrder[] { PhotoExportSortOrder.NewestToOldest, PhotoExportSortOrder.OldestToNewest }.ToImmutableList(); } }

        /// <summary>
        /// Keys run 1 to 5 and each carries its display label. Key 1 uses its own resource string,
        /// while keys 2 to 5 fill the count into a shared format. A new list is built on every
        /// read, and SetupExportDefaults searches it by key.
        /// </summary>
        public ImmutableList<KeyValuePair<int, string>> PhotosPerRowChoices { get { return new KeyValueList<int,string>
        {
            {1, Resources.OnePhotoPerRow},
            {2, string.Format(Resources.PhotosPerRowFormat, 2)},
            {3, string.Format(Resources.PhotosPerRowFormat, 3)},
            {4, string.Format(Resources.PhotosPerRowFormat, 4)},
            {5, string.Format(Resources.PhotosPerRowFormat, 5)}
        }.ToImmutableList(); } }

        /// <summary>
        /// Like the other choice lists, a new list is built on each read.
        /// </summary>
        public ImmutableList<PageSize> PageSizeChoices { get { return new PageSize[] { PageSize.Letter, PageSize.A4 }.ToImmutableList(); } }

        /// <summary>
        /// For use in all target and SinglePhoto export
        /// </summary>
        public PhotoReportSettingsViewModel(string sheetUid, 
                                            IObservable<ImmutableList<DataModels.Annotations.Photos>> photoAnnotationsToExportWatcher, 
                                            Project project, 
                                            Action<PhotoReportOptionsDetailViewModel> showExportDrawer, 
                                            Constructor<PhotoReportOptionsDetailViewModel> photoReportDetailModelConstructor = null,
                                            ISettings settings = null)
            : this(project, showExportDrawer, photoReportDetailModelConstructor, settings)
        {
            // Keeps the most recent annotation list in a field so the command uses whatever was
            // last emitted. If nothing has been emitted when the command runs, the field is still
            // null.
            photoAnnotationsToExportWatcher.Subscribe(x => photoAnnotationsToExport = x).AddTo(disposables);
            // Saved settings are updated before the detail view model is built, so the chosen
            // options are recalled on the next export even if that export is abandoned.
            GeneratePhotoReport = ReactiveCommandEx.Create(() =>
            {
                // update the settings used for recall
                UpdateSavedSettings();
                // The factory receives a lambda that builds the detail view model. It passes the
                // sheet uid, the cached annotations and the integer key of the per-row choice, not
                // its label.
                var detailViewModel = photoReportDetailModelConstructor(c => new PhotoReportOptionsDetailViewModel(project, photoAnnotationsToExport, sheetUid, ReportTitle, ReportDescription,
                    SelectedPhotoExportSortOrder, SelectedPageSize, SelectedPhotosPerRowKV.Key, ExportIncludeTitle,
                    ExportIncludeAddedOn, ExportIncludeAddedBy, ExportIncludeGPS, EmailTo, currentFilters));
                showExportDrawer(detailViewModel);
            });
        }

        /// <summary>
        /// For use in Photo gallery export
        /// </summary>
        public PhotoReportSettingsViewModel(IObservable<ImmutableList<IPhotoBase>> photosToExportWatcher, 
                                            IObservable<ImmutableList<GalleryFilterType>> filtersWatcher,
                                            Project project, 
                                            Action<PhotoReportOptionsDetailViewModel> showExportDrawer, 
                                            Constructor<PhotoReportOptionsDetailViewModel> photoReportDetailModelConstructor = null, 
                                            ISettings settings = null)
            : this(project, showExportDrawer, photoReportDetailModelConstructor, settings)
        {
            // The gallery path caches both the photos and the active filters. Both are read when
            // the command runs.
            photosToExportWatcher.Subscribe(x => photosToExport = x).AddTo(disposables);
            filtersWatcher.Subscribe(x => currentFilters = x).AddTo(disposables);
            GeneratePhotoReport = ReactiveCommandEx.Create(() =>
            {
                // update the settings used for recall
                UpdateSavedSettings();
                // This overload takes the gallery photo list and no sheet uid. The same option
                // values and the cached filters are passed through.
                var detailViewModel = photoReportDetailModelConstructor(c => new PhotoReportOptionsDetailViewModel(project, photosToExport, ReportTitle, ReportDescription,
                    SelectedPhotoExportSortOrder, SelectedPageSize, SelectedPhotosPerRowKV.Key, ExportIncludeTitle,
                    ExportIncludeAddedOn, ExportIncludeAddedBy, ExportIncludeGPS, EmailTo, currentFilters));
                showExportDrawer(detailViewModel);
            });
        }

        /// <summary>
        /// The two export-source constructors chain here for the defaults. A caller of this
        /// constructor alone leaves GeneratePhotoReport unassigned.
        /// </summary>
        public PhotoReportSettingsViewModel(Project project,
                                     Action<PhotoReportOptionsDetailViewModel> showExportDrawer,
                                     Constructor<PhotoReportOptionsDetailViewModel> photoReportDetailModelConstructor = null,
                                     ISettings settings = null)
        {
            // This must be set before SetupExportDefaults runs, because every default is read from
            // it.
            this.settings = settings;//Use injectable object for settings for testing purposes

            // These two assignments are overwritten right away by SetupExportDefaults, which loads
            // the stored values.
            SelectedPageSize = PageSize.Letter;
            ExportIncludeTitle = true;

            this.Title = Resources.Export;
            SetupExportDefaults();
        }

        /// <summary>
        /// Copies each option into settings only when it differs and records that anything changed.
        /// Save is then called once, and only if something changed. For example, if only the sort
        /// order differs, that one value is written and Save runs once; if nothing differs, no
        /// write or Save happens.
        /// </summary>
        private void UpdateSavedSettings()
        {

            bool isDirty = false;
            // Enum options are stored as integers, so comparison and storage use the cast value.
            if (settings.CustomPhotoExportsSortOrder != (int)SelectedPhotoExportSortOrder)
            {
                settings.CustomPhotoExportsSortOrder = (int)SelectedPhotoExportSortOrder;
                isDirty = true;
            }
            // Only the integer key is stored; the label is rebuilt from the choice list on load.
            if (settings.CustomPhotoExportsPhotoPerRow != SelectedPhotosPerRowKV.Key)
            {
                settings.CustomPhotoExportsPhotoPerRow = SelectedPhotosPerRowKV.Key;
                isDirty = true;
            }
            if (settings.CustomPhotoExportsPageSize != (int)SelectedPageSize)
            {
                settings.CustomPhotoExportsPageSize = (int)SelectedPageSize;
                isDirty = true;
            }
            if (settings.CustomPhotoExportsIncludeTitle != ExportIncludeTitle)
            {
                settings.CustomPhotoExportsIncludeTitle = ExportIncludeTitle;
                isDirty = true;
            }
            if (settings.CustomPhotoExportsIncludeAddedOn != ExportIncludeAddedOn)
            {
                settings.CustomPhotoExportsIncludeAddedOn = ExportIncludeAddedOn;
                isDirty = true;
            }
            if (settings.CustomPhotoExportsIncludeAddedBy != ExportIncludeAddedBy)
            {
                settings.CustomPhotoExportsIncludeAddedBy = ExportIncludeAddedBy;
                isDirty = true;
            }
            if (settings.CustomPhotoExportsIncludeGPS != ExportIncludeGPS)
            {
                settings.CustomPhotoExportsIncludeGPS = ExportIncludeGPS;
                isDirty = true;
            }
            if (settings.CustomPhotoExportsEmailTo != EmailTo)
            {
                settings.CustomPhotoExportsEmailTo = EmailTo;
                isDirty = true;
            }
            if (isDirty) settings.Save();
        }

        /// <summary>
        /// Resets the title and description each time. All other options are restored from the last
        /// saved settings.
        /// </summary>
        private void SetupExportDefaults()
        {
            // The title is the photo report type name followed by the local date. The date is
            // written as the full month name, the day without a leading zero and a four-digit
            // year, using the current culture.
            ReportTitle = String.Format("{0} - {1:MMMM d, yyyy}", Resources.ReportTypePhoto, DateTime.Now);
            ReportDescription = "";

            // The stored integer is cast straight back to the enum without a range check, so any
            // stored value passes through as-is.
            SelectedPhotoExportSortOrder = (PhotoExportSortOrder)settings.CustomPhotoExportsSortOrder;

            // The saved per-row count is matched by key. For example, a saved 3 gives index 2, the
            // choice with key 3, while a saved 7 matches nothing and gives -1.
            var photosPerRowIndex = PhotosPerRowChoices.IndexOf(x => x.Key == settings.CustomPhotoExportsPhotoPerRow);
            // Default value when no saved choice matches
            SelectedPhotosPerRowKV = photosPerRowIndex >= 0 ? PhotosPerRowChoices[photosPerRowIndex] : PhotosPerRowChoices[1];

            SelectedPageSize = (PageSize)settings.CustomPhotoExportsPageSize;

            ExportIncludeTitle = settings.CustomPhotoExportsIncludeTitle;

            ExportIncludeAddedOn = settings.CustomPhotoExportsIncludeAddedOn;

            ExportIncludeAddedBy = settings.CustomPhotoExportsIncludeAddedBy;

            ExportIncludeGPS = settings.CustomPhotoExportsIncludeGPS;

            EmailTo = settings.CustomPhotoExportsEmailTo;
        }




        /// <summary>
        /// Assigned only by the gallery constructor's subscription.
        /// </summary>
        private ImmutableList<IPhotoBase> photosToExport;
        /// <summary>
        /// Assigned only by the gallery constructor, so on the sheet path it stays null when passed
        /// to the detail view model.
        /// </summary>
        private ImmutableList<GalleryFilterType> currentFilters;
        /// <summary>
        /// Assigned only by the sheet constructor's subscription.
        /// </summary>
        private ImmutableList<DataModels.Annotations.Photos> photoAnnotationsToExport;
        private readonly ISettings settings;

        /// <summary>
        /// Assigned only in the two constructors that take an export source.
        /// </summary>
        public ReactiveCommand<Unit, Unit> GeneratePhotoReport { get; }
    }
}
