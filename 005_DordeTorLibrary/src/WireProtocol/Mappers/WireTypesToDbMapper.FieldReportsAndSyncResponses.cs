/*
 * Turns server sync payloads into database upserts and deletes, all sent through the shared
 * changer, as one part of a visitor class. Container visitors pass each item back through Accept
 * so the matching Visit method writes it, and most then store the response's next sync token on
 * the project row keyed by changer.ProjectUid. Field reports share the currentFieldReportUid field
 * with their references: it is set before references are visited and cleared afterwards. A field
 * report's weather and file rows are written before the report row, which points to them by id.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Library.WireProtocol.ProjectHistoryEventWires;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Utils.Extensions;
using System.Linq;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper : IWireVisitor
    {
        /// <summary>
        /// Writes up to four kinds of rows: weather, file, report plus its references, and the form
        /// link. Each of the optional parts is skipped when its wire value is null.
        /// </summary>
        public void VisitFieldReport(WireFieldReport wireFieldReport)
        {
            if (wireFieldReport.Weather != null)
            {
                changer.Upsert<DbWeather>(o =>
                {
                    // The weather row's uid comes from the report's WeatherId, not from the
                    // embedded weather object, so the WeatherId column written on the report below
                    // points at this row.
                    o.Set(x => x.Uid, wireFieldReport.WeatherId);
                    o.Set(x => x.WindSpeed, wireFieldReport.Weather.WindSpeed);
                    o.Set(x => x.WindBearingKey, wireFieldReport.Weather.WindBearingKey);
                    o.Set(x => x.MaxTemperature, wireFieldReport.Weather.MaxTemperature);
                    o.Set(x => x.MinTemperature, wireFieldReport.Weather.MinTemperature);
                    o.Set(x => x.FetchedAt, wireFieldReport.Weather.FetchedAt);
                    o.Set(x => x.SummaryKey, wireFieldReport.Weather.SummaryKey);
                    o.Set(x => x.PrecipType, wireFieldReport.Weather.PrecipType);
                    o.Set(x => x.Humidity, wireFieldReport.Weather.Humidity);
                    o.Set(x => x.Accumulation, wireFieldReport.Weather.Accumulation);
                });
            }

            if (wireFieldReport.File != null)
            {
                changer.Upsert<DbFieldReportFile>(o =>
                {
                    o.Set(x => x.Uid, wireFieldReport.File.Uid);
                    o.Set(x => x.Filename, wireFieldReport.File.Filename);
                    // When Urls is null, both URL columns are set to null instead of throwing.
                    o.Set(x => x.FileUrl, wireFieldReport.File.Urls?.File);
                    o.Set(x => x.ThumbnailUrl, wireFieldReport.File.Urls?.Thumbnail);
                });
            }

            // VisitFieldReportReference reads this field as the owning report id, so it must hold
            // this report's uid before the references are visited. It is cleared once the upsert
            // call returns.
            currentFieldReportUid = wireFieldReport.Id;
            changer.Upsert<DbFieldReport>(o =>
            {
                o.Set(x => x.Uid, wireFieldReport.Id);
                o.Set(x => x.WeatherId, wireFieldReport.WeatherId);
                o.Set(x => x.FieldReportTypeId, wireFieldReport.Type);
                // Null when no file was sent, matching the skipped file upsert above.
                o.Set(x => x.FieldReportFileId, wireFieldReport.File?.Uid);
                o.Set(x => x.Notes, wireFieldReport.Notes);
                o.Set(x => x.CreatedAt, wireFieldReport.CreatedAt);
                o.Set(x => x.LastFetchedAt, wireFieldReport.LastFetchedAt);
                o.Set(x => x.CreatedBy, wireFieldReport.CreatedBy);
                o.Set(x => x.Description, wireFieldReport.Description);
                o.Set(x => x.ReportDate, wireFieldReport.ReportDate);
                o.Set(x => x.Status, wireFieldReport.Status);
                o.Set(x => x.UpdatedAt, wireFieldReport.UpdatedAt);
                o.Set(x => x.UpdatedBy, wireFieldReport.UpdatedBy);
                o.Set(x => x.UserCreatedAt, wireFieldReport.UserCreatedAt);
                // Stamped with the local receive time in UTC, not with a value from the payload.
                o.Set(x => x.LastDownSyncedAt, DateTime.UtcNow);
                o.Set(x => x.Assignee, wireFieldReport.AssigneeId);
                o.Set(x => x.ReportNumber, wireFieldReport.ReportNumber);

                // A null reference list is read as empty. Each reference is dispatched through
                // Accept from inside this upsert's setter.
                foreach (var wireReference in wireFieldReport.References.EmptyIfNull())
                {
                    wireReference.Accept(this);
                }

                // Tells the changer which references this report still has, so references no
                // longer listed can be dropped. Like the loop above, it reads a null list as empty.
                changer.Preserve(
                    DatabaseChanger.PreserveFieldReportReferences,
                    wireFieldReport.Id,
                    wireFieldReport.References.EmptyIfNull().Select(x => x.Uid).ToArray());
            });

            // Cleared so that a reference visited outside a field report does not pick up this
            // report's uid.
            currentFieldReportUid = null;

            var pgForm = wireFieldReport.PgForm;
            if (pgForm != null)
            {
                // The form is visited first. A second upsert on the same report uid then sets only
                // RootFormId, which is taken from the report's FormUid rather than from the form
                // object.
                VisitPgForm(pgForm);
                changer.Upsert<DbFieldReport>(o =>
                {
                    o.Set(x => x.RootFormId, wireFieldReport.FormUid);
                    o.Set(x => x.Uid, wireFieldReport.Id);
                });
            }
        }

        public void VisitFieldReportReference(WireFieldReportReference wireReference)
        {
            changer.Upsert<DbFieldReportReference>(o =>
            {
                // A new random uid is generated on every visit, so the row id differs on each
                // sync. The Preserve call in VisitFieldReport lists the wire Uids, and those are
                // stored here as TargetUid.
                o.Set(x => x.Uid, Guid.NewGuid().ToString());
                // Null when this runs outside VisitFieldReport, because the shared field is only
                // set there.
                o.Set(x => x.FieldReportId, currentFieldReportUid);
                o.Set(x => x.TargetUid, wireReference.Uid);
                o.Set(x => x.Type, wireReference.Type);
                o.Set(x => x.CreatedAt, wireReference.CreatedAt);
                o.Set(x => x.UserCreatedAt, wireReference.UserCreatedAt);
            });
        }

        public void VisitTasksSyncCurrentPart(WireTasksSyncCurrentPart tasksSyncCurrentPart)
        {
            // A null Data list is read as empty, so nothing is written.
            foreach (var wirePunch in tasksSyncCurrentPart.Data ?? new WirePunch[0])
            {
                wirePunch.Accept(this);
            }
        }

        public void VisitTasksSyncDeletedPart(WireTasksSyncDeletedPart tasksSyncDeletedPart)
        {
            // Each listed id deletes one punch row. A null list deletes nothing.
            foreach (var id in tasksSyncDeletedPart.Data ?? new string[0])
            {
                changer.Delete<DbPunch>(id);
            }
        }

        /// <summary>
        /// Current and Deleted are visited without null checks, upserts first and deletes second.
        /// The sync token is written only after both have been handed to the changer.
        /// </summary>
        public void VisitTasksSyncResponse(WireTasksSyncResponse tasksSyncResponse)
        {
            tasksSyncResponse.Current.Accept(this);
            tasksSyncResponse.Deleted.Accept(this);

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.TaskSyncToken, tasksSyncResponse.NextSyncToken);
            });
        }

        public void VisitBimLocationSyncResponse(WireBimLocationSyncResponse bimLocationSyncResponse)
        {
            // A null Data list is read as empty, but the sync token below is still written.
            foreach (var wireLocation in bimLocationSyncResponse.Data ?? new WireBimLocation[0])
            {
                wireLocation.Accept(this);
            }

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.BimLocationSyncToken, bimLocationSyncResponse.NextSyncToken);
            });
        }

        public void VisitBimLocation(WireBimLocation bimLocation)
        {
            changer.Upsert<DbBimLocation>(o =>
            {
                o.Set(x => x.Uid, bimLocation.Id);
                o.Set(x => x.Name, bimLocation.Name);
                o.Set(x => x.ProjectUid, bimLocation.ProjectUid);
                o.Set(x => x.SheetUid, bimLocation.SheetUid);
                o.Set(x => x.SourceId, bimLocation.SourceId);
                // RawFrame is read as two corners, x1, y1, x2, y2, and at least four elements are
                // indexed. For example, [10, 20, 110, 70] gives X 10, Y 20, width 100 and height
                // 50.
                o.Set(x => x.RawFrameX, bimLocation.RawFrame[0]);
                o.Set(x => x.RawFrameY, bimLocation.RawFrame[1]);
                o.Set(x => x.RawFrameWidth, bimLocation.RawFrame[2] - bimLocation.RawFrame[0]);
                o.Set(x => x.RawFrameHeight, bimLocation.RawFrame[3] - bimLocation.RawFrame[1]);
            });
        }

        public void VisitBimModelsResponse(WireBimModelsResponse bimModelsResponse)
        {
            foreach (var wireModel in bimModelsResponse.Data ?? new WireBimModel[0])
            {
                wireModel.Accept(this);
            }

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.BimModelSyncToken, bimModelsResponse.NextSyncToken);
            });
        }

        public void VisitBimModel(WireBimModel bimModel)
        {
            // The model row holds only its uid, creation time and archive URI. The sheet mappings
            // follow as separate rows.
            changer.Upsert<DbBimModel>(o =>
            {
                o.Set(x => x.Uid, bimModel.Id);
                o.Set(x => x.CreatedAt, bimModel.CreatedAt);
                o.Set(x => x.ArchiveUri, bimModel.ModelArchiveUri);
            });

            // Mapping is iterated without a null check. Each entry is keyed by sheet uid and
            // writes one row that ties this model to that sheet, together with its F2d and
            // viewable ids and its status.
            foreach (var mapping in bimModel.Mapping)
            {
                changer.Upsert<DbBimModelSheetMapping>(o =>
                {
                    o.Set(x => x.ModelUid, bimModel.Id);
                    o.Set(x => x.SheetUid, mapping.Key);
                    o.Set(x => x.F2dId, mapping.Value.F2dUid);
                    o.Set(x => x.ViewableId, mapping.Value.ViewableUid);
                    o.Set(x => x.Status, mapping.Value.Status);
                });
            }
        }

        public void VisitWeatherSyncResponse(WireWeatherSyncResponse weatherSyncResponse)
        {
            // Only the Current part is visited, with no null check. This response has no deleted
            // part.
            weatherSyncResponse.Current.Accept(this);

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.WeatherSyncToken, weatherSyncResponse.NextSyncToken);
            });
        }

        public void VisitWeatherSyncResponseCurrentPart(WireWeatherSyncResponseCurrentPart weatherCurrentPart)
        {
            foreach (var wireWeather in weatherCurrentPart.Data ?? new WireWeather[0])
            {
                wireWeather.Accept(this);
            }
        }

        public void VisitWeather(WireWeather weather)
        {
            // The same columns as the embedded weather in VisitFieldReport, but here the uid comes
            // from the weather's own Id.
            changer.Upsert<DbWeather>(o =>
            {
                o.Set(x => x.Uid, weather.Id);
                o.Set(x => x.WindSpeed, weather.WindSpeed);
                o.Set(x => x.WindBearingKey, weather.WindBearingKey);
                o.Set(x => x.MaxTemperature, weather.MaxTemperature);
                o.Set(x => x.MinTemperature, weather.MinTemperature);
                o.Set(x => x.FetchedAt, weather.FetchedAt);
                o.Set(x => x.SummaryKey, weather.SummaryKey);
                o.Set(x => x.PrecipType, weather.PrecipType);
                o.Set(x => x.Humidity, weather.Humidity);
                o.Set(x => x.Accumulation, weather.Accumulation);
            });

            // Hourly rows are upserted after their daily row. Each takes its WeatherId from its
            // own wire value, not from this weather's Id.
            foreach (var wireHourlyWeather in weather.HourlyWeather ?? new WireHourlyWeather[0])
            {
                wireHourlyWeather.Accept(this);
            }
        }

        public void VisitHourlyWeather(WireHourlyWeather hourlyWeather)
        {
            changer.Upsert<DbHourlyWeather>(o =>
            {
                o.Set(x => x.Uid, hourlyWeather.Id);
                o.Set(x => x.WeatherId, hourlyWeather.WeatherId);
                o.Set(x => x.Hour, hourlyWeather.Hour);
                // A null summary key is stored as an empty string.
                o.Set(x => x.SummaryKey, hourlyWeather.SummaryKey ?? "");
                o.Set(x => x.Temperature, hourlyWeather.Temperature);
                o.Set(x => x.WindSpeed, hourlyWeather.WindSpeed);
                o.Set(x => x.WindBearingKey, hourlyWeather.WindBearingKey);
                o.Set(x => x.Humidity, hourlyWeather.Humidity);
            });
        }

        public void VisitProjectEntitlement(WireProjectEntitlement entitlement)
        {
            if (changer.ProjectUid is null)
            {
                //ignore the entitlement, since the changer has an illegal value for searching
                return;
            }
            // One row is kept per entitlement type, keyed by the uid set below.
            changer.Upsert<DbProjectEntitlement>(o =>
            {
                o.Set(x => x.Enabled, entitlement.Enabled);
                o.Set(x => x.EntitlementType, entitlement.Type);
                o.Set(x => x.ScopeId, entitlement.Scope?.Id);
                o.Set(x => x.ScopeType, entitlement.Scope?.Type);
                // Metadata is stored as JSON text. Json.NET serializes a null value as the text
                // "null".
                o.Set(x => x.Metadata, JsonConvert.SerializeObject(entitlement.Metadata));
                // since DO really owns more than 1 entitlement per type, we are working around this by treating the entitlement type as changer target
                o.Set(x => x.Uid, entitlement.Type);
            });
        }

        /// <summary>
        /// Only Current is visited, and unlike the other sync responses it is null-checked.
        /// </summary>
        public void VisitSheetSyncResponse(WireSheetSyncResponse sheetSyncResponse)
        {
            // the next sync token is the same as the one we sent,
            // since the wire sheets don't have created or updated at times

            sheetSyncResponse.Current?.Accept(this);
        }

        public void VisitSheetDeletedUids(WireSheetDeletedUids deletedUids)
        {
            // Each listed id deletes one sheet row. A null list deletes nothing.
            foreach (var id in deletedUids.Data ?? new string[0])
            {
                changer.Delete<DbSheet>(id);
            }
        }

        public void VisitHistorySetSyncResponse(WireHistorySetSyncResponse historySetSyncResponse)
        {
            // Current is visited without a null check. The token is read from Token, not
            // NextSyncToken.
            historySetSyncResponse.Current.Accept(this);
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.HistorySetSyncToken, historySetSyncResponse.Token);
            });
        }

        public void VisitHistorySetDeletedUids(WireHistorySetDeletedUids historySetDeletedUids)
        {
            // Each listed id deletes one history set row. A null list deletes nothing.
            foreach (var id in historySetDeletedUids.Data ?? new string[0])
            {
                changer.Delete<DbHistorySet>(id);
            }
        }

        public void VisitSnapshotSyncResponse(WireSnapshotSyncResponse snapshotSyncResponse)
        {
            // Current and PageResult are read without null checks, and no sync token is stored for
            // snapshots.
            foreach (var wireSnapshot in snapshotSyncResponse.Current.PageResult)
            {
                wireSnapshot.Accept(this);
            }
        }

        public void VisitVersionSetSyncResponse(WireVersionSetSyncResponse response)
        {
            // Current and PageResult are read without null checks. The token stored afterwards
            // comes from Token.
            foreach (var wireVersion in response.Current.PageResult)
            {
                wireVersion.Accept(this);
            }

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.VersionSetSyncToken, response.Token);
            });
        }

        public void VisitProjectEventsDigest(WireProjectHistoryEventsDigest historyEvents)
        {
            // Starts at 0; an empty digest leaves the stored last synced version as it was.
            int maxReceivedProjectVersion = 0;
            // Events are visited in their given order while the highest ProjectVersion is tracked.
            // For example, versions 3, 7 and 5 store 7.
            foreach (var wireEvent in historyEvents.Events)
            {
                wireEvent.Accept(this);
                maxReceivedProjectVersion = Math.Max(maxReceivedProjectVersion, wireEvent.ProjectVersion);
            }

            // If every event has version 0 or below, the project row is not touched.
            if (maxReceivedProjectVersion > 0)
            {
                changer.Upsert<DbProject>(o =>
                {
                    o.Set(x => x.Uid, changer.ProjectUid);
                    o.Set(x => x.LastSyncedProjectHistoryVersion, maxReceivedProjectVersion);
                });
            }
        }
    }
}
