/*
 * Turns application events into analytics calls and builds the identity and context that go with
 * them. Each tracking method copies fields from its event args into an anonymous object with
 * snake_case property names and passes it, with a dotted event name, to Track. UpdateContext nests
 * traits, app, os, device and locale entries into a context and sets it on AnalyticOptions, taking
 * the traits from TraitsDict. Identify refreshes that context and then sends an identify call
 * through client, or only sets identifyOnStart while client is null. The On* handlers unpack their
 * event args into these or other tracking methods.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Collaboration.FieldReports;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using DaldeNex;
using DaldeNex.Analytics;
using DaldeNex.Analytics.Wire;
using Splat;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Utils;
using Configuration = DordeTor.Library.Configuration;


namespace DordeTor.Utils
{
    public partial class AmplitudeAnalytics : IAnalytics
    {
        private void PgForm_Cancel(PgFormEventArgs args)
        {
            // The six form properties here also make up the delete submit, delete cancel and
            // preset payloads, so a renamed key must be changed in all four methods to stay
            // consistent.
            Track("pg_form.cancel",
                new
                {
                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        private void PgForm_Delete_Submit(PgFormEventArgs args)
        {
            Track("pg_form.delete.submit",
                new
                {
                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        private void PgForm_Delete_Cancel(PgFormEventArgs args)
        {
            Track("pg_form.delete.cancel",
                new
                {
                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        private void PgForm_Preset_Select(PgFormPresetEventArgs args)
        {
            // The three preset-specific keys are added ahead of the common form keys; only the
            // event name and these three distinguish it from the other form events.
            Track("pg_form.preset.select",
                new
                {
                    preset_column = args.PresetColumn,
                    selection = args.Selection,
                    value = args.Value,

                    source = args.Source,
                    source_uid = args.SourceUid,
                    schema_alias = args.SchemaAlias,
                    report_type = args.ReportType,
                    contribution_type = args.ContributionType,
                    number_of_assignees = args.NumberOfAssignees,
                });
        }

        private void FieldReport_Filters_DrawerClose()
        {
            // No payload object is passed, so this and the drawer-open event carry only the event
            // name.
            Track("field_report.filters.drawer_close");
        }

        private void FieldReport_Filters_DrawerOpen()
        {
            Track("field_report.filters.drawer_open");
        }

        private void FieldReport_Filters_ApplyFilters(FieldReportFilterEventArgs args)
        {
            // Payload keys do not all match the args names: created_at_min and created_at_max come
            // from ReportDateMin and ReportDateMax, and schema_alias carries SearchText. Each
            // status becomes its enum member string, so an empty Statuses list sends an empty
            // array.
            Track("field_report.filters.apply_filters",
                new
                {
                    created_by_user_uid = args.CreatedByUserUid,
                    created_at_min = args.ReportDateMin,
                    created_at_max = args.ReportDateMax,
                    status = args
                        .Statuses
                        .Select(status => status.ToEnumMemberString())
                        .ToArray(),
                    schema_alias = args.SearchText,
                });
        }

        private void FieldReport_Export_Create(bool includePhotos, bool includeAttachments, bool includeSnapshots, bool includeTasks)
        {
            // The four export flags are sent unchanged as booleans.
            Track("field_report.export.create",
                new
                {
                    include_photos = includePhotos,
                    include_attachments = includeAttachments,
                    include_snapshots = includeSnapshots,
                    include_tasks = includeTasks,
                });
        }

        private void Sheet_Bim_Button_View(BimButtonViewEventArgs args)
        {
            Track("sheet.bim.button.view",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    has_data = args.HasData,
                });
        }

        private void Sheet_Bim_Button_Click(BimButtonClickEventArgs args)
        {
            // Same keys as the button view event plus mode_visibility, which is taken from
            // Visibility.
            Track("sheet.bim.button.click",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    has_data = args.HasData,
                    mode_visibility = args.Visibility,
                });
        }

        private void Bim_Geometry_Load(BimSheetEventArgs args)
        {
            Track("bim.geometry.load",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                });
        }

        private void Bim_Geometry_Load_Error(BimLoadResultEventArgs args)
        {
            // duration_ms is the TimeSpan's TotalMilliseconds, a fractional number; a Delta of 1.5
            // seconds is sent as 1500. The success event uses the same payload and differs only by
            // name.
            Track("bim.geometry.load.error",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    duration_ms = args.Delta.TotalMilliseconds,
                });
        }

        private void Bim_Geometry_Load_Success(BimLoadResultEventArgs args)
        {
            Track("bim.geometry.load.success",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    duration_ms = args.Delta.TotalMilliseconds,
                });
        }

        private void Bim_Disambiguation_View(BimSheetEventArgs args)
        {
            // The disambiguation view and dismiss events share the plain project and sheet payload
            // used by geometry load.
            Track("bim.disambiguation.view",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                });
        }

        private void Bim_Disambiguation_Dismiss(BimSheetEventArgs args)
        {
            Track("bim.disambiguation.dismiss",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                });
        }

        private void Bim_Properties_View(BimPropertiesEventArgs args)
        {
            Track("bim.properties.view",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    source = args.Source,
                    item_name = args.ItemName,
                });
        }

        private void Bim_Properties_Category_Click(BimPropertiesCategoryEventArgs args)
        {
            // Adds category to the properties-view payload; the goto3d event below sends the same
            // five keys.
            Track("bim.properties.category.click",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    source = args.Source,
                    item_name = args.ItemName,
                    category = args.Category,
                });
        }

        private void Bim_Goto3d_Click(BimGoto3dEventArgs args)
        {
            Track("bim.goto3d.click",
                new
                {
                    project_uid = args.ProjectUid,
                    sheet_uid = args.SheetUid,
                    source = args.Source,
                    item_name = args.ItemName,
                    category = args.Category,
                });
        }

        private void Bim_WebView_Error(BimWebViewErrorEventArgs args)
        {
            // Unlike the other BIM events, this one sends no sheet_uid, only the project and the
            // status.
            Track("bim.webview.error",
                new
                {
                    project_uid = args.ProjectUid,
                    status = args.Status,
                });
        }

        private void Reference_Add(ReferenceEventAddArgs args)
        {
            // ContainerType and Type are sent as enum member strings rather than numbers; the
            // cancel and submit variants use the same conversion.
            Track("reference.add",
                new
                {
                    container_type = args.ContainerType.ToEnumMemberString(),
                    container_uid = args.ContainerUid,
                    type = args.Type.ToEnumMemberString(),
                });
        }

        private void Reference_Add_Cancel(ReferenceEventAddArgs args)
        {
            Track("reference.add.cancel",
                new
                {
                    container_type = args.ContainerType.ToEnumMemberString(),
                    container_uid = args.ContainerUid,
                    type = args.Type.ToEnumMemberString(),
                });
        }

        private void Reference_Add_Submit(ReferenceEventAddArgs args)
        {
            // Submit extends the add payload with the total, uploaded and existing counts from the
            // args.
            Track("reference.add.submit",
                new
                {
                    container_type = args.ContainerType.ToEnumMemberString(),
                    container_uid = args.ContainerUid,
                    type = args.Type.ToEnumMemberString(),
                    total_reference_count = args.ReferenceCountTotal,
                    uploaded_count = args.UploadedCount,
                    existing_count = args.ExistingCount,
                });
        }

        private void Reference_Remove(ReferenceEventArgs args)
        {
            Track("reference.remove",
                new
                {
                    container_type = args.ContainerType.ToEnumMemberString(),
                    container_uid = args.ContainerUid,
                    type = args.Type.ToEnumMemberString()
                });
        }

        private void Reference_Remove_Cancel(ReferenceEventArgs args)
        {
            Track("reference.remove.cancel",
                new
                {
                    container_type = args.ContainerType.ToEnumMemberString(),
                    container_uid = args.ContainerUid,
                    type = args.Type.ToEnumMemberString()
                });
        }

        private void Reference_Remove_Submit(ReferenceEventArgs args)
        {
            // Remove submit adds only the total reference count, not the uploaded or existing
            // counts.
            Track("reference.remove.submit",
                new
                {
                    container_type = args.ContainerType.ToEnumMemberString(),
                    container_uid = args.ContainerUid,
                    type = args.Type.ToEnumMemberString(),
                    total_reference_count = args.ReferenceCountTotal,
                });
        }

        /// <summary>
        /// Takes loose parameters instead of an args object; source fills container_type and
        /// sourceUid fills container_uid.
        /// </summary>
        private void Reference_Add_Search(ReferenceContainerType source, string sourceUid, DordeTor.Library.DataModels.ReferenceType type, string searchTerm)
        {
            Track("reference.add.search",
                new
                {
                    container_type = source.ToEnumMemberString(),
                    container_uid = sourceUid,
                    type = type.ToEnumMemberString(),
                    search_term = searchTerm,
                });
        }

        /// <summary>
        /// Builds the context from the inside out. Starting from CreateContext, each AddKvp result
        /// becomes the first argument of the next, adding traits, app, os, device and locale in
        /// that order.
        /// </summary>
        public void UpdateContext()
        {
            // The context is set on the object returned by AnalyticOptions, which Identify then
            // passes to WithOptions.
            var options = AnalyticOptions;
            // app.version uses GetAppVersionName formatted with ToString(3), while app.build takes
            // GetAppVersion as it is. os.version is the full OS version string, such as
            // 10.0.19045.0, and locale is the UI culture name, such as en-US.
            options.SetContext(Analytic.AddKvp(Analytic.AddKvp(Analytic.AddKvp(
                Analytic.AddKvp(Analytic.AddKvp(Analytic.CreateContext(),
                        "traits",                              TraitsDict()),
                    "app",
                        Analytic.AddKvp
                        ( Analytic.AddKvp(Analytic.AddKvp(Analytic.CreateDictionary(),
                                "name",                        "DordeTor"),
                                "version",                     Configuration.GetAppVersionName().ToString(3)),
                                "build",                       Configuration.GetAppVersion())),
                "os",
                    Analytic.AddKvp(
                        Analytic.AddKvp(Analytic.CreateDictionary(),
                            "name",                            "Windows"),
                            "version",                         Environment.OSVersion.Version.ToString())),
                "device",
                new WireDictionary
                {
                    ["manufacturer"] = machineInfo.Manufacturer,
                    ["model"] = machineInfo.Model,
                }),
                "locale",                                      CultureInfo.CurrentUICulture.Name));
        }

        /// <summary>
        /// Builds the traits dictionary that UpdateContext nests under "traits". device_id and
        /// data_center are always added. The Oxygen and DordeTor user traits appear only when those
        /// users are available.
        /// </summary>
        public WireDictionary TraitsDict() {
            var dict = Analytic.CreateDictionary();
            Analytic.AddKvp(dict,
                "device_id",                                   DordeTorSettings.Default.DeviceId);
            // When the shared client settings have no Environment, the default DataCenterLocation
            // value is sent instead of skipping the key.
            Analytic.AddKvp(dict,
                "data_center",                                 GlobalApiClientSettings.Shared.Environment?.DataCenterLocation ?? default(DataCenterLocation));
            // The Oxygen user is read only while GalbeVanContext.Instance exists. Until then,
            // the oxygen_* traits are omitted even if dataModel is already set.
            var currentUserModel = GalbeVanContext.Instance != null ? dataModel?.LoggedInOxygenUser : null;
            // The DordeTor user is read from dataModel alone and does not wait for
            // GalbeVanContext.Instance. If dataModel is null, both user variables are null and
            // only the two base traits are returned.
            var currentUser = dataModel?.LoggedInUser;
            if (currentUserModel != null) {
                Analytic.AddKvp(dict,
                    "oxygen_user_id",                          currentUserModel.AutodeskId.UidString);
                Analytic.AddKvp(dict,
                    "oxygen_analytics_id",                     currentUserModel.AnalyticsId);
            }
            
            // payment_type and email are added only together with dordetor_user_id, so a trait set
            // never has one of them without the user id.
            if (currentUser != null) {
                Analytic.AddKvp(dict,
                    "dordetor_user_id",                        currentUser.Uid);
                Analytic.AddKvp(dict,
                    "payment_type",                            currentUser.PaymentType);
                Analytic.AddKvp(dict,
                    "email",                                   currentUser.Email);
            }
            return dict;
        }

        /// <summary>
        /// Sends identify traits for the logged-in user. Richer machine traits go in the identify
        /// payload, and the shorter TraitsDict set goes in the context.
        /// </summary>
        public void Identify() {
            // Without a client nothing can be sent, so identifyOnStart records that an identify is
            // pending and the method returns.
            if (client == null)
            {
                identifyOnStart = true;
                return;
            }

            // Requires dataModel, LoggedInUser, its SheetLimitEntitlement and
            // GlobalApiClientSettings.Shared.Environment to be non-null. This initializer runs
            // before the try block, so a null here throws to the caller instead of being logged.
            var traits = new WireDictionary
            {
                ["email"] = dataModel.LoggedInUser.Email,
                ["uwp"] = ExecutionMode.IsRunningAsUwp,
                ["sheet_limit"] = dataModel.LoggedInUser.SheetLimitEntitlement.SheetLimit,
                ["monitorCount"] = machineInfo.MonitorCount,
                ["monitorResolutions"] = machineInfo.MonitorSizes,
                ["procCount"] = Environment.ProcessorCount,
                ["ramMbs"] = machineInfo.RamInMbs,
                ["touch"] = machineInfo.TouchPresent,
                ["stylus"] = machineInfo.StylusPresent,
                ["hostname"] = Environment.MachineName,
                ["64bit"] = Environment.Is64BitOperatingSystem,
                ["payment_type"] = dataModel.LoggedInUser.PaymentType,
                ["is_hardware_rendering_disabled"] = DordeTorSettings.Default.IsHardwareRenderingDisabled,
                ["dordetor_user_id"] = dataModel.LoggedInUser.Uid,
                ["data_center"] =  GlobalApiClientSettings.Shared.Environment.DataCenterLocation,
                ["temp_started_with_launcher"] = DebugState.Instance.StartedWithLauncher,
            };
            // The DordeTor user Uid is the identify id unless an Oxygen analytics id replaces it
            // below.
            var userString = dataModel.LoggedInUser.Uid;

            var oxygenUser = dataModel.LoggedInOxygenUser;
            if (oxygenUser != null)
            {
                traits["oxygen_user_id"] = oxygenUser.AutodeskId.UidString;
                traits["oxygen_analytics_id"] = oxygenUser.AnalyticsId;
                // Example: with Uid "u1" and AnalyticsId "a9" the call identifies "a9". With
                // AnalyticsId null it identifies "u1", and the oxygen_analytics_id trait is still
                // set to null.
                if (oxygenUser?.AnalyticsId != null)
                    userString = oxygenUser.AnalyticsId;
            }
            // Refreshed before sending so that AnalyticOptions carries the current traits and
            // locale in its context.
            UpdateContext();
            try
            {
                // Only exceptions raised while building or firing the identify call are caught
                // here.
                client?.CreateIdentify(userString)
                    .WithTraits(traits)
                    .WithOptions(AnalyticOptions)
                    .Fire();
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and Identify returns normally.
                Logger.LogError(e.Message);
            }
        }


        /// <summary>
        /// Events that already implement IAnalyticsEvent are passed to Track without being
        /// unpacked.
        /// </summary>
        private void OnAnalyticsEvent(IAnalyticsEvent x)
        {
            Track(x);
        }

        /// <summary>
        /// The search args are not read; only the fact that a search happened is tracked.
        /// </summary>
        private void OnProjectListSearched(SearchedEventArgs x)
        {
            Project_List_Search();
        }

        private void OnProjectUpdateRequired(UpdateRequiredEventArgs x)
        {
            // Forwards the required and supported feature sets together so that the mismatch can
            // be seen in a single event.
            Project_Features_Not_Supported(x.ProjectUid, x.RequiredFeatures, x.SupportedFeatures);
        }

        private void OnProjectSelected(ProjectSelectArgs x)
        {
            // Passes the unseen notification count and the on-device flag along with the selected
            // project id.
            Project_List_Select(x.ProjectId, x.UnseenNotificationCount, x.OnDevice);
        }

        private void OnProjectUpdate(string x)
        {
            Project_Update(x);
        }

        private void OnProjectUpdateComplete(string x)
        {
            Project_Update_Complete(x);
        }

        private void OnProjectDownload(string x)
        {
            Project_Download(x);
        }

        private void OnProjectDownloadComplete(string x)
        {
            Project_Download_Complete(x);
        }

        /// <summary>
        /// The skipped area is forwarded as the only payload.
        /// </summary>
        private void OnProjectUpdateSkipped(ApplicationArea x)
        {
            Project_Update_Skip(x);
        }

        /// <summary>
        /// Selecting an area records the menu click and, for most areas, also a list or overview
        /// view, so one selection can lead to two tracking calls.
        /// </summary>
        private void OnSheetsAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Sheets_Click(x.Source);
            Sheet_List(x.Source);
        }

        private void OnTasksAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Tasks_Click(x.Source);
            Task_Overview_View();
        }

        private void OnAttachmentsAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Attachment_Click(x.Source);
            Attachment_List_View(x.Source);
        }

        private void OnRfisAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Rfis_Click(x.Source);
            Rfilist_View(x.Source);
        }

        /// <summary>
        /// The team area records only the menu click, with no accompanying view call.
        /// </summary>
        private void OnTeamAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Team_Click(x.Source);
        }

        private void OnSnapshotsAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Snapshots_Click(x.Source);
            Snapshot_List_View();
        }

        private void OnPublishAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_Publish_Click(x.Source);
            Upload_List();
        }

        private void OnWhatsNewAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_WhatsNew_Click(x.Source);
            Attachment_List_View(x.Source);
        }

        /// <summary>
        /// The photo log area also records only the menu click.
        /// </summary>
        private void OnPhotoLogAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_PhotoLog_Click(x.Source);
        }

        private void OnFieldReportsAreaSelected(ApplicationAreaSelectedEventArgs x)
        {
            Nav_Project_Menu_FieldReports_Click(x.Source);
            FieldReport_List_View();
        }

        private void OnSheetViewed(SheetViewedEventArgs x)
        {
            Sheet_View(x.IsNewWindow, x.Source, x.Entity);
        }

        private void OnSheetVersionChanged(SheetVersionChangedEventArgs args)
        {
            // Sends only whether the chosen sheet version is current, not the version itself,
            // along with the navigation source.
            Sheet_VersionSelect(args.Sheet.IsCurrent, args.NavigationSource);
        }

        private void OnAnnotationsSelected(AnnotationsSelectedEventArgs x)
        {
            Sheet_Annotation_Select(x.SelectionCount, x.SelectionSource);
        }

        /// <summary>
        /// A single event type is split into add or remove according to IsFavorited, and both calls
        /// carry the same Source.
        /// </summary>
        private void OnSheetFavorited(SheetFavoritedEventArgs x)
        {
            if (x.IsFavorited)
                Sheet_Favorites_Add(x.Source);
            else
                Sheet_Favorites_Remove(x.Source);
        }

        private void OnAnnotationEdited(IEntityEditedEventArgs<Annotation> x)
        {
            Annotation_Edit(x.Entity);
        }

        private void OnAnnotationLinkEdited(IEntityEditedEventArgs<Annotation> x)
        {
            // Unlike the plain edit handler, this one also passes the ChangeSet describing what
            // was changed on the link.
            Annotation_Link_Edit(x.Entity, x.ChangeSet);
        }

        private void OnMeasurementEdited(IEntityEditedEventArgs<Annotation> x)
        {
            // The cast throws InvalidCastException if the edited entity is not a
            // MeasurementAnnotation.
            Measurement_Edit((MeasurementAnnotation)x.Entity);
        }

        private void OnAnnotationLinkAdded(Link x)
        {
            Annotation_Link_Add(x.LinkType);
        }

        private void OnAnnotationLinkViewed(IEntityViewedEventArgs<Link> x)
        {
            // IsAutoHyperlink is evaluated on the viewed link so that the event can tell automatic
            // links from other ones.
            Annotation_Link_View(x.Entity.LinkType, x.Entity.IsAutoHyperlink());
        }

        /// <summary>
        /// The Unit value carries no data; only the start and end of filtering are recorded.
        /// </summary>
        private void OnAnnotationFilterStarted(Unit x)
        {
            Annotation_Filter_Start();
        }

        private void OnAnnotationFilterEnded(Unit x)
        {
            Annotation_Filter_End();
        }

        private void OnAnnotationFiltersCleared(FiltersClearedEventArgs<AnnotationFilterClearSource> x)
        {
            Annotation_Filter_ClearAll(x.Source);
        }

        private void OnAnnotationFiltered(IFilteredEventArgs<Annotation, SheetViewerFilterGroupType> x)
        {
            // The cast and Single require exactly one SheetViewerFilterModel in Values. No value
            // or several values throw an InvalidOperationException.
            Annotation_Filter_Filtered(x.ActivatedFilter, x.Values.Cast<SheetViewerFilterModel>().Single().Value);
        }

        private void OnAnnotationCreated(IEntityEventArgs<Annotation> x)
        {
            // ToolLocked is passed through as it is here, while the polygon and measurement
            // handlers below turn a null into false.
            Annotation_Create(x.Entity.Sheet.Uid, x.Entity.AnnotationType, x.ToolLocked, x.WasSnappingEnabled);
        }

        private void OnPenPolygonCreated(IEntityEventArgs<Annotation> x)
        {
            // Creating and closing a pen polygon both report through Polygon_Create; the final
            // argument is false on creation and true on close.
            Polygon_Create((Pen)x.Entity, x.ToolLocked ?? false, false);
        }

        private void OnPenPolygonClosed(IEntityEventArgs<Annotation> x)
        {
            Polygon_Create((Pen)x.Entity, x.ToolLocked ?? false, true);
        }

        private void OnMeasurementCreated(IEntityEventArgs<MeasurementAnnotation> x)
        {
            Measurement_Create(x.Entity, x.ToolLocked ?? false, x.WasSnappingEnabled);
        }

        private void OnMeasurementPolygonCreated(IEntityEventArgs<MeasurementAnnotation> x)
        {
            // The cast requires the measurement entity to be a Pen instance; otherwise it throws
            // InvalidCastException.
            Polygon_Create((Pen)x.Entity, x.ToolLocked ?? false, false);
        }

        private void OnCalibrationCreate(IDialogEventArgs<RulerCalibrationLengthUnit> x)
        {
            // The calibration create and cancel dialog args are not read; only the action is
            // tracked.
            Measurement_Calibration_Create();
        }

        private void OnCalibrationCancel(IDialogEventArgs<RulerCalibrationLengthUnit> x)
        {
            Measurement_Calibration_Cancel();
        }

        private void OnCalibrationSave(IDialogEventArgs<RulerCalibrationLengthUnit, RulerCalibrationLengthUnit> x)
        {
            // The dialog Context, the calibration length unit, is passed on as it is.
            Measurement_Calibration_Save(x.Context);
        }

        private void OnRemoveMasterCancel(IDialogEventArgs<Annotation, Annotation> x)
        {
            // The annotation from the dialog Context is forwarded; the delete-cancel handler below
            // follows the same pattern.
            Annotation_RemoveMaster_Cancel(x.Context);
        }

        private void OnAnnotationDeleteCancel(IDialogEventArgs<Annotation, Annotation> x)
        {
            Annotation_Delete_Cancel(x.Context);
        }
    }
}
